/*
 * Modal dialog contract that holds the declaration name being edited.
 */
using System.Windows.Forms;

namespace eDeklaracje.Presentation.RenamePres
{
    public interface IRenameView
    {
        string TaxDeclarationName { get; set; }

        DialogResult ShowDialog();
    }
}
