namespace ePuap.Presentation.Module
{
    using eDeklaracje.Entities;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Collects what sending needs: the certificate, the sender, the reply and destination
    /// mailboxes. The getters hold values only after ShowView has returned true.
    /// </summary>
    public interface ISendPresenter
    {
        EPuapDocument[] EPuapDocuments { get; set; }
        X509Certificate2 Certificate { get; }
        string SenderID { get; }
        string ResponseAddress { get; }
        string DestinationAddress { get; }

        bool ShowView();
        void SearchForCertificate();
        void SetCertificateAsDefault();
        void ShowCertificateInfo();
        void ShowEPuapAddressBook();
        void ShowHelp();
        bool ValidateData();
        /// <summary>
        /// Offers to add an unknown destination mailbox to the address book; false when the user
        /// cancels that or it fails.
        /// </summary>
        bool CheckIfNewEPuapMailboxAddressAndAdd();
    }
}
