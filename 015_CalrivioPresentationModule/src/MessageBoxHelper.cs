/*
 * Shows a modal message box over the given owner window, turning the module's message type into an
 * icon and a button set, and returns the button the user picked.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Okno komunikatu widoków modułu: typ komunikatu wybiera przyciski i ikonę (pytanie: Tak/Nie).
    /// </summary>
    internal static class MessageBoxHelper
    {
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageType type)
        {
            // Only the question case switches this to Yes/No, so callers asking a question test
            // for DialogResult.Yes, while every other type gets a single OK.
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxIcon icon;
            switch (type)
            {
                case MessageType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case MessageType.Question:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
                case MessageType.None:
                    icon = MessageBoxIcon.None;
                    break;
                // Information and any type not listed above end up here.
                default:
                    icon = MessageBoxIcon.Information;
                    break;
            }
            return MessageBox.Show(owner, message, title, buttons, icon);
        }
    }
}
