/*
 * Lets the user pick a financial statement form type and a name in a modal view, then creates an
 * empty form, builds a FinancialStatement from it for the current taxpayer and hands both to the
 * preview presenter. ShowView loads the catalog's types into the view before opening it. Failures
 * while creating are shown through the error presenter instead of being thrown to the view.
 */
using System;
using System.Collections.Generic;
using Calrivio.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.ErrorPres;
using Calrivio.Presentation.Module.HelpPres;
using Calrivio.Presentation.Module.PreviewPres;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.FormManagementPres
{
    /// <summary>
    /// Tworzy nowe, puste sprawozdanie rodzaju wybranego z katalogu i otwiera je w podglądzie;
    /// zapis w podglądzie dodaje je do bazy bieżącego podatnika.
    /// </summary>
    public class FormManagementPresenter : IFormManagementPresenter
    {
        private readonly IApplicationController applicationController;
        private readonly IFormManagementView view;
        private readonly ITaxPayerRepository taxPayerRepository;
        private readonly IFinancialStatementConstructor financialStatementConstructor;
        private readonly ILicenseManager licenseManager;
        private readonly IHelpPresenter helpPresenter;

        public FormManagementPresenter(IApplicationController applicationController, IFormManagementView view, ITaxPayerRepository taxPayerRepository,
                                       IFinancialStatementConstructor financialStatementConstructor, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
        {
            if (applicationController == null)
                throw new ArgumentNullException("applicationController");
            if (view == null)
                throw new ArgumentNullException("view");
            if (taxPayerRepository == null)
                throw new ArgumentNullException("taxPayerRepository");
            if (financialStatementConstructor == null)
                throw new ArgumentNullException("financialStatementConstructor");
            if (licenseManager == null)
                throw new ArgumentNullException("licenseManager");
            if (helpPresenter == null)
                throw new ArgumentNullException("helpPresenter");
            this.applicationController = applicationController;
            this.view = view;
            this.taxPayerRepository = taxPayerRepository;
            this.financialStatementConstructor = financialStatementConstructor;
            this.licenseManager = licenseManager;
            this.helpPresenter = helpPresenter;
            // Attaching lets the view call back into Fill, CloseView and ShowHelp.
            view.AttatchPresenter(this);
        }

        public IEnumerable<IFinancialStatementFormType> FormTypes
        {
            // Read from the catalog again on each access.
            get { return FinancialStatementFormTypeCatalog.GetAllFormTypes(); }
        }

        public void Fill()
        {
            IFinancialStatementFormType formType = view.SelectedFormType;
            // With no selected type nothing happens and the view stays open.
            if (formType == null)
                return;
            try
            {
                // A null or empty name falls back to the type's DisplayName, so leaving the name
                // blank gives the form the type's own name.
                string name = string.IsNullOrEmpty(view.FinancialStatementName) ? formType.DisplayName : view.FinancialStatementName;
                IFinancialStatementForm form = formType.CreateEmptyForm(name);
                FinancialStatement statement = financialStatementConstructor.ConstructFinancialStatement(form);
                // Requires a current taxpayer; without one this access fails and lands in the
                // error handler below.
                statement.TaxPayerID = applicationController.CurrentTaxPayer.Id;

                IFinancialStatementPreviewPres preview = applicationController.GetPresenter<IFinancialStatementPreviewPres>();
                preview.FinancialStatement = statement;
                preview.FinancialStatementForm = form;
                // The creation dialog closes before the preview opens, so the two are never on
                // screen together; an error before this point leaves the dialog open.
                view.Close();
                preview.ShowView();
            }
            catch (Exception ex)
            {
                // Any exception from creation or from the preview is shown in an error window
                // here.
                IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
                errorPresenter.SetError("Podczas tworzenia sprawozdania finansowego wystąpił błąd", "Nowe sprawozdanie finansowe - błąd", ex);
                errorPresenter.ShowView();
            }
        }

        public void ShowView()
        {
            // Types must be set before ShowDialog, which blocks until the view closes.
            view.SetFormTypes(FormTypes);
            view.ShowDialog();
        }

        public void CloseView()
        {
            view.Close();
        }

        public void ShowHelp()
        {
            // Help failures are swallowed so they never break form creation.
            try
            {
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }
    }
}
