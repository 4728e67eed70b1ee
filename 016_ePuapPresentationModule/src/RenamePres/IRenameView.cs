/*
 * Modal dialog contract that gets and sets a document name.
 */
using System.Windows.Forms;

namespace ePuap.Presentation.Module.RenamePres
{
    public interface IRenameView
    {
        string EPuapDocumentName { get; set; }

        DialogResult ShowDialog();
    }
}
