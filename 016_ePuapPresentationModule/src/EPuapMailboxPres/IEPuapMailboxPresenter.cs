namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System.Windows.Forms;
    using eDeklaracje.Entities;

    /// <summary>
    /// The ePUAP address book: add, edit and delete mailboxes, or pick one of them.
    /// </summary>
    public interface IEPuapMailboxPresenter
    {
        /// <summary>
        /// The mailbox picked in the last ShowSearchView; null when none was picked.
        /// </summary>
        EPuapMailbox SelectedMailbox { get; }

        /// <summary>
        /// Shows the address book; with addressBookOnly false the user can also pick a mailbox.
        /// </summary>
        void ShowSearchView(bool addressBookOnly, IWin32Window parent);
        void Add();
        void Edit();
        void Delete();
        void Select();
    }
}
