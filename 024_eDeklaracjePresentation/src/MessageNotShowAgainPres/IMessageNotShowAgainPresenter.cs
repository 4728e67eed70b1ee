/*
 * Presenter for a message with a do-not-show-again option, tied to a configuration key.
 */
namespace eDeklaracje.Presentation.MessageNotShowAgainPres
{
    public interface IMessageNotShowAgainPresenter
    {
        string Caption { get; set; }
        string ConfigurationKey { get; set; }
        string Information { get; set; }

        bool NotShowChecked { get; set; }

        void ShowView();
    }
}
