/*
 * Declares the form management presenter contract: a settable bindable form list, filling it,
 * purchase information for one form, editing defaults, and showing, closing and help for the view.
 */
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    public interface IFormManagementPresenter
    {
        BindingListEx<TaxDeclarationForm> TaxDeclarationForms { get; set; }

        void Fill();
        void ShowPurchaseInformation(TaxDeclarationForm declarationForm);
        void EditDefaults();
        void ShowView();

        void CloseView();
        void ShowHelp();

    }
}
