/*
 * Exposes declaration and application operations as remotable objects. DeclarationsModule resolves
 * a form type from the static ApplicationController.TaxDeclarationFormTypeCatalog, builds a form
 * from key/value data, stores it through the declaration controller and opens preview windows for
 * stored declarations. ePodatnikApplication reports and drives program updates through
 * UpdateManager, manages taxpayers through the repository, and builds main and add-preview
 * windows. Both classes derive from MarshalByRefObject, so callers in another application domain
 * work through proxies. Form-type resolution repeats one rule: a type with a single catalog
 * version is used directly, otherwise a version is chosen before a versioned lookup. Every
 * window-producing method here throws InvalidOperationException when no taxpayer is current.
 */
using System;
using eDeklaracje.API.Contracts.DeclarationsModule;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation;
using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Security.Permissions;
using eDeklaracje.Common;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace eDeklaracje.API
{
    using TaxDeclarationType = eDeklaracje.API.Contracts.DeclarationsModule.TaxDeclarationType;

    /// <summary>
    /// Remotable facade over the declaration controller and form-type catalog, working on behalf of
    /// the application controller's current taxpayer.
    /// </summary>
    public class DeclarationsModule : MarshalByRefObject, IDeclarationsModule
    {
        ApplicationController applicationController;
        /// <summary>
        /// Persists and loads TaxDeclaration entities; AddDeclaration and
        /// GetEditTaxDeclarationWindow both go through it.
        /// </summary>
        ITaxDeclarationController declarationController;

        public DeclarationsModule(ApplicationController applicationController, ITaxDeclarationController declarationController)
        {
            try
            {
                // Checks the assembly that invoked this constructor; any exception it raises
                // propagates, so the module is never built and its fields stay unset.
                MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetCallingAssembly(), false);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            this.applicationController = applicationController;
            this.declarationController = declarationController;
        }

        /// <summary>
        /// Resolves the form type and version, fills a form from the dictionary, saves it for the
        /// current taxpayer and returns the stored declaration's Id.
        /// </summary>
        public int AddDeclaration(string taxDeclataionFormType, int? taxDeclarationFormVersion, string formName, Dictionary<string, string> taxDeclarationData)
        {
            eDeklaracje.Model.ITaxDeclarationFormTypeCatalog catalog = ApplicationController.TaxDeclarationFormTypeCatalog;

            ITaxDeclarationFormType formType;

            // simple case of having only one version
            if (catalog.GetFormTypeVersionCount(taxDeclataionFormType) == 1)
            {
                formType = catalog.GetFormType(taxDeclataionFormType);
            }
            else
            {
                // we construct the declaration version if we didn't get any
                int version = taxDeclarationFormVersion ?? catalog.GetFormType(taxDeclataionFormType).SelectVersion(taxDeclarationData);
                // With several versions, an explicit version is used as given; when it is null,
                // the unversioned entry's SelectVersion inspects the data dictionary to choose
                // one. For example, passing 3 looks up version 3 directly, while passing null lets
                // SelectVersion decide from the supplied fields.
                formType = catalog.GetFormType(taxDeclataionFormType, version);
            }

            // create the declaration with proper version
            ITaxDeclarationForm taxDeclarationForm = formType.CreateFromDictionary(taxDeclarationData);

            // Only the new declaration's Id leaves this method; that Id is what
            // GetEditTaxDeclarationWindow expects later.
            return declarationController.CreateTaxDeclaration(taxDeclarationForm, formName, applicationController.CurrentTaxPayer).Id;
        }

        public TaxDeclarationType[] GetAllDeclarationFormTypes()
        {
            // Each catalog form type becomes its own contract entry through
            // GetContractsTaxDeclarationType, so a multi-version type may contribute several
            // entries.
            return ApplicationController.TaxDeclarationFormTypeCatalog
                .GetAllFormTypes()
                .Select(t => GetContractsTaxDeclarationType(t))
                .ToArray();
        }

        public int GetFormTypeVersionCount(string taxDeclarationTypeName)
        {
            return ApplicationController.TaxDeclarationFormTypeCatalog.GetFormTypeVersionCount(taxDeclarationTypeName);
        }

        public TaxDeclarationType[] GetFormTypeVersions(string taxDeclarationTypeName)
        {
            // Lists every version of one named type, mapped the same way as
            // GetAllDeclarationFormTypes.
            return ApplicationController.TaxDeclarationFormTypeCatalog.GetFormTypeVersions(taxDeclarationTypeName)
                .Select(t => GetContractsTaxDeclarationType(t))
                .ToArray();
        }

        /// <summary>
        /// Loads a saved declaration, works out which form version produced it and wraps a preview
        /// presenter for it in a window.
        /// </summary>
        public Contracts.IApplicationWindow GetEditTaxDeclarationWindow(int taxDeclarationId)
        {
            if (applicationController.CurrentTaxPayer == null)
            {
                throw new InvalidOperationException("Current taxpayer not yet set.");
            }

            TaxDeclaration taxDeclaration = declarationController.GetTaxDeclarationById(taxDeclarationId);

            // The stored declaration type is turned into a string and used as the catalog key; a
            // null result means the catalog has no such type.
            ITaxDeclarationFormType declarationType = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(taxDeclaration.TaxDeclarationType.ToString());
            if (declarationType == null)
            {
                throw new NotSupportedException();
            }

            if (ApplicationController.TaxDeclarationFormTypeCatalog.GetFormTypeVersionCount(declarationType.Type) > 1)
            {
                // For multi-version types the stored XML is re-parsed into an XDocument so
                // SelectVersion can match the saved content, and the versioned entry replaces the
                // unversioned one.
                int version = declarationType.SelectVersion(System.Xml.Linq.XDocument.Parse(taxDeclaration.XmlTaxDeclaration.OuterXml));
                declarationType = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(declarationType.Type, version);
            }

            // The presenter gets both the declaration and the resolved form type before the window
            // wraps it.
            ITaxDeclarationPreviewPresenter view = applicationController.GetPresenter<ITaxDeclarationPreviewPresenter>();

            view.TaxDeclaration = taxDeclaration;
            view.TaxDeclarationFormType = declarationType;

            return new TaxDeclarationPreviewWindow(view);
        }

        public object ProcessInput(object input)
        {
            return null;
        }

        /// <summary>
        /// Only callers holding the Infrastructure security permission may invoke this override.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            // selects eternal leasing
            return null;
        }

        /// <summary>
        /// Field-for-field copy of a catalog form type into the remoting contract type, so no
        /// catalog object crosses the boundary.
        /// </summary>
        public TaxDeclarationType GetContractsTaxDeclarationType(ITaxDeclarationFormType t)
        {
            return new TaxDeclarationType()
            {
                BaseType = t.BaseType,
                DisplayName = t.DisplayName,
                Description = t.Description,
                RequiresSigning = t.RequiresSigning,
                SupportedForOnlineProcessing = t.SupportedForOnlineProcessing,
                SupportsDictionaryImport = t.SupportsDictionaryImport,
                Type = t.Type,
                ValidSince = t.ValidSince,
                Version = t.Version,
                VersionDescription = t.VersionDescription,
                VersionIsAvailable = t.VersionIsAvailable
            };
        }
    }

    /// <summary>
    /// Remotable application entry point covering updates, taxpayers and windows; it works through
    /// the static state on ApplicationController.
    /// </summary>
    internal class ePodatnikApplication : MarshalByRefObject, Contracts.IApplication
    {
        protected readonly DataAccess.Contracts.ITaxPayerRepository taxPayerRepository;
        protected readonly UpdateManager updateManager;

        public ePodatnikApplication(DataAccess.Contracts.ITaxPayerRepository taxPayerRepository, UpdateManager updateManager)
        {
            this.taxPayerRepository = taxPayerRepository;
            this.updateManager = updateManager;
        }

        /// <summary>
        /// Checks run in priority order: an active download outranks a downloaded update, which
        /// outranks one that is only available online. For example, if a download is running and a
        /// newer version is also online, the result is still Downloading.
        /// </summary>
        public Contracts.UpdateStatusEnum UpdateGetStatus()
        {
            var ov = ApplicationController.ProgramVersion;

            if (updateManager.IsDownloadingProgram)
                return Contracts.UpdateStatusEnum.Downloading;

            if (updateManager.IsProgramUpdateAvailableDownloaded(ov))
                return Contracts.UpdateStatusEnum.DownloadedInstallOnRestart;

            if (updateManager.IsProgramUpdateAvailableOnLine(ov))
                return Contracts.UpdateStatusEnum.AvailableOnLine;

            return Contracts.UpdateStatusEnum.NoDownloadNoUpdate;
        }

        public bool UpdateIsUpdateAvailableOnLine()
        {
            var ov = ApplicationController.ProgramVersion;
            return updateManager.IsProgramUpdateAvailableOnLine(ov);
        }

        public bool UpdateDownload(Contracts.IProgressReporter progressReporter)
        {
            // A download starts only when none is running and an online update exists for the
            // current program version; true means GetProgramUpdate has returned.
            if (UpdateGetStatus() != Contracts.UpdateStatusEnum.Downloading && UpdateIsUpdateAvailableOnLine())
            {
                // Adapts the contract progress reporter to the form UpdateManager accepts.
                var reporter = new ProgressReporterAdapter(progressReporter);

                updateManager.GetProgramUpdate(reporter);
                return true;
            }

            return false;
        }

        public int UpdateBeginUpdateProgram()
        {
            return updateManager.BeginUpdateProgram(false);
        }

        public void InitializeFormCatalog()
        {
            // The lookup result is discarded; the call exists only to reach the static catalog.
            ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(string.Empty);
        }


        public Contracts.IApplicationWindow GetMainWindow()
        {
            if (ApplicationController.TaxPayer == null)
            {
                throw new InvalidOperationException("Current taxpayer not yet set.");
            }

            // Each call creates a fresh ApplicationController to supply the main presenter.
            var presenter = new ApplicationController().GetMainPresenter();
            return new MainWindowBase(presenter);
        }

        /// <summary>
        /// Unlike AddDeclaration, this requires an explicit version for multi-version types and
        /// only constructs the declaration for preview without saving it.
        /// </summary>
        public Contracts.IApplicationWindow GetEditDeclarationWindowForAdd(string taxDeclataionFormType, int? taxDeclarationFormVersion, string formName, Dictionary<string, string> taxDeclarationData)
        {
            if (ApplicationController.TaxPayer == null)
            {
                throw new InvalidOperationException("Current taxpayer not yet set.");
            }

            ApplicationController controller = new ApplicationController();

            eDeklaracje.Model.ITaxDeclarationFormTypeCatalog catalog = ApplicationController.TaxDeclarationFormTypeCatalog;

            eDeklaracje.Model.TaxDeclarationConstructor constructor = new eDeklaracje.Model.TaxDeclarationConstructor();
            ITaxDeclarationFormType formType;

            // simple case of having only one version
            if (catalog.GetFormTypeVersionCount(taxDeclataionFormType) == 1)
            {
                formType = catalog.GetFormType(taxDeclataionFormType);
            }
            else
            {
                // No SelectVersion fallback here, so a missing version on a multi-version type is
                // rejected.
                if (!taxDeclarationFormVersion.HasValue)
                    throw new ArgumentException("Missing tax declaration version.", "taxDeclarationFormVersion");

                formType = catalog.GetFormType(taxDeclataionFormType, taxDeclarationFormVersion.Value);
            }

            // create the declaration with proper version
            ITaxDeclarationForm taxDeclarationForm = formType.CreateFromDictionary(taxDeclarationData);
            // Builds the TaxDeclaration entity in memory from the filled form and the given name.
            TaxDeclaration taxDeclaration = constructor.ConstructTaxDeclaration(taxDeclarationForm, formName);

            // The form type's WszableKHI property value is passed on when the preview presenter is
            // resolved.
            var wszable = formType.GetProperty("WszableKHI");
            ITaxDeclarationPreviewPresenter view = controller.GetPresenter<ITaxDeclarationPreviewPresenter>(wszable);

            view.TaxDeclaration = taxDeclaration;
            view.TaxDeclarationFormType = formType;

            return new TaxDeclarationPreviewWindow(view);
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            // selects eternal leasing
            return null;
        }

        /// <summary>
        /// Exposes the static ApplicationController.TaxPayer through TaxPayerMapper.
        /// </summary>
        public Contracts.TaxPayer TaxPayer
        {
            get
            {
                return TaxPayerMapper.ToContract(ApplicationController.TaxPayer);
            }
            set
            {
                ApplicationController.TaxPayer = TaxPayerMapper.ToContract(value);
            }
        }

        public Contracts.TaxPayer[] GetAllTaxPayers()
        {
            // Reads every taxpayer from the repository and maps each one to the contract type.
            return taxPayerRepository.GetAll().Select(x => TaxPayerMapper.ToContract(x)).ToArray();
        }

        public Contracts.TaxPayer AddTaxPayer(string name)
        {
            // Names are compared with string equality, which is case-sensitive; an existing match
            // is returned instead of adding a duplicate, and all taxpayers are reloaded on each
            // call.
            Contracts.TaxPayer result = GetAllTaxPayers().FirstOrDefault(t => t.Name == name);

            if (result == null)
            {
                TaxPayer taxPayer = new TaxPayer();
                taxPayer.Name = name;
                taxPayerRepository.Add(taxPayer);

                result = TaxPayerMapper.ToContract(taxPayer);
            }

            return result;
        }

        public object ProcessInput(object input)
        {
            return null;
        }
    }
}
