/*
 * The preview presenter attaches itself, sets the PDF path, name and comment, and shows the window
 * modal or modeless, with or without an owner.
 */
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using System.Windows.Forms;

namespace ePuap.Presentation.Module.TaxDeclarationPreviewPres
{
    /// <summary>
    /// Window that shows the PDF preview of a document and supports a splash screen.
    /// </summary>
    public interface ITaxDeclarationPreviewView : ISplashSupportView
    {
        /// <summary>
        /// These members match Form's own Show, ShowDialog and Close overloads.
        /// </summary>
        void Show();
        void Show(IWin32Window parent);
        DialogResult ShowDialog();
        DialogResult ShowDialog(IWin32Window parent);
        void Close();
        string PdfFilePath { get; set; }
        bool EditEnabled { get; set; }
        string Comment { get; set; }
        string TaxDeclarationName { get; set; }

        DialogResult ShowMessage(string message, string title, MessageType type);
        void RefreshPdfPreview();
        void AttatchPresenter(ITaxDeclarationPreviewPresenter presenter);
    }
}
