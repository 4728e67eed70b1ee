using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.RenamePres
{
    /// <summary>
    /// The document is set before ShowView, and the new name is applied to it.
    /// </summary>
    public interface IRenamePresenter
    {
        EPuapDocument EPuapDocument { get; set; }

        bool ShowView();
        void ShowHelp();
    }
}
