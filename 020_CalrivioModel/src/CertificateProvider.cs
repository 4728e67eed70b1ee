using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Model;
using eDeklaracje.Configurator;

namespace Calrivio.Model
{
    /// <summary>
    /// Dostawca certyfikatów cyfrowych
    /// </summary>
    public class CertificateProvider : ICertificateProvider
    {
        /// <summary>
        /// Inicjuje instancję klasy.
        /// </summary>
        public CertificateProvider()
        { }
        /// <summary>
        /// Wyszukuje na komputerze certyfikat za pomocą interfejsu użytkownika.
        /// </summary>
        /// <param name="windowTitle">Tytuł okna dialogowego.</param>
        /// <param name="message">Komunikat wyświetlany w oknie dialogowym.</param>
        /// <param name="parentWindow">
        /// Rodzic okna dialogowego.</param>
        /// <returns>Znaleziony certyfikat lub <see langword="null"/> jeżeli
        /// certyfikat nie został znaleziony.</returns>
        public X509Certificate2 FindCertificateViaUI(string windowTitle,
            string message, IWin32Window parentWindow)
        {
            // Searches only the current user's personal store, so certificates installed for the
            // machine never appear in the picker.
            X509Store store = new X509Store(StoreName.My,
                StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // SingleSelection limits the dialog to one certificate, and cancelling it returns
                // an empty collection rather than null.
                X509Certificate2Collection found =
                    X509Certificate2UI.SelectFromCollection(store.Certificates,
                    windowTitle, message,
                    X509SelectionFlag.SingleSelection, parentWindow.Handle);

                X509Certificate2 result = null;
                // An empty selection yields null, which callers must treat as the user declining
                // to sign.
                if (found.Count > 0)
                    result = found[0];
                return result;
            }
            finally
            {
                // The store is closed even when the dialog throws, because the handle is released
                // in the finally block.
                store.Close();
            }
        }

        /// <summary>
        /// Zwraca domyślny certyfikat dla podpisu kwalifikowanego.
        /// </summary>
        /// <returns>Domyślny certyfikat.</returns>
        public X509Certificate2 GetDefaultCertificate()
        {
            Configuration config = Configurator.GetCurrentConfiguration();
            return GetCertificate(config.CalrivioDefaultCertificateThumbprint);
        }

        /// <summary>
        /// Pobiera certyfikat o podanym odcisku <see cref="T:Thumbprint"/>.
        /// </summary>
        /// <param name="thumbprint">Odcisk (<see cref="T:Thumbprint"/>) certyfikatu.</param>
        /// <returns>Pobrany certyfikat.</returns>
        public X509Certificate2 GetCertificate(string thumbprint)
        {
            X509Certificate2 result = null;
            X509Store store = new X509Store(StoreName.My,
                StoreLocation.CurrentUser);
            // OpenExistingOnly opens the store without creating it, so an absent personal store
            // makes Open throw instead of returning null.
            store.Open(OpenFlags.OpenExistingOnly);
            try
            {
                X509Certificate2Collection certificates = null;
                if (!string.IsNullOrEmpty(thumbprint))
                {
                    certificates = store.Certificates.Find(
                        X509FindType.FindByThumbprint, thumbprint, false);
                    // An empty match is turned into null so the code falls through to the whole
                    // store.
                    if (certificates.Count == 0)
                        certificates = null;
                }
                // With no thumbprint or no match, the first certificate in the store is returned,
                // which may not be a signing certificate at all.
                if (certificates == null)
                    certificates = store.Certificates;
                if (certificates.Count > 0)
                    result = certificates[0];
                return result;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
