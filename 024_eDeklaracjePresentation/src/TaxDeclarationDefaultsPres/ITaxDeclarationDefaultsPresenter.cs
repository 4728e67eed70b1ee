/*
 * Declares the presenter contract for editing a form type's default field values. It holds a
 * read-only bindable list of fields and a settable form type, and offers help, a validation error
 * for one field, a save that returns bool, and showing the view.
 */
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Presentation.TaxDeclarationDefaultsPres
{
    public interface ITaxDeclarationDefaultsPresenter
    {
        BindingListEx<TaxDeclarationFormFieldEx> TaxDeclarationDefaultFields { get;}
        ITaxDeclarationFormType TaxDeclarationFormType { get; set; }
        void ShowHelp();
        void ShowFieldValidationError(TaxDeclarationFormFieldEx field);
        bool Save();
        void ShowView();
    }
}
