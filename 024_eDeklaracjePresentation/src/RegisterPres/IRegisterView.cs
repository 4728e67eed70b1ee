/*
 * Registration dialog contract: the presenter reads the entered ProductKey, shows messages and
 * closes the view.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.RegisterPres
{
    public interface IRegisterView
    {
        void AttachPresenter(IRegisterPresenter presenter);
        DialogResult ShowMessage(string message, string title, MessageType type);

        string ProductKey { get; }

        void Close();
        DialogResult ShowDialog();
    }
}
