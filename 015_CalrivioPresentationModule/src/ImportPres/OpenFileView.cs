using System;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.ImportPres
{
    /// <summary>
    /// View odpowiedzialne za zaczytanie sprawozdania finansowego z pliku.
    /// </summary>
    public class OpenFileView : IOpenFileView
    {
        #region Definicje

        /// <summary>
        /// Okno dialogowe służące do wyboru pliku z danymi.
        /// </summary>
        private readonly OpenFileDialog openFileDialog;

        /// <summary>
        /// Prezenter implementujący logikę.
        /// </summary>
        private IOpenFilePresenter presenter;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Inicjuje nową instancję OpenFileView.
        /// </summary>
        public OpenFileView()
        {
            openFileDialog = new OpenFileDialog();
            // Both the file and its path must exist before the dialog returns OK, so the import
            // gets only existing files.
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.Multiselect = true;
            openFileDialog.ValidateNames = true;
            // The first pair, *.xml and *.xades, is the default filter. "All files" still allows
            // any extension, so the import has to cope with content it cannot read.
            openFileDialog.Filter = "Obsługiwane formaty (*.xml, *.xades)|*.xml;*.xades|Wszystkie pliki (*.*)|*.*";
            openFileDialog.FileName = null;
        }

        #endregion

        #region Metody
        /// <summary>
        /// Dołącza presenter do view.
        /// </summary>
        /// <param name="presenter">Prezenter.</param>
        /// <exception cref="System.ArgumentNullException">Jeśli <paramref name="presenter" /> jest równy null.</exception>
        public void AttachPresenter(IOpenFilePresenter presenter)
        {
            if (presenter == null)
            {
                // Failing here gives a clear error now, instead of a null presenter failing later
                // inside ShowDialog.
                throw new ArgumentNullException("presenter");
            }
            this.presenter = presenter;
        }

        /// <summary>
        /// Wyświetla dialog do wyszukania i wybrania pliku zawierającego sprawozdanie finansowe.
        /// </summary>
        public void ShowDialog()
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Runs only when the user confirms with OK; a cancel or close leaves the presenter
                // uncalled. The presenter must be attached first, otherwise this throws
                // NullReferenceException. The presenter reads the chosen paths back through
                // FilePaths.
                presenter.ImportFinancialStatementData();
            }
        }

        /// <summary>
        /// Wyświetla okno z komunikatem.
        /// </summary>
        /// <param name="message">Wiadomość.</param>
        /// <param name="title">Tytuł okna z wiadomością.</param>
        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Ścieżki do wybranych plików z danymi.
        /// </summary>
        public string[] FilePaths
        {
            // Holds every selected path because Multiselect is on. It is an empty array before any
            // selection is made.
            get { return openFileDialog.FileNames; }
        }

        #endregion
    }
}
