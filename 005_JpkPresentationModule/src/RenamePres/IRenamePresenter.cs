using System.Windows.Forms;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module.RenamePres
{
    /// <summary>
    /// Renames one JPK file; set JpkDocument before ShowView.
    /// </summary>
    public interface IRenamePresenter
    {
        /// <summary>
        /// Returns whether the user confirmed the new name.
        /// </summary>
        bool ShowView();

        void ShowHelp();

        JpkDocument JpkDocument { get; set; }
    }

    /// <summary>
    /// Dialog holding the name to be edited.
    /// </summary>
    public interface IRenameView
    {
        string JpkDocumentName { get; set; }

        DialogResult ShowDialog();
    }
}
