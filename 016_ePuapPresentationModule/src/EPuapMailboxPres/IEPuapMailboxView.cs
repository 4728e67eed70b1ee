namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using eDeklaracje.Common;
    using eDeklaracje.Entities;

    /// <summary>
    /// Address book window; it is also the owner window of the entry editor.
    /// </summary>
    public interface IEPuapMailboxView : IWin32Window
    {
        List<EPuapMailbox> Mailboxes { set; }
        EPuapMailbox SelectedMailbox { get; }
        /// <summary>
        /// Whether the window offers picking a mailbox.
        /// </summary>
        bool SelectEnabled { set; }

        void AttachPresenter(IEPuapMailboxPresenter presenter);
        DialogResult ShowDialog(IWin32Window parent);
        void Close();
        DialogResult ShowMessage(string message, string title, MessageType type);
    }
}
