/*
 * Picks the X.509 signing certificate from the current user's personal (My) store, either through
 * a Windows selection dialog or from a thumbprint kept in the application configuration. Both
 * paths open the store, read from it and close it in a finally block. Both return null rather than
 * throw when nothing is chosen or found.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Configurator;

namespace ePuap.Model
{
    public class CertificateProvider : ICertificateProvider
    {
        #region ICertificateProvider Members

        /// <summary>
        /// parentWindow must be non-null because its Handle parents the dialog. With
        /// SingleSelection the result holds at most one certificate, so index 0 is the user's
        /// choice, and null means the user cancelled or the store was empty.
        /// </summary>
        public X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow)
        {
            X509Certificate2 resultCertificate;

            X509Store certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection certsSelection = X509Certificate2UI.SelectFromCollection(
                    certStore.Certificates, windowTitle, message, X509SelectionFlag.SingleSelection,parentWindow.Handle);

                resultCertificate = null;
                if (certsSelection.Count > 0)
                    resultCertificate = certsSelection[0];

                return resultCertificate;
            }
            finally
            {
                certStore.Close();
            }
        }

        /// <summary>
        /// Reads the current configuration on every call and passes its default thumbprint to the
        /// private overload.
        /// </summary>
        public X509Certificate2 GetDefaultCertificate()
        {
            Configuration configuration = Configurator.GetCurrentConfiguration();
            return GetDefaultCertificate(configuration.EPuapDefaultCertificateThumbprint );
        }

        /// <summary>
        /// OpenExistingOnly makes Open fail if the store does not exist. Find with validOnly false
        /// also matches expired or untrusted certificates. An empty thumbprint, or one that matches
        /// nothing, falls back to the whole store. For example, a stale thumbprint with two
        /// installed certificates yields whichever the store lists first, and an empty store yields
        /// null.
        /// </summary>
        X509Certificate2 GetDefaultCertificate(string defaultCertThumbprint)
        {
            X509Certificate2 resultCertificate = null;
            X509Store certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.OpenExistingOnly);
            try
            {
                X509Certificate2Collection certs = null;
                if (!string.IsNullOrEmpty(defaultCertThumbprint))
                {
                    certs = certStore.Certificates.Find(X509FindType.FindByThumbprint, defaultCertThumbprint, false);
                    if (certs.Count == 0)
                        certs = null;
                }

                if (certs == null)
                {
                    //no matching cert in the config, so fall back to all available
                    certs = certStore.Certificates;
                }

                if (certs.Count > 0)
                {
                    resultCertificate = certs[0];
                }

                return resultCertificate;

            }
            finally
            {
                certStore.Close();
            }
        }

        #endregion
    }
}
