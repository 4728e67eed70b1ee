/*
 * Print dialog contract: flags for asking for a printer and for enabling delivery note printing,
 * plus the chosen printer name.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.PrintPres
{
    public interface IPrintView
    {
        bool ShowPrinterChoiceDialogOnPrintDeclaration { get; set; }
        bool PrintDeliveryNoteEnabled { get; set; }
        string PrinterName { get; }

        void ShowDialog();
        void Close();
        DialogResult ShowMessage(string message, string title, MessageType type);
        void AttatchPresenter(IPrintPresenter printPresenter);
    }
}
