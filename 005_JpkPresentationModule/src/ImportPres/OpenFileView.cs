/*
 * Shows a multi-select open-file dialog filtered to XML and keeps the chosen paths. When the user
 * confirms, it asks the attached presenter to import them. It also shows the presenter's warnings
 * in message boxes.
 */
using System.Windows.Forms;

namespace Jpk.Presentation.Module.ImportPres
{
    /// <summary>
    /// The open-file dialog for JPK files (XML); on OK the presenter reads the chosen files.
    /// </summary>
    public class OpenFileView : IOpenFileView
    {
        private IOpenFilePresenter presenter;
        /// <summary>
        /// Starts as an empty array, so FilePaths is never null before the first dialog.
        /// </summary>
        private string[] filePaths = new string[0];

        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            this.presenter = presenter;
        }

        public string[] FilePaths
        {
            get { return filePaths; }
        }

        public void ShowDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = OpenFileViewMessages.TITLE, Filter = "Pliki JPK (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*", Multiselect = true })
            {
                // On Cancel the previous paths stay and no import runs.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    filePaths = dialog.FileNames;
                    // AttachPresenter must have run before ShowDialog, because the import is
                    // started from here.
                    presenter.ImportJpkDocumentData();
                }
            }
        }

        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
