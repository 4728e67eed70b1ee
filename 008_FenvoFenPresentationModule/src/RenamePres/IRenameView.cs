/*
 * Declares a rename dialog that edits a document name and returns a DialogResult.
 */
using System.Windows.Forms;

namespace FenvoFen.Presentation.Module.RenamePres
{
    public interface IRenameView
    {
        string FenvoFenDocumentName { get; set; }

        DialogResult ShowDialog();
    }
}
