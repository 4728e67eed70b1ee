/*
 * Product registration presenter with register and help actions; ShowView returns a bool.
 */
namespace eDeklaracje.Presentation.RegisterPres
{
    public interface IRegisterPresenter
    {
        void Register();
        bool ShowView();
        void ShowHelp();
    }
}
