/*
 * Test doubles for the JPK module's presenters: each stands in for a dialog, the main view or the
 * application controller, answers at once without showing a window, and keeps what the presenter
 * passed it in public fields or lists for the test to check. Some answers are fixed (OK, Yes, a
 * set folder or name), and some members throw, so that a call the test does not expect surfaces as
 * an exception carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Jpk.Presentation.Module;
using Jpk.Presentation.Module.ImportPres;
using Jpk.Presentation.Module.PrintPres;
using Jpk.Presentation.Module.RenamePres;

namespace eDeklaracje.Tests.Jpk
{
    /// <summary>
    /// The open-file dialog answered with the given files; the messages shown are kept.
    /// </summary>
    internal sealed class OpenFileAnswer : IOpenFileView
    {
        /// <summary>
        /// Set only through AttachPresenter; ShowDialog dereferences it, so the presenter must be
        /// attached before the dialog is shown.
        /// </summary>
        private IOpenFilePresenter presenter;
        public string[] FilePaths { get; set; }
        public readonly List<string> Messages = new List<string>();

        public void AttachPresenter(IOpenFilePresenter presenter) { this.presenter = presenter; }
        /// <summary>
        /// Showing the dialog runs the import straight away, as if the user had picked FilePaths
        /// and confirmed.
        /// </summary>
        public void ShowDialog() { presenter.ImportJpkDocumentData(); }
        public void ShowMessage(string message, string title) { Messages.Add(message); }
    }

    /// <summary>
    /// The rename dialog answered with OK and a new name.
    /// </summary>
    internal sealed class RenameAnswer : IRenameView
    {
        public string NewName;
        public string JpkDocumentName { get; set; }

        /// <summary>
        /// NewName has to be set beforehand; otherwise the presenter reads a null JpkDocumentName
        /// together with OK.
        /// </summary>
        public DialogResult ShowDialog()
        {
            JpkDocumentName = NewName;
            return DialogResult.OK;
        }
    }

    /// <summary>
    /// The print dialog: the printouts opened are kept instead of shown.
    /// </summary>
    internal sealed class RecordingPrintView : IPrintView
    {
        public readonly List<string> Opened = new List<string>();
        public bool PrintJpkDocumentEnabled { get; set; }
        public bool PrintDeliveryNoteEnabled { get; set; }
        public bool PrintEwidencja { get; set; }

        public void AttachPresenter(IPrintPresenter presenter) { }
        public void OpenDocument(string path) { Opened.Add(path); }
        /// <summary>
        /// Any message from the print presenter becomes an InvalidOperationException carrying its
        /// text, so an unexpected warning or error fails the test.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type) { throw new InvalidOperationException(message); }
        public void ShowDialog() { }
    }

    /// <summary>
    /// The module's main view with the given selection; questions are answered Yes, the folder
    /// chosen for saving is given, messages are kept.
    /// </summary>
    internal sealed class MainViewAnswer : IMainViewJPK
    {
        /// <summary>
        /// Starts as an empty list from the constructor, so a presenter reading the selection
        /// before the test fills it sees no documents rather than null.
        /// </summary>
        public List<int> SelectedJpkDocumentSummaryIds { get; set; }
        public string CurrentFolderName { get; set; }
        public MainViewButtonsController ButtonsController { get; set; }
        public JpkDocumentSummary JpkDocumentSummary { get; set; }
        public IWin32Window WindowHandle { get { return null; } }
        public string Folder;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Holds the same dictionary the presenter passed last, not a copy; it is null until
        /// UpdateDocumentCountInFolders is called.
        /// </summary>
        public Dictionary<eDeklaracje.Entities.Folder, int> CountInFolders;

        public MainViewAnswer() { SelectedJpkDocumentSummaryIds = new List<int>(); }
        public void AttachPresenter(IMainPresenterJPK presenter) { }
        public void UpdateDocumentCountInFolders(Dictionary<eDeklaracje.Entities.Folder, int> countInFolders) { CountInFolders = countInFolders; }
        /// <summary>
        /// Every question gets Yes, whatever its MessageType, and plain notices are recorded the
        /// same way.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type) { Messages.Add(message); return DialogResult.Yes; }
        /// <summary>
        /// Returns null when the test sets no Folder.
        /// </summary>
        public string ShowSelectFolder() { return Folder; }
        public void InitializeModule() { }
        public void IntsallInContainer(IModuleContainer container) { }
    }

    /// <summary>
    /// The application controller with the current taxpayer; it has no presenters to give.
    /// </summary>
    internal sealed class ApplicationAnswer : IApplicationController
    {
        public TaxPayer CurrentTaxPayer { get; set; }
        /// <summary>
        /// Both overloads throw with the requested type's name, so a presenter asking for another
        /// presenter fails loudly.
        /// </summary>
        public T GetPresenter<T>() where T : class { throw new InvalidOperationException(typeof(T).Name); }
        public T GetPresenter<T>(params object[] parameters) where T : class { throw new InvalidOperationException(typeof(T).Name); }
        public void SetLastUsedModule(string module) { }
    }

    /// <summary>
    /// SetError keeps the message and the exception, and ShowView rethrows them as an
    /// InvalidOperationException with the original error as its inner exception, so an error the
    /// presenter would show fails the test instead.
    /// </summary>
    internal sealed class ThrowingErrorPresenter : global::Jpk.Presentation.Module.ErrorPres.IErrorPresenter
    {
        public string Caption { get; set; }
        public string Message { get; set; }
        public Exception Error { get; set; }
        public void SetError(string message, string caption, Exception error) { Message = message; Error = error; }
        public void ShowView() { throw new InvalidOperationException(Message, Error); }
    }
}
