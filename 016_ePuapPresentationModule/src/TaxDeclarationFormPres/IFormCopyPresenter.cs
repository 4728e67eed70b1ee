using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    /// <summary>
    /// Presenter for copying a document to other form types.
    /// </summary>
    public interface IFormCopyPresenter
    {
        /// <summary>
        /// Forms shown to the user as copy candidates.
        /// </summary>
        BindingListEx<TaxDeclarationFormEx> TaxDeclarationForms { get; set; }

        void ShowView();
        void Copy();
        void Cancel();
        void ShowHelp();
    }
}
