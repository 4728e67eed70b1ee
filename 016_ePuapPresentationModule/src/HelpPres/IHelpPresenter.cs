/*
 * Defines a help presenter whose ShowView opens the program's help.
 */
namespace ePuap.Presentation.Module.HelpPres
{
    public interface IHelpPresenter
    {
        void ShowView();
    }
}
