using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    /// <summary>
    /// Dialog contract for copying a document to other form types.
    /// </summary>
    public interface IFormCopyView
    {
        List<TaxDeclarationForm> SelectedTaxDeclarationForms { get; set; }
        void AttatchPresenter(IFormCopyPresenter formCopyPresenter);
        /// <summary>
        /// Used to confirm a copy before it is carried out.
        /// </summary>
        DialogResult AskYesNoQuestion(string message, string title);
        void ShowMessage(string message, string title);
        void ShowDialog();
        void Close();
    }
}
