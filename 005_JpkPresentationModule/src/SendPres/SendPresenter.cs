/*
 * Runs the dialog for signing and sending JPK documents. Before showing the view it loads the
 * default signing and key-encryption certificates and checks the license against each document's
 * date range to set a warning text. It then shows the dialog modally. The view calls back into
 * this presenter, attached in the constructor, to pick certificates, save defaults, show help or
 * info messages and validate input. The chosen certificates, document type and PIN are copied into
 * the read-only properties only when the dialog is not cancelled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.Entities;
using Jpk.Forms;
using Jpk.Model;
using System.Security.Cryptography.X509Certificates;
using Jpk.Presentation.Module.HelpPres;

namespace Jpk.Presentation.Module.SendPres
{
    public class SendPresenter : ISendPresenter
    {
        private ICertificateProvider certificateProvider;
        private ISendView view;
        private readonly ILicenseManager licenseManager;
        private IHelpPresenter helpPresenter;

        public SendPresenter(ICertificateProvider certificateProvider, ISendView view, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
	{
            if (certificateProvider == null)
                throw new ArgumentNullException("certificateProvider");
            if (view == null)
                throw new ArgumentNullException("view");
            if (licenseManager == null)
                throw new ArgumentNullException("licenseManager");
            if (helpPresenter == null)
                throw new ArgumentNullException("helpPresenter");

            this.certificateProvider = certificateProvider;
            this.view = view;
            this.licenseManager = licenseManager;
            this.helpPresenter = helpPresenter;

            // The view is attached only after every field is assigned, so any callback it makes
            // during attachment sees a fully set-up presenter.
            view.AttachPresenter(this);
	}

        /// <summary>
        /// This must be assigned before ShowView when a license with periods exists, because the
        /// license loop iterates it and a null array throws.
        /// </summary>
        public JpkDocument[] JpkDocuments { get; set; }

        /// <summary>
        /// This and the next three properties are set only by ShowView on a non-cancelled dialog.
        /// Otherwise they keep their previous values, which start as null.
        /// </summary>
        public X509Certificate2 Certificate { get; private set; }

        public X509Certificate2 CertificateKeyEncryption { get; private set; }

        public JpkDocumentType JpkDocumentType { get; private set; }

        public string PINCode { get; private set; }

        public bool ShowView()
        {
            // A default certificate replaces the view's certificate only when the provider returns
            // one, so a null leaves the view's current selection in place.
            var cert = certificateProvider.GetDefaultCertificate();
            if (cert != null)
                view.Certificate = cert;

            var certKeyEncryption = certificateProvider.GetDefaultCertificateKeyEncryption();
            if (certKeyEncryption != null)
                view.CertificateKeyEncryption = certKeyEncryption;
            
            Licensee license = licenseManager.GetLicensee();
            // With no license, or no licensed periods, the generic warning is shown without
            // checking any document. This guard also ensures the Max call below never runs on an
            // empty array.
            if (license == null || license.LicensedJpkPeriods == null || license.LicensedJpkPeriods.Length == 0)
            {
                view.ShowNoLicenseText = true;
                view.NoLicnseText = "Uwaga: brak licencji na wysłanie plików kontrolnych";
            }
            else
            {
                int licenseErrorsCount = 0;
                foreach (var jpkDocument in JpkDocuments)
                {
                    var jpkForm = JpkFormCreator.CreateJpkForm(jpkDocument.JpkFile, jpkDocument.CustomName);

                    // Each missing bound falls back to the other bound, then to the creation date,
                    // then to now. For example, with DateFrom null and DateTo set, both start and
                    // end become DateTo, giving a one-day range.
                    var dateStart = jpkForm.DateFrom ?? jpkForm.DateTo ?? jpkForm.DateCreated ?? DateTime.Now;
                    var dateEnd = jpkForm.DateTo ?? jpkForm.DateFrom ?? jpkForm.DateCreated ?? DateTime.Now;
                    // Date strips the time part, so the license check compares whole days.
                    bool jpkDocumentLicensed = licenseManager.IsJpkDocumentLicensed(jpkForm.FormSystemCode, dateStart.Date, dateEnd.Date);

                    if (!jpkDocumentLicensed)
                    {
                        licenseErrorsCount++;
                        // The loop stops at the first unlicensed document, so the counter ends at
                        // 0 or 1.
                        break;
                    }
                }
                if ((licenseErrorsCount) > 0)
                {
                    // The latest DateTo across all licensed periods is reported to the user as the
                    // limit of the license.
                    var maxLicensedDate = license.LicensedJpkPeriods.Max(p => p.DateTo);
                    view.ShowNoLicenseText = true;
                    string licenseErrorMessage;
                    // With one failure, the wording depends on whether it was the only document
                    // being sent.
                    if (licenseErrorsCount == 1)
                    {
                        if (licenseErrorsCount == JpkDocuments.Length)
                            licenseErrorMessage = "Uwaga: brak licencji na wysłanie pliku kontrolnego";
                        else
                            licenseErrorMessage = "Uwaga: brak licencji na wysłanie 1 pliku kontrolnego";
                    }
                    else if (licenseErrorsCount == JpkDocuments.Length)
                        licenseErrorMessage = "Uwaga: brak licencji na wysłanie plików kontrolny";
                    else
                        licenseErrorMessage = "Uwaga: brak licencji na wysłanie " + licenseErrorsCount + " plików kontrolnych";
                    view.NoLicnseText = licenseErrorMessage + Environment.NewLine +
                    "Posiadana licencja pozwala na wysyłkę plików kontrolnych zawierających dane do dnia: " + maxLicensedDate.ToShortDateString();
                }
                else
                {
                    // This clears any warning when every document passed the check.
                    view.ShowNoLicenseText = false;
                    view.NoLicnseText = string.Empty;
                }
            }

            view.ShowJpkDocumentData();
            // Any result other than Cancel counts as accepted.
            bool cancel = view.ShowDialog() == DialogResult.Cancel;

            if (!cancel)
            {
                Certificate = view.Certificate;
                CertificateKeyEncryption = view.CertificateKeyEncryption;
                // Value throws InvalidOperationException when no type is set. ValidateData rejects
                // that case.
                JpkDocumentType = view.JpkDocumentType.Value;
                PINCode = view.PINCode;
            }

            return !cancel;
        }

        public void SearchForCertificate()
        {
            // A null result leaves the currently selected signing certificate unchanged.
            var cert = certificateProvider.FindCertificateViaUI("Certyfikaty", "Wybierz certyfikat (podpis kwalifikoawny), przy użyciu którego podpisać pliki kontrolne.", view);
            if (cert != null)
                view.Certificate = cert;
        }

        public void SearchForCertificateKeyEncryption()
        {
            // As with the signing certificate, a null result keeps the view's current encryption
            // certificate.
            var cert = certificateProvider.FindCertificateViaUI("Certyfikaty", "Wybierz certyfikat, przy użyciu którego zaszyfrować plik kontrolny.", view);
            if (cert != null)
                view.CertificateKeyEncryption = cert;
        }

        public void SetCertificateAsDefault()
        {
            X509Certificate2 certificate = view.Certificate;
            if (certificate != null)
            {
                // The current configuration is read and only the thumbprint is changed before
                // saving it back. Nothing is saved when no certificate is selected.
                Configuration config = Configurator.GetCurrentConfiguration();
                config.JpkDefaultCertificateThumbprint = certificate.Thumbprint;
                Configurator.SaveConfiguration(config);
            }
        }

        public void SetCertificateKeyEncryptionAsDefault()
        {
            X509Certificate2 certKeyEncryption = view.CertificateKeyEncryption;
            if (certKeyEncryption != null)
            {
                // Same read-modify-save pattern as SetCertificateAsDefault, storing the encryption
                // certificate's thumbprint.
                Configuration config = Configurator.GetCurrentConfiguration();
                config.JpkDefaultCertificateKeyEncryptionThumbprint = certKeyEncryption.Thumbprint;
                Configurator.SaveConfiguration(config);
            }
        }

        public void ShowHelp()
        {
            try
            {
                // Any exception from the help view is swallowed so that a help failure cannot
                // break the send dialog.
                helpPresenter.ShowView();
            }
            catch
            { 
            }
        }

        public void ShowEncryptionKeyInfo()
        {
            view.ShowMessage("Należy wskazać certyfikat otrzymany od Ministerstwa Finansów, służący do szyfrowania klucza szyfrującego.\n\nJeżeli certyfikat do szyforwania nie jest dostępny, można skorzystać z opcji Narzędzia -> Instalacja certyfikatu w systemie.", "Klucz szyfrujący", MessageType.None);
        }
        public void ShowQualifiedSignarureInfo()
        {
            view.ShowMessage("Należy wskazać certyfikat reprezentujący kwalifikowany podpis cyfrowy.", "Podpis kwalifikowany", MessageType.None);
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: signing certificate present,
        /// encryption certificate present, signing certificate validity, then document type. The
        /// encryption certificate's validity period is not checked.
        /// </summary>
        public bool ValidateData()
        {
            X509Certificate2 cert = view.Certificate;
            if (cert == null)
            {
                view.ShowMessage("Nie wybrano certyfikatu (podpisu kwalifikowanego). Podpis nie jest możliwy.", "Brak certyfikatu", MessageType.Warning);
                return false;
            }
            if (view.CertificateKeyEncryption == null)
            {
                view.ShowMessage("Nie wybrano certyfikatu do szyforwania pliku kontrolnego. Wysyłka nie jest możliwa.", "Brak certyfikatu", MessageType.Warning);
                return false;
            }

            DateTime dateNow = DateTime.Now.Date;
            // The comparison uses midnight today. A certificate whose NotAfter is 15:00 today
            // passes because midnight is earlier. One whose NotBefore is 10:00 today is flagged
            // because midnight is before it.
            if (dateNow < cert.NotBefore || cert.NotAfter < dateNow)
            {
                var dialogResult = view.ShowMessage("Okres ważności wybranego certyfikatu (podpisu kwalifikowanego) nie obejmuje daty bieżącej. Czy chcesz go użyć mimo to?", "Wybór certyfikatu", MessageType.Question);
                // Only a Yes or OK answer accepts the out-of-period certificate. Any other answer
                // fails validation.
                if (dialogResult != DialogResult.Yes && dialogResult != DialogResult.OK)
                    return false;
            }

            if (!view.JpkDocumentType.HasValue)
            {
                view.ShowMessage("Proszę wybrać typu dokument do wysyłki.", "Nie wybrano typu dokumentu", MessageType.None);
                // After the message, the document type control is highlighted to point the user at
                // the missing choice.
                view.HighlihtJpkDocumentTypeControl();
                return false;
            }
            
            return true;
        }
    }
}
