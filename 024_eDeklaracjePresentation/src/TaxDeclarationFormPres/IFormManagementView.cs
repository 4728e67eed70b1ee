/*
 * Declares the form management view, which extends IView with a current-forms-only flag, a
 * read-only bindable selection, a version picker and presenter attachment.
 */
using eDeklaracje.Common;
using eDeklaracje.Entities;
using System.Collections.Generic;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    public interface IFormManagementView : IView
    {
        bool ShowOnlyCurrentForms { get; set; }
        BindingListEx<TaxDeclarationForm> SelectedTaxDeclarationForms { get;}

        /// <summary>
        /// Takes the candidate versions and returns the picked one as a TaxDeclarationForm.
        /// </summary>
        TaxDeclarationForm ShowFormTypeVersionSelect(IEnumerable<TaxDeclarationForm> versions);
        void AttatchPresenter(IFormManagementPresenter formManagementPresenter);
    }
}
