using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    /// <summary>
    /// Presenter for the list of document form types: a new document of a type, or its defaults.
    /// </summary>
    public interface IFormManagementPresenter
    {
        BindingListEx<TaxDeclarationForm> TaxDeclarationForms { get; set; }

        /// <summary>
        /// Creates a document of the selected form type and shows it.
        /// </summary>
        void Fill();
        /// <summary>
        /// Takes the form the user picked.
        /// </summary>
        void ShowPurchaseInformation(TaxDeclarationForm declarationForm);
        void EditDefaults();
        void ShowView();

        void CloseView();
        void ShowHelp();
    }
}
