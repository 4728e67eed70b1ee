/*
 * Contract for opening the program's help view with a single call.
 */
namespace Calrivio.Presentation.Module.HelpPres
{
    public interface IHelpPresenter
    {
        void ShowView();
    }
}
