using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module.PrintPres
{
    /// <summary>
    /// Prints JPK files (their printout made by the form's stylesheet) and their UPO (a PDF).
    /// </summary>
    public interface IPrintPresenter
    {
        /// <summary>
        /// Files to print; set before ShowView.
        /// </summary>
        JpkDocument[] JpkDocuments { get; set; }

        void PrintJpkDocument();

        void PrintDeliveryNote();

        void ShowView();
    }

    /// <summary>
    /// Print dialog: what to print, and the printout opened in the program that prints it.
    /// </summary>
    public interface IPrintView
    {
        void AttachPresenter(IPrintPresenter presenter);

        bool PrintJpkDocumentEnabled { get; set; }

        bool PrintDeliveryNoteEnabled { get; set; }

        /// <summary>
        /// Whether the printout of a file also holds its register, not only the declaration.
        /// </summary>
        bool PrintEwidencja { get; }

        /// <summary>
        /// Opens a printout file (HTML or PDF) in the program the system uses to show and print it.
        /// </summary>
        void OpenDocument(string path);

        DialogResult ShowMessage(string message, string title, MessageType type);

        void ShowDialog();
    }
}
