/*
 * Wraps a Windows Forms open-file dialog for choosing XML files to import. ShowDialog calls the
 * attached presenter's import only after the user confirms. The presenter then reads the chosen
 * paths from FilePaths, so AttachPresenter has to run before ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace FenvoFen.Presentation.Module.ImportPres
{
    /// <summary>
    /// File dialog that lets the user pick one or more writ files.
    /// </summary>
    public class OpenFileView : IOpenFileView
    {
        private readonly OpenFileDialog openFileDialog;
        private IOpenFilePresenter presenter;

        public OpenFileView()
        {
            openFileDialog = new OpenFileDialog();
            // The dialog accepts only existing paths and valid names. It allows several files at
            // once and filters to .xml by default, with an all-files option.
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.Multiselect = true;
            openFileDialog.ValidateNames = true;
            openFileDialog.Filter = "tytuły wykonawcze (*.xml)|*.xml|wszystkie pliki (*.*)|*.*";
        }

        #region IOpenFileView Members

        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            if (presenter == null)
                throw new ArgumentNullException("presenter");
            this.presenter = presenter;
        }

        public string[] FilePaths
        {
            // Holds the paths of the last confirmed choice; with Multiselect on, every picked file
            // is listed.
            get { return openFileDialog.FileNames; }
        }

        public void ShowDialog()
        {
            // The files are read only when the user confirms the choice.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                presenter.ImportFenvoFenDocumentData();
        }

        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        #endregion
    }
}
