/*
 * Windows Forms view that lets the user pick one existing file through an OpenFileDialog and, when
 * the dialog is confirmed, asks the attached presenter to import it. Messages appear in a
 * MessageBox, and Path returns the dialog's selected file name.
 */
using System;
using System.Windows.Forms;

namespace ePuap.Presentation.Module.ImportPres
{
    public class OpenFileView : IOpenFileView
    {
        private readonly OpenFileDialog openFileDialog;
        private IOpenFilePresenter presenter;

        public OpenFileView()
        {
            // The dialog allows a single selection and requires the file and path to exist; its
            // filter lists .xcd first, then all files.
            openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.Multiselect = false;
            openFileDialog.ValidateNames = true;

            openFileDialog.Filter = "DokumentaŁtacji podatkowych (*.xcd)|*.xcd|Wszystkie pliki|*.*";

            openFileDialog.FileName = null;
        }

        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            if (presenter == null)
            {
                throw new ArgumentNullException("presenter");
            }

            // A presenter must be attached before ShowDialog, and OpenFilePresenter's constructor
            // does this.
            this.presenter = presenter;
        }

        public void ShowDialog()
        {
            // Cancelling the dialog skips the import entirely.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                presenter.ImportTaxDeclarationData();
            }
        }

        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        public string Path
        {
            get { return openFileDialog.FileName; }
        }
    }
}
