using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Message boxes of the views: a question gets Yes and No, every other kind OK.
    /// </summary>
    internal static class MessageBoxHelper
    {
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            switch (type)
            {
                case MessageType.Information:
                    icon = MessageBoxIcon.Information;
                    break;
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
            }
            return owner == null ? MessageBox.Show(message, title, buttons, icon) : MessageBox.Show(owner, message, title, buttons, icon);
        }

        /// <summary>
        /// A button at the given place of a dialog.
        /// </summary>
        public static Button AddButton(Control parent, string name, string text, int x, int y, System.EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(100, 25) };
            if (click != null) button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// A label and a text box beside it, in one row of a dialog.
        /// </summary>
        public static TextBox AddTextBox(Control parent, string name, string label, int y, int width)
        {
            parent.Controls.Add(new Label { Text = label, Location = new System.Drawing.Point(12, y + 3), AutoSize = true });
            TextBox textBox = new TextBox { Name = name, Location = new System.Drawing.Point(170, y), Size = new System.Drawing.Size(width, 20) };
            parent.Controls.Add(textBox);
            return textBox;
        }
    }
}
