/*
 * A console counterpart of the file dialog view. It takes the path in its constructor, ShowDialog
 * imports at once without asking anything, and messages are written to the console.
 */
using System;
using eDeklaracje.Presentation.ImportPres;

namespace eDeklaracje.Presentation.ImportPres
{
    public class TextOpenFileView : IOpenFileView
    {
        private IOpenFilePresenter presenter;

        public TextOpenFileView(string path)
        {
            Path = path;
        }

        #region IOpenFileView Members

        public string Path { get; private set; }

        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            // ShowDialog relies on this having been called, since it calls the presenter directly.
            this.presenter = presenter;
        }

        public void ShowDialog()
        {
            presenter.ImportTaxDeclarationData();
        }

        public void ShowMessage(string message, string title)
        {
            // For example, title "Data" and message "x" print "DATA: x" followed by a blank line,
            // because WriteLine adds another newline after Environment.NewLine.
            Console.WriteLine(title.ToUpper() + ": " + message + Environment.NewLine);
        }

        #endregion
    }
}
