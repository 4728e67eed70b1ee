using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using FenvoFen.Forms;
using FenvoFen.Model;
using FenvoFen.Presentation.Module.ErrorPres;
using FenvoFen.Presentation.Module.HelpPres;
using FenvoFen.Presentation.Module.XmlPreviewPres;

namespace FenvoFen.Presentation.Module.FormManagementPres
{
    /// <summary>
    /// Lists the TW-1 form versions of the catalogue and makes a new writ of the chosen one, opened
    /// in its editor for the current taxpayer.
    /// </summary>
    public class FormManagementPresenter : IFormManagementPresenter
    {
        private readonly IApplicationController applicationController;
        private readonly IFormManagementView view;
        private readonly ITaxPayerRepository payerRepository;
        private readonly IETwDocumentConstructor documentConstructor;
        private readonly ILicenseManager licenseManager;
        private readonly IHelpPresenter helpPresenter;

        public FormManagementPresenter(IApplicationController applicationController, IFormManagementView view, ITaxPayerRepository payerRepository, IETwDocumentConstructor documentConstructor, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
        {
            if (applicationController == null) throw new ArgumentNullException("applicationController");
            if (view == null) throw new ArgumentNullException("view");
            if (payerRepository == null) throw new ArgumentNullException("payerRepository");
            if (documentConstructor == null) throw new ArgumentNullException("documentConstructor");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");

            this.applicationController = applicationController;
            this.view = view;
            this.payerRepository = payerRepository;
            this.documentConstructor = documentConstructor;
            this.licenseManager = licenseManager;
            this.helpPresenter = helpPresenter;

            FenvoFenDocumentForms = new BindingListEx<FenvoFenDocumentForm>();
            FenvoFenDocumentForms.AddRange(GetForms());
            // Attached last, so the view binds to a list that is already filled.
            view.AttatchPresenter(this);
        }

        public BindingListEx<FenvoFenDocumentForm> FenvoFenDocumentForms { get; set; }

        /// <summary>
        /// Makes an empty writ of the last selected form version for the current taxpayer and opens
        /// it in its editor, where it is saved.
        /// </summary>
        public void Fill()
        {
            BindingListEx<FenvoFenDocumentForm> selected = view.SelectedForms;
            if (selected.Count == 0)
                return;

            try
            {
                FenvoFenDocumentForm form = selected[selected.Count - 1];
                IETwDocumentFormType formType = FenvoFenDocumentFormTypeCatalog.GetFormType(form.FormSystemCode, form.SchemaVersion);
                IETwDocumentForm documentForm = formType.CreateEmptyForm(form.FormCode);
                FenvoFenDocument document = documentConstructor.ConstructFenvoFenDocument(documentForm);
                TaxPayer taxPayer = payerRepository.GetTaxPayerById(applicationController.CurrentTaxPayer.Id);
                document.TaxPayerID = taxPayer.Id;

                IXmlPreviewPresenter presenter = applicationController.GetPresenter<IXmlPreviewPresenter>();
                presenter.FenvoFenDocument = document;
                presenter.ShowView(true, view.WindowHandle);
            }
            catch (Exception ex)
            {
                IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
                errorPresenter.SetError("Podczas tworzenia tytułu wykonawczego wystąpił błąd", "Menedżer formularzy - błąd", ex);
                errorPresenter.ShowView();
            }
        }

        /// <summary>
        /// The same page opens for every form.
        /// </summary>
        public void ShowPurchaseInformation(FenvoFenDocumentForm statementForm)
        {
            // Outside Windows through xdg-open, as Mono's shell start opens no web pages.
            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "https://shop.example/");
            else System.Diagnostics.Process.Start("https://shop.example/");
        }

        public void ShowView()
        {
            view.ShowDialog();
        }

        public void CloseView()
        {
            view.Close();
        }

        public void ShowHelp()
        {
            try
            {
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The catalogue's form versions; the current one of a form code is its highest variant,
        /// the number in brackets of its system code (TW-1 (7) before TW-1 (5)).
        /// </summary>
        private IEnumerable<FenvoFenDocumentForm> GetForms()
        {
            IETwDocumentFormType[] formTypes = FenvoFenDocumentFormTypeCatalog.GetAllFormTypes();
            Dictionary<string, int> newestVariant = formTypes.GroupBy(t => t.FormCode).ToDictionary(g => g.Key, g => g.Max(t => Variant(t)));
            DateTime today = DateTime.Today;
            return formTypes.OrderBy(t => t.FormCode).ThenByDescending(t => Variant(t)).Select(t => new FenvoFenDocumentForm
            {
                FormCode = t.FormCode,
                FormSystemCode = t.FormSystemCode,
                SchemaVersion = t.SchemaVersion,
                Description = t.Description,
                IsCurrent = Variant(t) == newestVariant[t.FormCode],
                IsLicensed = licenseManager.IsFenvoFenDocumentLicensed(t.FormSystemCode, today, today, today),
            }).ToList();
        }

        private static int Variant(IETwDocumentFormType formType)
        {
            string code = formType.FormSystemCode;
            int open = code.LastIndexOf('(');
            int variant;
            return open >= 0 && int.TryParse(code.Substring(open + 1).TrimEnd(')', ' '), out variant) ? variant : 0;
        }
    }
}
