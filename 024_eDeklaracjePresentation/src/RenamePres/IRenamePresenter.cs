/*
 * Presenter that renames a given TaxDeclaration; ShowView returns a bool.
 */
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.RenamePres
{
    public interface IRenamePresenter
    {
        TaxDeclaration TaxDeclaration { get; set; }

        bool ShowView();
        void ShowHelp();
    }
}
