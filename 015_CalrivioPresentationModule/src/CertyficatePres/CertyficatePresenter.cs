/*
 * Drives the certificate dialog: ShowView pre-selects the provider's default certificate, shows
 * the view modally and, unless cancelled, copies the chosen certificate and PIN into Certificate
 * and PINCode. The view calls SearchForCertificate, SetCertificateAsDefault and
 * ValidateCertificate from its buttons, which is why the constructor attaches itself to the view.
 * Choosing a default saves only the certificate thumbprint in the program configuration.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.HelpPres;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.CertyficatePres
{
    /// <summary>
    /// Prezenter wyboru certyfikatu do podpisu sprawozdania finansowego.
    /// </summary>
    public class CertyficatePresenter : ICertyficatePresenter
    {
        private readonly IDigitalSignatureProvider signatureProvider;
        private readonly ICertificateView view;
        private readonly IHelpPresenter helpPresenter;

        public CertyficatePresenter(IDigitalSignatureProvider signatureProvider, ICertificateView view, IHelpPresenter helpPresenter)
        {
            if (signatureProvider == null)
                throw new ArgumentNullException("signatureProvider");
            if (view == null)
                throw new ArgumentNullException("view");
            if (helpPresenter == null)
                throw new ArgumentNullException("helpPresenter");

            this.signatureProvider = signatureProvider;
            this.view = view;
            this.helpPresenter = helpPresenter;
            // Must happen before the view is shown, because its buttons call this presenter.
            view.AttachPresenter(this);
        }

        public X509Certificate2 Certificate { get; private set; }

        public string PINCode { get; private set; }

        /// <summary>
        /// Zwraca true, gdy użytkownik zatwierdził wybór; po anulowaniu Certificate pozostaje null.
        /// </summary>
        public bool ShowView()
        {
            // Without a default the view keeps whatever certificate it already shows.
            X509Certificate2 defaultCertificate = signatureProvider.GetDefaultCertificate();
            if (defaultCertificate != null)
                view.Certificate = defaultCertificate;
            // Only Cancel counts as a refusal; on any other result the chosen certificate and PIN
            // are copied.
            if (view.ShowDialog() == DialogResult.Cancel)
                return false;
            Certificate = view.Certificate;
            PINCode = view.PINCode;
            return true;
        }

        public void SearchForCertificate()
        {
            // The view is the owner window of the provider's picker; a null result leaves the
            // current choice unchanged.
            X509Certificate2 certificate = signatureProvider.FindCertificateViaUI(CertificateViewMessages.TITLE, CertificateViewMessages.MESSAGE, view);
            if (certificate != null)
                view.Certificate = certificate;
        }

        public void SetCertificateAsDefault()
        {
            X509Certificate2 certificate = view.Certificate;
            if (certificate != null)
            {
                eDeklaracje.Configurator.Configuration configuration = eDeklaracje.Configurator.Configurator.GetCurrentConfiguration();
                // Only the thumbprint is saved, and only when a certificate is selected; otherwise
                // the click does nothing.
                configuration.CalrivioDefaultCertificateThumbprint = certificate.Thumbprint;
                eDeklaracje.Configurator.Configurator.SaveConfiguration(configuration);
            }
        }

        public bool ValidateCertificate()
        {
            X509Certificate2 certificate = view.Certificate;
            if (certificate == null)
            {
                view.ShowMessage(CertificateViewMessages.MISSING_CERTIFICATE, CertificateViewMessages.MISSING_CERTIFICATE_CAPTION, MessageType.Error);
                return false;
            }
            // Local time is compared with the validity range X509Certificate2 reports in local
            // time: a certificate valid until yesterday, or only from tomorrow, triggers the
            // question.
            DateTime now = DateTime.Now;
            if (now < certificate.NotBefore || certificate.NotAfter < now)
            {
                DialogResult result = view.ShowMessage(CertificateViewMessages.EXPIRED_CERT_QUESTION, CertificateViewMessages.EXPIRED_CERT_QUESTION_CAPTION, MessageType.Question);
                // The warning is accepted by Yes or OK; any other answer, such as No, keeps the
                // dialog open.
                if (result != DialogResult.Yes && result != DialogResult.OK)
                    return false;
            }
            return true;
        }

        public void ShowHelp()
        {
            // Help failures are swallowed so they never disturb certificate choice.
            try
            {
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }
    }
}
