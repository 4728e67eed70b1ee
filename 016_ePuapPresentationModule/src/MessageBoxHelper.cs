using System.Windows.Forms;
using eDeklaracje.Common;

namespace ePuap.Presentation.Module
{
	/// <summary>
	/// The message boxes of this module's views: the kind of message picks the icon and, for a
	/// question, the Yes/No buttons.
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
	}
}
