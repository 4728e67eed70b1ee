/*
 * Declares the preview window, which extends ISplashSupportView. It offers modeless Show and modal
 * ShowDialog, each with or without a parent window, and closing. It exposes the PDF file path,
 * edit, no-licence and save-XML flags and the notice text, comment and declaration name. It also
 * shows typed messages, refreshes the PDF preview, attaches a presenter, and opens save and import
 * file dialogs that return path strings.
 */
using eDeklaracje.Common;
using eDeklaracje.Presentation.SplashPres;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.TaxDeclarationPreviewPres
{
    public interface ITaxDeclarationPreviewView : ISplashSupportView
    {

        void Show();
        void Show(IWin32Window parent);
        DialogResult ShowDialog();
        DialogResult ShowDialog(IWin32Window parent);
        void Close();
        string PdfFilePath { get; set; }
        bool EditEnabled { get; set; }

        bool ShowNoLicenseText { get; set; }
        string NoLicnseText { get; set; }

        bool SaveXmlButtonEnabled { get; set; }
        string Comment { get; set; }
        string TaxDeclarationName { get; set; }

        DialogResult ShowMessage(string message, string title, MessageType type);
        void RefreshPdfPreview();
        void AttatchPresenter(ITaxDeclarationPreviewPresenter presenter);
        string ShowSaveFileDialog(string customName);
        string ShowImportFileDialog();
    }
}
