/*
 * Declares the print view, which takes its presenter and holds an XML document with a header and
 * details. It prints that document on the printer named by PrinterName.
 */
using eDeklaracje.Common;
using System.Windows.Forms;
using System.Xml;

namespace FenvoFen.Presentation.Module.PrintPres
{
    public interface IPrintView
    {
        void AttachPresenter(IPrintPresenter presenter);

        /// <summary>
        /// Returns an estimated page count for the given XML document.
        /// </summary>
        int EstimatePageCount(XmlDocument document);

        DialogResult ShowMessage(string message, string title, MessageType type);

        bool PrintDeliveryNoteEnabled { get; set; }

        string PrinterName { get; }

        string DocumentHeader { get; set; }

        string DocumentDetails { get;  set; }

        XmlDocument XmlDocument { get; set; }

        bool RawXmlPrinting { get; set; }

        void PrintDocument();

        void ShowDialog();
    }
}
