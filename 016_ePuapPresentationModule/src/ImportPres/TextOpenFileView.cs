/*
 * Non-interactive view for a path fixed at construction. ShowDialog starts the import at once with
 * no prompt, and messages go to the console prefixed by the upper-cased title.
 */
using System;
using System.Windows.Forms;

namespace ePuap.Presentation.Module.ImportPres
{
    public class TextOpenFileView : IOpenFileView
    {
        private IOpenFilePresenter presenter;
        private string path;

        public TextOpenFileView(string path)
        {
            SetPath(path);
        }

        public String Path
        {
            get { return path; }
        }

        private void SetPath(string path)
        {
            this.path = path;
        }

        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            // Unlike OpenFileView, a null presenter is accepted here without a check.
            this.presenter = presenter;
        }

        public void ShowDialog()
        {
            presenter.ImportTaxDeclarationData();
        }

        public void ShowMessage(string message, string title)
        {
            Console.WriteLine(title.ToUpper() + ": " + message + Environment.NewLine);
        }
    }
}
