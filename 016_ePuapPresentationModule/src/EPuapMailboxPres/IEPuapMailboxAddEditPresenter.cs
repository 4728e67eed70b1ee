namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System.Windows.Forms;
    using eDeklaracje.Entities;

    /// <summary>
    /// Editor of one address book entry. EPuapMailbox is the saved entry, or null when the editor
    /// was cancelled.
    /// </summary>
    public interface IEPuapMailboxAddEditPresenter
    {
        EPuapMailbox EPuapMailbox { get; }

        void Save();
        void Cancel();
        void ShowAddView(IWin32Window parent);
        void ShowEditView(EPuapMailbox mailboxToEdit, IWin32Window parent);
    }
}
