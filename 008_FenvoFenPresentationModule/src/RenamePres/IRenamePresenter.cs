using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.RenamePres
{
    /// <summary>
    /// Renames one writ; set FenvoFenDocument before ShowView.
    /// </summary>
    public interface IRenamePresenter
    {
        /// <summary>
        /// Returns whether the user confirmed the new name.
        /// </summary>
        bool ShowView();

        void ShowHelp();

        FenvoFenDocument FenvoFenDocument { get; set; }
    }
}
