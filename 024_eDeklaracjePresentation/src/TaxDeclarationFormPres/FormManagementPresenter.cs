/*
 * Drives the list of registered tax declaration form types and the actions started from it. The
 * constructor checks eight dependencies, creates the shared form list, fills it from the form type
 * catalog (sorted, with a license flag per entry) and only then attaches the view, which builds
 * its grid from that list. Fill and EditDefaults both take the last selected row, resolve it to
 * one catalog form type (asking the user to pick a version when the type has several) and then
 * hand that type to another presenter: Fill builds a new declaration from stored defaults and
 * opens a preview, while EditDefaults opens the defaults editor. Help, closing and purchase
 * information are forwarded directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
                
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.MessageNotShowAgainPres;
using eDeklaracje.Presentation.TaxDeclarationDefaultsPres;
using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    /// <summary>
    /// implementacja prezentera dla widoku listy formularzy
    /// </summary>
    public class FormManagementPresenter : eDeklaracje.Presentation.TaxDeclarationFormPres.IFormManagementPresenter
    {
        /// <summary>
        /// Supplies the other presenters (error, preview, defaults, notice) that this one opens.
        /// </summary>
        private readonly ApplicationController _applicationController;
        /// <summary>
        /// Source of all form types and their versions; used both for loading the list and for
        /// resolving a selected row back to a form type.
        /// </summary>
        private readonly eDeklaracje.Model.ITaxDeclarationFormTypeCatalog _formCatalog;
        private readonly eDeklaracje.Presentation.TaxDeclarationFormPres.IFormManagementView _view;
        /// <summary>
        /// Shared with the view: the view reads it through TaxDeclarationForms to build its grid
        /// source.
        /// </summary>
        private BindingListEx<TaxDeclarationForm> _taxDeclarationForms;
        private readonly eDeklaracje.DataAccess.Contracts.ITaxPayerRepository _taxPayerRepository;
        private readonly eDeklaracje.DataAccess.Contracts.ITaxDeclarationFormDefaultsRepository _taxDeclarationFormDefaultsRepository; //repozytorium wartosci domyslnych wszystkich formularzy  
        private readonly eDeklaracje.Presentation.HelpPres.IHelpPresenter _helpPresenter;
        /// <summary>
        /// Queried once per form type while building list entries, to set IsLicensed.
        /// </summary>
        private readonly ILicenseManager _licenseManager;
        private readonly eDeklaracje.Model.ITaxDeclarationConstructor _taxDeclarationConstructor; //konstruktor deklaracji
        /// <summary>
        /// kopstruktor domyslny
        /// </summary>
        /// <param name="applicationController">kontroler procesu</param>
        /// <param name="formCatalog">katalog rodzajow formularzy zeznan podatkowych</param>
        /// <param name="view">widok</param>
        /// <param name="payerRepository">repozytorium podatnika</param>
        /// <param name="declarationConstructor">konstruktor deklaracji</param>
        /// <param name="formDefaultsRepository">repozytorium wartosci domyslnych formularzy</param>
        /// <param name="licenseManager">menedzer licencji</param>
        /// <param name="helpPresenter">prezenter pomocy</param>
        public FormManagementPresenter(ApplicationController applicationController, ITaxDeclarationFormTypeCatalog formCatalog, 
            IFormManagementView view, ITaxPayerRepository payerRepository, eDeklaracje.Model.ITaxDeclarationConstructor declarationConstructor, 
            ITaxDeclarationFormDefaultsRepository formDefaultsRepository, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
        {
            // Each argument is checked before any field is assigned, so a null one throws
            // ArgumentNullException with its parameter name.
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

            _applicationController = applicationController;
            _formCatalog = formCatalog;
            _view = view;
            _taxPayerRepository = payerRepository;
            _helpPresenter = helpPresenter;
            _taxDeclarationConstructor = declarationConstructor;
            _taxDeclarationFormDefaultsRepository = formDefaultsRepository;
            _licenseManager = licenseManager;

            // Must come before LoadTaxDeclarationFormTypes, which calls Clear on the backing field
            // and would throw NullReferenceException on a null list.
            TaxDeclarationForms = new BindingListEx<TaxDeclarationForm>();
            LoadTaxDeclarationFormTypes();
            // Attached last so the view sees an already filled list when it builds its data
            // source.
            view.AttatchPresenter(this);
        }

        /// <summary>
        /// lista formularzy zeznan podatkowych
        /// </summary>
        public BindingListEx<TaxDeclarationForm> TaxDeclarationForms
        {
            get { return _taxDeclarationForms; }
            set { _taxDeclarationForms = value; }
        }

        /// <summary>
        /// wypelnij
        /// </summary>
        public void Fill()
        {
            // A new list is built from the grid selection on every call; an empty selection makes
            // Fill do nothing.
            BindingListEx<TaxDeclarationForm> selectedTaxDeclarationForms = _view.SelectedTaxDeclarationForms;
            if (selectedTaxDeclarationForms.Count > 0)
            {
                try
                {
                    // Uses the last selected row; the view's grid allows only one selected row, so
                    // this is that row.
                    TaxDeclarationForm tdf = selectedTaxDeclarationForms[selectedTaxDeclarationForms.Count - 1];

                    ITaxDeclarationFormType taxDeclarationFormType;

                    // With exactly one version the type is resolved by type alone; with any other
                    // count the user picks from all versions of that type.
                    if (_formCatalog.GetFormTypeVersionCount(tdf.Type) == 1)
                    {
                        taxDeclarationFormType = _formCatalog.GetFormType(tdf.Type);
                    } else {
                        IEnumerable<ITaxDeclarationFormType> versions = _formCatalog.GetFormTypeVersions(tdf.Type);
                        // The versions are shown sorted by name and then newest version first; a
                        // null result means the version dialog was not confirmed, and Fill returns
                        // without building anything.
                        TaxDeclarationForm version = _view.ShowFormTypeVersionSelect(LoadTaxDeclarationFormTypes(versions));
                        if (version == null)
                        {
                            return;
                        }
                        tdf = version;
                        // The chosen entry replaces the selected row, and its type and version
                        // number identify the exact form type.
                        taxDeclarationFormType = _formCatalog.GetFormType(tdf.Type, tdf.VersionNumber);
                    }

                    // Defaults for the current tax payer and this type and version, keyed by field
                    // name; two defaults with the same field name make ToDictionary throw
                    // ArgumentException, which the general catch below reports.
                    Dictionary<string, string> defaults = _taxDeclarationFormDefaultsRepository.GetDefaultValues(ApplicationController.TaxPayer.Id, taxDeclarationFormType.Type, 
                        taxDeclarationFormType.Version).ToDictionary((item) => item.FieldName, (item) => item.Value);

                    // The form is created from the defaults before the declaration is built around
                    // it.
                    ITaxDeclarationForm taxDeclarationForm = taxDeclarationFormType.CreateFromDictionary(defaults);

                    // The declaration's name is the form type's display name, a space, and the
                    // local date and time to the minute in year-month-day hour:minute (24-hour)
                    // form.
                    TaxDeclaration taxDeclaration = _taxDeclarationConstructor.ConstructTaxDeclaration(taxDeclarationForm, 
                        taxDeclarationForm.Type.DisplayName + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"));

                    // With no signing person set, an informational notice is shown first; Fill
                    // then continues to the preview either way.
                    if (ApplicationController.SigningAuthorizedPerson == null)
                    {                       
                        IMessageNotShowAgainPresenter messageNotShowAgainPresenter = _applicationController.GetPresenter<IMessageNotShowAgainPresenter>();
                        messageNotShowAgainPresenter.Information = "Nie wybrano osoby upoważnionej do podpisania deklaracji. Funkcja ta jest dostępna po wykonaniu programu tt_edek_ts. Poinstruuj personel odpowiedzialny za uruchomienie systemu, aby po instalacji wykonał ten program.";
                        messageNotShowAgainPresenter.Caption = "Informacja - osoba upoważniona do podpisania deklaracji";
                        // This key identifies the notice, so the presenter can remember whether
                        // the user chose not to see it again; it starts with the prefix the
                        // configurator requires (its string table entry AM_849).
                        messageNotShowAgainPresenter.ConfigurationKey = "AM_849NotifyAuthorizedPersonNotSet";

                        messageNotShowAgainPresenter.ShowView();
                    }
                        
                    // The preview presenter is chosen by the form type's RenderingEnvironment
                    // property, so different form types may open different preview presenters.
                    var presenterC = _applicationController.GetPresenter<ITaxDeclarationPreviewPresenter>(taxDeclarationFormType.GetProperty("RenderingEnvironment"));

                    presenterC.TaxDeclaration = taxDeclaration;
                    presenterC.TaxDeclarationFormType = taxDeclarationFormType;
                    // Marks the declaration as newly created rather than loaded.
                    presenterC.IsNewDeclaration = true;

                    presenterC.ShowView();
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // COM failures are caught first, as the more specific type, and get a
                    // rendering error message; moving this catch below the general one would not
                    // compile.
                    IErrorPresenter errorPresenter = _applicationController.GetPresenter<IErrorPresenter>();
                    errorPresenter.SetError("Krytyczny błąd podczas renderowania formularza. Prosmy o wysłanie pliku podatnika, na którym błąd wystąpł.", "Błąd", ex);
                    errorPresenter.ShowView();
                }
                catch (Exception ex)
                {
                    // Any other failure in the steps above, including a missing version or
                    // duplicate default field, is reported through the error presenter instead of
                    // propagating.
                    IErrorPresenter errorPresenter = _applicationController.GetPresenter<IErrorPresenter>();
                    errorPresenter.SetError("Błąd podczas edytowania formularza.", "Błąd", ex);
                    errorPresenter.ShowView();
                }
            }
        }

        /// <summary>
        /// edytuj ustawienia domyslne
        /// </summary>
        public void EditDefaults()
        {
            // Same selection and version resolution as Fill, but with no try/catch here, so
            // exceptions reach the calling button handler.
            BindingListEx<TaxDeclarationForm> selectedTaxDeclarationForms = _view.SelectedTaxDeclarationForms;
            if (selectedTaxDeclarationForms.Count > 0)
            {
                TaxDeclarationForm tdf = selectedTaxDeclarationForms[selectedTaxDeclarationForms.Count - 1];

                ITaxDeclarationFormType taxDeclarationFormType;

                if (_formCatalog.GetFormTypeVersionCount(tdf.Type) == 1)
                {
                    taxDeclarationFormType = _formCatalog.GetFormType(tdf.Type);
                } else {
                    IEnumerable<ITaxDeclarationFormType> versions = _formCatalog.GetFormTypeVersions(tdf.Type);
                    TaxDeclarationForm version = _view.ShowFormTypeVersionSelect(LoadTaxDeclarationFormTypes(versions));
                    if (version == null)
                    {
                        // An unconfirmed version dialog ends the call and no editor is opened.
                        return;
                    }
                    tdf = version;
                    taxDeclarationFormType = _formCatalog.GetFormType(tdf.Type, tdf.VersionNumber);
                }

                // The defaults editor gets only the resolved form type; loading and saving its
                // values is left to that presenter.
                ITaxDeclarationDefaultsPresenter taxDeclarationsDefaultsPresenter = _applicationController.GetPresenter<ITaxDeclarationDefaultsPresenter>();
                
                taxDeclarationsDefaultsPresenter.TaxDeclarationFormType = taxDeclarationFormType;
                taxDeclarationsDefaultsPresenter.ShowView();
            }
        }

        /// <summary>
        /// pokaz informacje o zakupie
        /// </summary>
        /// <param name="declarationForm">formularz deklaracji</param>
        public void ShowPurchaseInformation(TaxDeclarationForm declarationForm)
        {
            // Outside Windows through xdg-open, as Mono's shell start opens no web pages.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "http://e-deklaracje.mf.gov.pl/strony/e-deklaracje-2012/FAQ/ProceduryAktywacjiKodu");
            else Process.Start("http://e-deklaracje.mf.gov.pl/strony/e-deklaracje-2012/FAQ/ProceduryAktywacjiKodu");
        }

        /// <summary>
        /// pokaz widok dialogowy
        /// </summary>
        public void ShowView()
        {
            // Modal: returns only after the view is closed.
            _view.ShowDialog();
        }

        /// <summary>
        /// pokaz pomoc
        /// </summary>
        public void ShowHelp()
        {
            try
            {
                // Help failures are caught and discarded, so the list dialog stays open if help
                // cannot be shown.
                _helpPresenter.ShowView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called by the view's close button; closing goes back through the view's own Close.
        /// </summary>
        public void CloseView()
        {
            _view.Close();
        }

        /// <summary>
        /// Empties the shared list and refills it from the catalog's module form types, keeping the
        /// same list instance the view may be bound to.
        /// </summary>
        private void LoadTaxDeclarationFormTypes()
        {
            _taxDeclarationForms.Clear();
            IEnumerable<TaxDeclarationForm> taxdlist = LoadTaxDeclarationFormTypes(_formCatalog.GetModuleDeclaractionsFormTypes());
            TaxDeclarationForms.AddRange(taxdlist);
        }

        /// <summary>
        /// Sorts by display name ascending, then by version descending, so the newest version of a
        /// name comes first; for example A v1, B v1 and A v2 come out as A v2, A v1, B v1. The
        /// query is deferred and runs, querying the license manager again, each time it is
        /// enumerated.
        /// </summary>
        private IEnumerable<TaxDeclarationForm> LoadTaxDeclarationFormTypes(IEnumerable<ITaxDeclarationFormType> taxDeclarationFormTypes)
        {
            return from ld in taxDeclarationFormTypes.OrderBy((item) => item.DisplayName).ThenByDescending((item) => item.Version) 
                   select LoadTaxDeclarationForm(ld);
        }

        /// <summary>
        /// Copies the catalog type's descriptive fields into a new list entry; IsLicensed is
        /// computed here, once per entry creation.
        /// </summary>
        private TaxDeclarationForm LoadTaxDeclarationForm(ITaxDeclarationFormType ldItem)
        {
            return new TaxDeclarationForm
            {
                Type = ldItem.Type
            ,
                BaseType = ldItem.BaseType
            ,
                Name = ldItem.DisplayName
            ,
                Description = ldItem.Description
            ,
                ValidSince = ldItem.ValidSince
            ,
                VersionNumber = ldItem.Version
            ,
                VersionDescription = ldItem.VersionDescription
            ,
                IsLicensed = _licenseManager.IsFormTypeLicensed(ldItem.Type)
            };
        }
    }
}
