/*
 * Presenter contract for the help view; its only member shows the view.
 */
namespace eDeklaracje.Presentation.HelpPres
{
    public interface IHelpPresenter
    {
        void ShowView();
    }
}
