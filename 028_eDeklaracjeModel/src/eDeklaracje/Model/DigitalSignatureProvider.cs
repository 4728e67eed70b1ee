using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Configurator;
using Infra.Security.Xades;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Podpis deklaracji (XAdES otoczony) certyfikatem z magazynu osobistego użytkownika.
    /// </summary>
    public class DigitalSignatureProvider : IDigitalSignatureProvider
    {
        private readonly IExceptionLogger logger;

        public DigitalSignatureProvider(IExceptionLogger logger)
        {
            if (logger == null) throw new ArgumentNullException("logger");
            this.logger = logger;
        }

        /// <summary>
        /// Podpisuje dokument certyfikatem; z kodem PIN klucz certyfikatu jest na ten czas
        /// otwierany w <see cref="DigitalSignatureContext"/>.
        /// </summary>
        public XmlDocument SignDocumentXades(XmlDocument xmlDocument, X509Certificate2 certificate, string pinCode)
        {
            DigitalSignatureContext context = null;
            if (!string.IsNullOrEmpty(pinCode))
            {
                context = new DigitalSignatureContext(certificate, pinCode, logger);
                context.AcquireContext();
            }
            try
            {
                return new XadesSignature().SignXmlDocumentWithXAdESEnveloped(xmlDocument, certificate);
            }
            finally
            {
                if (context != null)
                    context.ReleaseContext();
            }
        }

        /// <summary>
        /// Certyfikat wskazany w konfiguracji jako domyślny, a gdy go nie ma w magazynie - pierwszy
        /// z magazynu; null, gdy magazyn jest pusty.
        /// </summary>
        public X509Certificate2 GetDefaultCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            try
            {
                string thumbprint = Configurator.Configurator.GetCurrentConfiguration().DefaultCertificateThumbprint;
                X509Certificate2Collection certificates = null;
                if (!string.IsNullOrEmpty(thumbprint))
                {
                    certificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                    if (certificates.Count == 0)
                        certificates = null;
                }
                if (certificates == null)
                    certificates = store.Certificates;
                return certificates.Count > 0 ? certificates[0] : null;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Wybór certyfikatu z magazynu osobistego w oknie dialogowym; null, gdy nie wybrano.
        /// </summary>
        public X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection found = X509Certificate2UI.SelectFromCollection(store.Certificates,
                    windowTitle, message, X509SelectionFlag.SingleSelection, parentWindow.Handle);
                return found.Count > 0 ? found[0] : null;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
