namespace eDeklaracje.Entities
{
    /// <summary>
    /// An ePUAP mailbox of the address book.
    /// </summary>
    public class EPuapMailbox
    {
        public int Id { get; set; }
        public string MailboxAddress { get; set; }
        public string MailboxName { get; set; }
        public string MailboxOwner { get; set; }
    }
}
