/*
 * Declares the presenter contract for copying tax declaration forms: a settable bindable form
 * list, plus show, copy, cancel and help commands.
 */
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    public interface IFormCopyPresenter
    {
        BindingListEx<TaxDeclarationFormEx> TaxDeclarationForms {get;set;}

        void ShowView();
        void Copy();
        void Cancel();
        void ShowHelp();

    }
}
