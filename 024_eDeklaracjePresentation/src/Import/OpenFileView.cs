/*
 * A Windows Forms view that lets the user pick one existing file with a supported extension. It
 * wraps an OpenFileDialog. When the dialog closes with OK, it calls the attached presenter's
 * import, which then reads Path, the dialog's selected FileName. AttachPresenter must be called
 * before ShowDialog.
 */
using System;
using System.Windows.Forms;
using eDeklaracje.Presentation.ImportPres;

namespace eDeklaracje.Presentation.Import
{
    public class OpenFileView : IOpenFileView
    {
        private readonly OpenFileDialog openFileDialog;
        private IOpenFilePresenter presenter;

        public OpenFileView()
        {
            openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.Multiselect = false;
            openFileDialog.ValidateNames = true;
            // The filter offers one entry, listing the three supported patterns separated by
            // semicolons.
            openFileDialog.Filter = "pliki wspierane (*.xml, *.xml_ez, *.txt_ez)|*.xml;*.xml_ez;*.txt_ez";
            openFileDialog.FileName = null;
        }

        #region IOpenFileView Members

        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            if (presenter == null)
                throw new ArgumentNullException("presenter");
            this.presenter = presenter;
        }

        public void ShowDialog()
        {
            DialogResult dialogResult = openFileDialog.ShowDialog();
            // Cancelling or closing the dialog skips the import and leaves the presenter's data
            // untouched.
            if(dialogResult == DialogResult.OK)
                presenter.ImportTaxDeclarationData();
        }

        public void ShowMessage(string message, string title)
        {
            // The message box shows only an OK button and no icon.
            MessageBox.Show(message, title);
        }

        public string Path
        {
            get { return openFileDialog.FileName; }
        }
        #endregion
    }
}
