using eDeklaracje.Entities;
using eDeklaracje.Common;

namespace FenvoFen.Presentation.Module.FormManagementPres
{
    /// <summary>
    /// Lists writ forms and shows purchase details for one of them.
    /// </summary>
    public interface IFormManagementPresenter
    {
        /// <summary>
        /// Loads FenvoFenDocumentForms; call before ShowView so the list is populated.
        /// </summary>
        void Fill();
        void ShowPurchaseInformation(FenvoFenDocumentForm statementForm);
        void ShowView();
        void CloseView();
        void ShowHelp();

        BindingListEx<FenvoFenDocumentForm> FenvoFenDocumentForms { get; set; }
    }
}
