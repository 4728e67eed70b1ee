using System.Collections.Generic;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    /// <summary>
    /// View of the list of document form types.
    /// </summary>
    public interface IFormManagementView : IView
    {
        BindingListEx<TaxDeclarationForm> SelectedTaxDeclarationForms { get; }

        /// <summary>
        /// Asks the user to choose one of several versions of a form type; null when none is chosen.
        /// </summary>
        TaxDeclarationForm ShowFormTypeVersionSelect(IEnumerable<TaxDeclarationForm> versions);
        void AttatchPresenter(IFormManagementPresenter formManagementPresenter);
    }
}
