/*
 * Declares the application-level contract: update status, check and download, form catalog
 * initialization, taxpayer selection and creation, and access to the main window and a
 * declaration-add window.
 */
namespace eDeklaracje.API.Contracts
{
    using System.Collections.Generic;

    public interface IApplication
    {
        #region Aktualizacje programu

        UpdateStatusEnum UpdateGetStatus();

        bool UpdateIsUpdateAvailableOnLine();

        /// <summary>
        /// Takes an IProgressReporter, whose interface offers a step count, progress, messages and
        /// a cancellation check.
        /// </summary>
        bool UpdateDownload(IProgressReporter reporter);

        int UpdateBeginUpdateProgram();

        #endregion

        void InitializeFormCatalog();

        TaxPayer TaxPayer { get; set; }

        TaxPayer[] GetAllTaxPayers();

        TaxPayer AddTaxPayer(string name);

        IApplicationWindow GetMainWindow();

        IApplicationWindow GetEditDeclarationWindowForAdd(
            string taxDeclataionFormType,
            int? taxDeclarationFormVersion,
            string formName,
            Dictionary<string, string> declarationData);

        object ProcessInput(object input);
    }
}
