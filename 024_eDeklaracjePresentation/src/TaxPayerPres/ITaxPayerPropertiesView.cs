/*
 * Declares the tax payer properties dialog: the selected person's id and object, the
 * FenvoFenApiKey text, presenter attachment, modal display over a parent, typed messages and
 * closing.
 */
using eDeklaracje.Common;
using eDeklaracje.Entities;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface ITaxPayerPropertiesView
    {
        int SelectedPersonId { get; set; }
        SigningAuthorizedPerson SelectedPerson { get; }
        string FenvoFenApiKey { get; set; }
        void AttachPresenter(ITaxPayerPropertiesPresenter taxPayerManagementPresenter);

        DialogResult ShowDialog(IWin32Window hWnd);
        DialogResult ShowMessage(string message, string title, MessageType type);
        /// <summary>
        /// The dialog's own handle is an IWin32Window, so it can be passed wherever the members
        /// here take a parent window.
        /// </summary>
        IWin32Window Win32Handle { get; }
        void Close();
    }
}
