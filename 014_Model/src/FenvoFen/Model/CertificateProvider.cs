using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace FenvoFen.Model
{
    using System.Runtime.CompilerServices;
    using eDeklaracje.Configurator;
    using FenvoFen.Forms;

    public class CertificateProvider : ICertificateProvider
    {
        public CertificateProvider()
        {
        }

        #region ICertificateProvider Members

        /// <summary>
        /// Prezentuje okno w którym może być odnaleziony certyfikat (z listy).
        /// </summary>
        ///<param name="windowTitle">Windows title bar message.</param>
        /// <param name="message">Message indicating kind of cerficate to find.</param>
        /// <param name="parentWindow">Special object into which this(UI) window fits.</param>
        /// <returns></returns>
        public X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow)
        {
            // ReadOnly, unlike GetCertificate's OpenExistingOnly, is enough for listing
            // certificates in the picker.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            try
            {
                // parentWindow must be non-null. Only one certificate can be chosen, and a
                // cancelled dialog yields null.
                X509Certificate2Collection col = X509Certificate2UI.SelectFromCollection(store.Certificates, windowTitle, message,
                    X509SelectionFlag.SingleSelection, parentWindow.Handle);

                X509Certificate2 result = null;
                if (col.Count > 0)
                {
                    result = col[0];
                }

                return result;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Zwraca ceryfikat ustawiony jako domyślny w konfiguracji systemu. Jeśli w konfiguracji nie ustawiono certyfikatu domyślego lub nie udało się
        /// go odnaleźć w magazynie to zwarca pierwszy z znaleziony w magazynie lub NULL jeśli magazyn jest pusty.
        /// </summary>
        public X509Certificate2 GetDefaultCertificate()
        {
            Configuration config = Configurator.GetCurrentConfiguration();
            // Uses the FenvoFen thumbprint setting, which is separate from the CALRIVIO setting.
            return GetCertificate(config.FenvoFenDefaultCertificateThumbprint);
        }

        /// <summary>
        /// Zwraca ceryfikat z magazynu (thumbprint jest algorytmem SHA1 odcisku certyfikatu). Jeśli w konfiguracji nie ustawiono certyfikatu domyślego lub 
        /// nie udało się go odnaleźć w magazynie to zwarca pierwszy z znaleziony w magazynie lub NULL jeśli magazyn jest pusty.
        /// </summary>
        public X509Certificate2 GetCertificate(string thumbprint)
        {
            X509Certificate2 result = null;
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // Throws if the current user's personal store does not exist.
            store.Open(OpenFlags.OpenExistingOnly);

            try
            {
                X509Certificate2Collection col = null;
                if (!string.IsNullOrEmpty(thumbprint))
                {
                    // Thumbprint match is case-insensitive, and validOnly is false, so expired or
                    // untrusted certificates are returned too.
                    col = store.Certificates.Find(
                        X509FindType.FindByThumbprint, thumbprint, false);

                    if (col.Count == 0)
                    {
                        // A missing match is not an error; it falls through to the first
                        // certificate in the store.
                        col = null;
                    }
                }

                if (col == null)
                {
                    col = store.Certificates;
                }

                if (col.Count > 0)
                {
                    // Returns null only when the store is empty.
                    result = col[0];
                }
            }
            finally
            {
                store.Close();
            }

            return result;
        }

        #endregion
    }
}
