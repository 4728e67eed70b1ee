/*
 * Test doubles for the views and reporters that FenvoFen presenters and the gateway talk to,
 * letting their code run without dialogs. The rename dialog answers a fixed name. The print view
 * records documents or fails with a set exception. The error presenter throws, and the progress
 * reporter ignores all progress and never asks to cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using FenvoFen.Gateway;
using FenvoFen.Presentation.Module.ErrorPres;
using FenvoFen.Presentation.Module.PrintPres;
using FenvoFen.Presentation.Module.RenamePres;

namespace eDeklaracje.Tests.FenvoFen
{
    /// <summary>The rename dialog as a user types NewName into it and confirms it.</summary>
    internal class RenameAnswer : IRenameView
    {
        public string NewName;

        public string FenvoFenDocumentName { get; set; }

        public DialogResult ShowDialog()
        {
            // The name is copied only when the dialog is shown, so a presenter sees NewName only
            // after calling ShowDialog.
            FenvoFenDocumentName = NewName;
            return DialogResult.OK;
        }
    }

    /// <summary>A print view that keeps what it is given to print, or fails as its printer does (PrintFault).</summary>
    internal class RecordingPrintView : IPrintView
    {
        public readonly List<XmlDocument> Printed = new List<XmlDocument>();
        public Exception PrintFault;

        public void AttachPresenter(IPrintPresenter presenter) { }
        public int EstimatePageCount(XmlDocument document) { return 1; }
        /// <summary>
        /// Throwing turns any message the print presenter shows into an exception carrying its
        /// text, which the failed-print test inspects.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type) { throw new InvalidOperationException(message); }
        public bool PrintDeliveryNoteEnabled { get; set; }
        public string PrinterName { get { return null; } }
        public string DocumentHeader { get; set; }
        public string DocumentDetails { get; set; }
        public XmlDocument XmlDocument { get; set; }
        public bool RawXmlPrinting { get; set; }
        /// <summary>
        /// PrintFault is thrown before anything is recorded, so a failed print leaves Printed
        /// unchanged.
        /// </summary>
        public void PrintDocument() { if (PrintFault != null) throw PrintFault; Printed.Add(XmlDocument); }
        public void ShowDialog() { }
    }

    /// <summary>Fails the test with the error a presenter would show.</summary>
    internal class ThrowingErrorPresenter : IErrorPresenter
    {
        public string Caption { get; set; }
        public string Message { get; set; }
        public Exception Error { get; set; }

        /// <summary>
        /// The caption is not kept; Caption keeps whatever it was last set to.
        /// </summary>
        public void SetError(string message, string caption, Exception error)
        {
            Message = message;
            Error = error;
        }

        public void ShowView()
        {
            // The reported message becomes the exception message, with the reported error as its
            // inner exception.
            throw new Exception(Message, Error);
        }
    }

    internal class NoReporter : global::FenvoFen.Gateway.IProgressReporter
    {
        public void ReportStartWork(int liczbaKrokow) { }
        public void ReportProgress(int kroki) { }
        public void ReportMessage(string wiadomosc) { }
        public void ReportEndWork() { }
        /// <summary>
        /// Never asks to cancel, so gateway work always runs to its end.
        /// </summary>
        public bool IsCancellationPending() { return false; }
    }
}
