/*
 * Declares the copy dialog: presenter attachment, a yes/no question that returns a DialogResult,
 * plain messages, modal display and closing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    public interface IFormCopyView
    {

        /// <summary>
        /// The selection is a plain List of TaxDeclarationForm, while the presenter's list holds
        /// TaxDeclarationFormEx items.
        /// </summary>
        List<TaxDeclarationForm> SelectedTaxDeclarationForms { get; set; }
        void AttatchPresenter(IFormCopyPresenter formCopyPresenter);
        DialogResult AskYesNoQuestion(string message, string title);
        void ShowMessage(string message, string title);
        void ShowDialog();
        void Close();
    }
}
