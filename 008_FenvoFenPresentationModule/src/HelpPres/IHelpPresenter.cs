/*
 * Declares a help presenter whose only member shows its view.
 */
namespace FenvoFen.Presentation.Module.HelpPres
{
    public interface IHelpPresenter
    {
        void ShowView();
    }
}
