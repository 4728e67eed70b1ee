/*
 * Collects what is needed to sign and send ePUAP documents through a send dialog: the signing
 * certificate, sender ID, response address and destination mailbox address. ShowView prefills the
 * dialog from the default certificate and the stored configuration. After a non-cancel close it
 * copies the dialog's values into the read-only Certificate, SenderID, ResponseAddress and
 * DestinationAddress properties, and stores the sender ID and response address as defaults where
 * none exist yet. The other public methods read and write the same view fields, so certificate
 * selection, address-book lookup and validation all act on what the dialog currently shows.
 */
namespace ePuap.Presentation.Module
{
    using eDeklaracje.Common;
    using eDeklaracje.Configurator;
    using eDeklaracje.DataAccess.Contracts;
    using eDeklaracje.Entities;
    using ePuap.Presentation.Module.EPuapMailboxPres;
    using ePuap.Presentation.Module.HelpPres;
    using ePuap.Model;
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    public class SendPresenter : ISendPresenter
    {
        private IApplicationController applicationController;
        private ICertificateProvider certificateProvider;
        private IEPuapMailboxRepository mailboxRepository;
        private ISendView view;
        private readonly ILicenseManager licenseManager;
        private IHelpPresenter helpPresenter;
        private EPuapDocument[] _epuapDocuments;
        /// <summary>
        /// These four stay null until a ShowView call ends without Cancel; they are written only by
        /// the private Set methods called there.
        /// </summary>
        private X509Certificate2 _certificate;
        private string _senderID;
        private string _responseAddress;
        private string _destinationAddress;

        public SendPresenter(IApplicationController applicationController, IEPuapMailboxRepository mailboxRepository, ICertificateProvider certificateProvider, ISendView view, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
        {
            if (applicationController == null)
            {
                throw new ArgumentNullException("applicationController");
            }
            if (mailboxRepository == null)
            {
                throw new ArgumentNullException("mailboxRepository");
            }
            if (certificateProvider == null)
            {
                throw new ArgumentNullException("certificateProvider");
            }
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (licenseManager == null)
            {
                throw new ArgumentNullException("licenseManager");
            }
            if (helpPresenter == null)
            {
                throw new ArgumentNullException("helpPresenter");
            }
            this.applicationController = applicationController;
            this.mailboxRepository = mailboxRepository;
            this.certificateProvider = certificateProvider;
            this.view = view;
            this.licenseManager = licenseManager;
            this.helpPresenter = helpPresenter;
            view.AttachPresenter(this);
        }

        public EPuapDocument[] EPuapDocuments
        {
            get
            {
                return this._epuapDocuments;
            }
            set
            {
                this._epuapDocuments = value;
            }
        }

        public X509Certificate2 Certificate
        {
            get
            {
                return this._certificate;
            }
        }

        private void SetCertificate(X509Certificate2 value)
        {
            this._certificate = value;
        }

        public string SenderID
        {
            get
            {
                return this._senderID;
            }
        }

        private void SetSenderID(string value)
        {
            this._senderID = value;
        }

        public string ResponseAddress
        {
            get
            {
                return this._responseAddress;
            }
        }

        private void SetResponseAddress(string value)
        {
            this._responseAddress = value;
        }

        public string DestinationAddress
        {
            get
            {
                return this._destinationAddress;
            }
        }

        private void SetDestinationAddress(string value)
        {
            this._destinationAddress = value;
        }

        public bool ShowView()
        {
            // When no default certificate is found, the view keeps whatever certificate it already
            // holds instead of being cleared.
            X509Certificate2 defaultCertificate = this.certificateProvider.GetDefaultCertificate();
            if (defaultCertificate != null)
            {
                this.view.Certificate = defaultCertificate;
            }
            Configuration config = Configurator.GetCurrentConfiguration();
            this.view.SenderID = config.EPuapDefaultSenderID;
            this.view.ResponseAddress = config.EPuapDefaultResponseAddress;
            this.licenseManager.GetLicensee();
            this.view.ShowNoLicenseText = false;
            this.view.NoLicnseText = string.Empty;
            this.view.ShowEPuapDocumentData();
            // Only DialogResult.Cancel counts as cancelling; any other close result, OK or
            // otherwise, is treated as confirmation and copies the dialog values.
            bool cancelled = this.view.ShowDialog() == DialogResult.Cancel;
            if (!cancelled)
            {
                this.SetCertificate(this.view.Certificate);
                this.SetSenderID(this.view.SenderID);
                this.SetResponseAddress(this.view.ResponseAddress);
                this.SetDestinationAddress(this.view.DestinationAddress);
                // The configuration is read again after the dialog closes, so the save below
                // starts from its state at that point, which SetCertificateAsDefault may have
                // changed while the dialog was open.
                config = Configurator.GetCurrentConfiguration();
                bool defaultsChanged = false;
                // Stored defaults are filled only when empty and are never overwritten. With no
                // stored sender ID and the user entering ABC, ABC is saved; with XYZ already
                // stored, XYZ stays.
                if (string.IsNullOrEmpty(config.EPuapDefaultSenderID))
                {
                    config.EPuapDefaultSenderID = this.SenderID;
                    defaultsChanged = true;
                }
                if (string.IsNullOrEmpty(config.EPuapDefaultResponseAddress))
                {
                    config.EPuapDefaultResponseAddress = this.ResponseAddress;
                    defaultsChanged = true;
                }
                if (defaultsChanged)
                {
                    // A failed save is ignored, so the send still goes ahead with the values just
                    // taken from the dialog.
                    try
                    {
                        Configurator.SaveConfiguration(config);
                    }
                    catch
                    {
                    }
                }
            }
            return !cancelled;
        }

        /// <summary>
        /// A null result leaves the view's current certificate in place.
        /// </summary>
        public void SearchForCertificate()
        {
            X509Certificate2 certificateViaUI = this.certificateProvider.FindCertificateViaUI("Wybór certyfikatu", "Wybierz certyfikat którym mają być podpisane dokumenty:", this.view);
            if (certificateViaUI != null)
            {
                this.view.Certificate = certificateViaUI;
            }
        }

        /// <summary>
        /// Stores only the thumbprint of the certificate shown in the view as the default. It does
        /// nothing when no certificate is chosen, and unlike ShowView it lets a save failure
        /// propagate to the caller.
        /// </summary>
        public void SetCertificateAsDefault()
        {
            X509Certificate2 certificate = this.view.Certificate;
            if (certificate != null)
            {
                Configuration currentConfiguration = Configurator.GetCurrentConfiguration();
                currentConfiguration.EPuapDefaultCertificateThumbprint = certificate.Thumbprint;
                Configurator.SaveConfiguration(currentConfiguration);
            }
        }

        public void ShowCertificateInfo()
        {
            this.view.ShowMessage("Wybierz certyfikat uprawniający do podpisu zawierający numer PESEL lub NIP.", "Wybór certyfikatu", MessageType.Information);
        }

        /// <summary>
        /// The destination address changes only when the address-book search ends with a selected
        /// mailbox. Any exception is reported to the user as an error message rather than thrown.
        /// </summary>
        public void ShowEPuapAddressBook()
        {
            try
            {
                IEPuapMailboxPresenter presenter = this.applicationController.GetPresenter<IEPuapMailboxPresenter>();
                presenter.ShowSearchView(false, this.view);
                if (presenter.SelectedMailbox != null)
                {
                    this.view.DestinationAddress = presenter.SelectedMailbox.MailboxAddress;
                }
            }
            catch (Exception exception)
            {
                this.view.ShowMessage("Wystąpił błąd w funkcji książki adresowej ePUAP" + Environment.NewLine + exception.Message, MainViewTitles.ERROR_TITLE, MessageType.Error);
            }
        }

        public void ShowHelp()
        {
            try
            {
                this.helpPresenter.ShowView();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure returns false: certificate present,
        /// certificate valid today, sender ID filled, destination filled, and response address
        /// consistent with the sender ID. The validity and response-address checks only ask, and a
        /// Yes or OK answer lets validation continue.
        /// </summary>
        public bool ValidateData()
        {
            X509Certificate2 certificate = this.view.Certificate;
            if (certificate == null)
            {
                this.view.ShowMessage("Wybierz certyfikat", "Błędne dane", MessageType.Error);
                return false;
            }
            // Today at midnight is compared with the certificate's bounds. A certificate whose
            // NotAfter falls later today still passes, while one whose NotBefore falls later today
            // is treated as invalid and the question is asked.
            DateTime date = DateTime.Now.Date;
            if ((date < certificate.NotBefore) || (certificate.NotAfter < date))
            {
                DialogResult result = this.view.ShowMessage("Certyfikat przestał być aktualny. Czy chcesz kontynuować?", "Przedawniony certyfikat", MessageType.Question);
                if ((result != DialogResult.Yes) && (result != DialogResult.OK))
                {
                    return false;
                }
            }
            if (string.IsNullOrEmpty(this.view.SenderID))
            {
                this.view.ShowMessage("Wpisz identyfikator nadawcy", "Błędne dane", MessageType.Information);
                return false;
            }
            if (string.IsNullOrEmpty(this.view.DestinationAddress))
            {
                this.view.ShowMessage("Wpisz adres skrzynki docelowej", "Błędne dane", MessageType.Information);
                return false;
            }
            if (!(string.IsNullOrEmpty(this.view.ResponseAddress) || this.view.ResponseAddress.StartsWith("ebox://" + this.view.SenderID)))
            {
                DialogResult result2 = this.view.ShowMessage("Skrzynka nadawcy (to pole) zawiera wpis inny niż Identyfikator użytkownika (poprzednie pole). Może to uniemożliwić przyjęcie wiadomości urzędowego potwierdzenia przez ministerialny system. Czy chcesz kontynuować?", "Podejrzany wpis skrzynki nadawcy", MessageType.Question);
                if ((result2 != DialogResult.Yes) && (result2 != DialogResult.OK))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false only when the user cancels the mailbox edit view or something throws. An
        /// address already in the book, a No answer, or a completed add all return true.
        /// </summary>
        public bool CheckIfNewEPuapMailboxAddressAndAdd()
        {
            bool succeeded = true;
            try
            {
                EPuapMailbox epuapMailboxByAddress = this.mailboxRepository.GetEPuapMailboxByAddress(this.view.DestinationAddress);
                if (epuapMailboxByAddress == null)
                {
                    DialogResult result = this.view.ShowMessage("Wprowadzony adres skrzynki docelowej nie znajduje się w książce adresowej. Czy chcesz dodać dane dotyczące skrzynki do książki adresowej?", "Nowy wpis do książki adresowej", MessageType.Question);
                    if ((result == DialogResult.Yes) || (result == DialogResult.OK))
                    {
                        IEPuapMailboxAddEditPresenter presenter = this.applicationController.GetPresenter<IEPuapMailboxAddEditPresenter>();
                        epuapMailboxByAddress = new EPuapMailbox {
                            MailboxAddress = this.view.DestinationAddress
                        };
                        presenter.ShowEditView(epuapMailboxByAddress, this.view);
                        if (presenter.EPuapMailbox != null)
                        {
                            // The entry returned by the edit view is looked up again by its own
                            // address instead of reusing the first lookup. It is added only if
                            // that address is not stored yet, so this path never adds a second
                            // entry with the same address.
                            if (this.mailboxRepository.GetEPuapMailboxByAddress(presenter.EPuapMailbox.MailboxAddress) == null)
                            {
                                this.mailboxRepository.AddEPuapMailbox(presenter.EPuapMailbox);
                            }
                        }
                        else
                        {
                            // A null mailbox from the edit view counts as cancelling, so false is
                            // returned and nothing is added.
                            succeeded = false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.view.ShowMessage("Wystąpił błąd w funkcji książki adresowej ePUAP" + Environment.NewLine + exception.Message, MainViewTitles.ERROR_TITLE, MessageType.Error);
                succeeded = false;
            }
            return succeeded;
        }
    }
}
