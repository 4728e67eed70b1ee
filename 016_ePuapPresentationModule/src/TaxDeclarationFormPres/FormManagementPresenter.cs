/*
 * Drives a form-management screen: it loads the catalog's module ePuap form types into a bindable
 * list of TaxDeclarationForm rows, and reacts to the view's selection by building a prefilled
 * document preview or opening the defaults editor. Fill and EditDefaults resolve the form type the
 * same way: take the last selected row, use the catalog's only version when there is one,
 * otherwise ask the view to pick a version, and stop if it returns null. Fill then turns the
 * current taxpayer's stored default field values into a declaration, wraps it as an EPuapDocument
 * and hands it to the preview presenter obtained from the application controller.
 */
namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    using eDeklaracje.Common;
    using eDeklaracje.DataAccess.Contracts;
    using eDeklaracje.Entities;
    using eDeklaracje.Model;
    using eDeklaracje.TaxDeclarationFormContracts;
    using ePuap.Model;
    using ePuap.Presentation.Module.DocumentDefaultsPres;
    using ePuap.Presentation.Module.ErrorPres;
    using ePuap.Presentation.Module.HelpPres;
    using ePuap.Presentation.Module.TaxDeclarationPreviewPres;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class FormManagementPresenter : IFormManagementPresenter
    {
        private readonly IApplicationController _ApplicationController;
        private readonly ITaxDeclarationFormTypeCatalog _FormCatalog;
        private readonly IFormManagementView _View;
        private readonly ITaxPayerRepository _PayerRepository;
        private readonly ITaxDeclarationFormDefaultsRepository _DefaultsRepository;
        private readonly IHelpPresenter _HelpPres;
        private readonly ILicenseManager _LicenseManager;
        private readonly IEPuapDocumentConstructor _DocumentConstructor;
        private BindingListEx<TaxDeclarationForm> _TaxDeclarationForms;

        public FormManagementPresenter(IApplicationController applicationController, ITaxDeclarationFormTypeCatalog formCatalog, IFormManagementView view, ITaxPayerRepository payerRepository, IEPuapDocumentConstructor declarationConstructor, ITaxDeclarationFormDefaultsRepository formDefaultsRepository, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
        {
            if (applicationController == null)
            {
                throw new ArgumentNullException("applicationController");
            }
            if (formCatalog == null)
            {
                throw new ArgumentNullException("formCatalog");
            }
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (payerRepository == null)
            {
                throw new ArgumentNullException("payerRepository");
            }
            if (helpPresenter == null)
            {
                throw new ArgumentNullException("helpPresenter");
            }
            if (declarationConstructor == null)
            {
                throw new ArgumentNullException("declarationConstructor");
            }
            if (formDefaultsRepository == null)
            {
                throw new ArgumentNullException("formDefaultsRepository");
            }
            if (licenseManager == null)
            {
                throw new ArgumentNullException("licenseManager");
            }
            this._ApplicationController = applicationController;
            this._FormCatalog = formCatalog;
            this._View = view;
            this._PayerRepository = payerRepository;
            this._HelpPres = helpPresenter;
            this._DocumentConstructor = declarationConstructor;
            this._DefaultsRepository = formDefaultsRepository;
            this._LicenseManager = licenseManager;
            this._TaxDeclarationForms = new BindingListEx<TaxDeclarationForm>();
            // The list is filled before view.AttatchPresenter(this), so the view is handed a
            // presenter whose TaxDeclarationForms already holds the catalog rows.
            this.InitCollectionOfTaxDeclarationForms();
            view.AttatchPresenter(this);
        }

        public void Fill()
        {
            BindingListEx<TaxDeclarationForm> selected = this._View.SelectedTaxDeclarationForms;
            if (selected.Count > 0)
            {
                try
                {
                    // When several rows are selected, only the last one in the view's list is
                    // used.
                    TaxDeclarationForm form = selected[selected.Count - 1];
                    ITaxDeclarationFormType formType = null;
                    if (this._FormCatalog.GetFormTypeVersionCount(form.Type) == 1)
                    {
                        formType = this._FormCatalog.GetFormType(form.Type);
                    }
                    else
                    {
                        IEnumerable<ITaxDeclarationFormType> tdfts = this._FormCatalog.GetFormTypeVersions(form.Type);
                        // The candidate versions go through the same sorting and conversion as the
                        // main list, so the picker shows the newest versions first; a null answer
                        // means no version was chosen, and Fill returns without building anything.
                        TaxDeclarationForm form2 = this._View.ShowFormTypeVersionSelect(this.ConvertDeclarationToTaxDeclarationForm(tdfts));
                        if (form2 == null)
                        {
                            return;
                        }
                        form = form2;
                        // This branch needs the exact version, while the single-version branch
                        // looks up by type alone.
                        formType = this._FormCatalog.GetFormType(form.Type, form.VersionNumber);
                    }
                    // Defaults are looked up by the current taxpayer's Id plus the resolved type
                    // and version; ToDictionary throws if two rows share a FieldName, and that
                    // lands in the general catch below.
                    Dictionary<string, string> fieldValues = this._DefaultsRepository.GetDefaultValues(this._ApplicationController.CurrentTaxPayer.Id, formType.Type, formType.Version).ToDictionary<TaxDeclarationFormField, string, string>(r => r.FieldName, r => r.Value);
                    ITaxDeclarationForm declaration = formType.CreateFromDictionary(fieldValues);
                    EPuapDocument ePuapForm = this._DocumentConstructor.ConstructEPuapDocument(declaration, string.Empty);
                    ITaxDeclarationPreviewPresenter presenter = this._ApplicationController.GetPresenter<ITaxDeclarationPreviewPresenter>();
                    presenter.EPuapDocument = ePuapForm;
                    presenter.TaxDeclarationFormType = formType;
                    presenter.ShowView();
                }
                catch (COMException cOMException)
                {
                    // COMException is caught ahead of the general handler because it derives from
                    // Exception; the two report different messages, and each goes through a fresh
                    // error presenter from the application controller.
                    IErrorPresenter presenter2 = this._ApplicationController.GetPresenter<IErrorPresenter>();
                    presenter2.SetError("Podczas generowania widoku tworzonej deklaracji wystąpił błąd", "Menedżer deklaracji - błąd", cOMException);
                    presenter2.ShowView();
                }
                catch (Exception exception2)
                {
                    IErrorPresenter presenter3 = this._ApplicationController.GetPresenter<IErrorPresenter>();
                    presenter3.SetError("Podczas generowania tworzonej deklaracji wystąpił błąd", "Menedżer deklaracji - błąd", exception2);
                    presenter3.ShowView();
                }
            }
        }

        /// <summary>
        /// Resolves the form type the same way Fill does, but has no try/catch, so catalog or
        /// presenter failures propagate to the caller.
        /// </summary>
        public void EditDefaults()
        {
            BindingListEx<TaxDeclarationForm> selected = this._View.SelectedTaxDeclarationForms;
            if (selected.Count > 0)
            {
                TaxDeclarationForm form = null;
                ITaxDeclarationFormType formType = null;
                form = selected[selected.Count - 1];
                if (this._FormCatalog.GetFormTypeVersionCount(form.Type) == 1)
                {
                    formType = this._FormCatalog.GetFormType(form.Type);
                }
                else
                {
                    IEnumerable<ITaxDeclarationFormType> tdfts = this._FormCatalog.GetFormTypeVersions(form.Type);
                    TaxDeclarationForm form2 = this._View.ShowFormTypeVersionSelect(this.ConvertDeclarationToTaxDeclarationForm(tdfts));
                    if (form2 == null)
                    {
                        return;
                    }
                    form = form2;
                    formType = this._FormCatalog.GetFormType(form.Type, form.VersionNumber);
                }
                // The defaults editor receives only the resolved form type, not the selected row.
                IDocumentDefaultsPresenter presenter = this._ApplicationController.GetPresenter<IDocumentDefaultsPresenter>();
                presenter.DocumentFormType = formType;
                presenter.ShowView();
            }
        }

        public void ShowPurchaseInformation(TaxDeclarationForm declarationForm)
        {
            // Outside Windows through xdg-open, as Mono's shell start opens no web pages.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "https://shop.example/");
            else System.Diagnostics.Process.Start("https://shop.example/");
        }

        public void ShowView()
        {
            this._View.ShowDialog();
        }

        public void ShowHelp()
        {
            try
            {
                // Any exception thrown while showing help is caught and dropped, so a help failure
                // never reaches the caller.
                this._HelpPres.ShowView();
            }
            catch
            {
            }
        }

        public void CloseView()
        {
            this._View.Close();
        }

        private void InitCollectionOfTaxDeclarationForms()
        {
            // Clears first, so calling this again rebuilds the list from the catalog instead of
            // appending duplicates.
            this.TaxDeclarationForms.Clear();
            IEnumerable<TaxDeclarationForm> tdfs = this.ConvertDeclarationToTaxDeclarationForm(this._FormCatalog.GetModuleEPuapFormTypes());
            this.TaxDeclarationForms.AddRange(tdfs);
        }

        /// <summary>
        /// Sorts by DisplayName ascending, then Version descending, so each name's newest version
        /// comes first: A v1, B v2, A v3 become A v3, A v1, B v2. The query is lazy and repeats the
        /// conversion, including the license lookup, each time it is enumerated.
        /// </summary>
        private IEnumerable<TaxDeclarationForm> ConvertDeclarationToTaxDeclarationForm(IEnumerable<ITaxDeclarationFormType> decls) => 
            from r in decls.OrderBy<ITaxDeclarationFormType, string>(q => q.DisplayName).ThenByDescending<ITaxDeclarationFormType, int>(v => v.Version) select this.ConvertDeclarationToTaxDeclarationForm(r);

        /// <summary>
        /// Copies the catalog metadata field by field, with DisplayName going to Name and Version
        /// to VersionNumber, and asks the license manager for each type whether that form is
        /// licensed.
        /// </summary>
        private TaxDeclarationForm ConvertDeclarationToTaxDeclarationForm(ITaxDeclarationFormType decl) => 
            new TaxDeclarationForm { 
                Type = decl.Type,
                BaseType = decl.BaseType,
                Name = decl.DisplayName,
                Description = decl.Description,
                ValidSince = decl.ValidSince,
                VersionNumber = decl.Version,
                VersionDescription = decl.VersionDescription,
                IsLicensed = this._LicenseManager.IsFormTypeLicensed(decl.Type)
            };

        public BindingListEx<TaxDeclarationForm> TaxDeclarationForms
        {
            get => 
                this._TaxDeclarationForms;
            // Setting this swaps the stored reference only; the new list is not reloaded from the
            // catalog.
            set => 
                this._TaxDeclarationForms = value;
        }
    }
}
