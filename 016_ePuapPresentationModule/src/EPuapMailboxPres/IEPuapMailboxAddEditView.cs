namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    /// <summary>
    /// Dialog of one address book entry; it is also an IView, through which it is shown.
    /// </summary>
    public interface IEPuapMailboxAddEditView
    {
        string MailboxName { get; set; }
        string MailboxAddress { get; set; }
        string MailboxOwnerName { get; set; }

        void AttatchPresenter(IEPuapMailboxAddEditPresenter presenter);
        void Close();
    }
}
