using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Presentation.Module.DocumentDefaultsPres
{
    /// <summary>
    /// Presenter for editing the default field values of one document form type.
    /// </summary>
    public interface IDocumentDefaultsPresenter
    {
        /// <summary>
        /// Default fields bound to the editor grid.
        /// </summary>
        BindingListEx<TaxDeclarationFormFieldEx> DocumentDefaultFields { get; }
        ITaxDeclarationFormType DocumentFormType { get; set; }
        void ShowHelp();
        void ShowFieldValidationError(TaxDeclarationFormFieldEx field);
        /// <summary>
        /// Returns whether saving succeeded, so a caller can keep the dialog open on false.
        /// </summary>
        bool Save();
        void ShowView();
    }
}
