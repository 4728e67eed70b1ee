/*
 * Declares certificate operations: installing one into the current user's personal store, choosing
 * one through a dialog owned by a parent window, and fetching default, key-encryption (optionally
 * test) or thumbprint-matched certificates.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Jpk.Model
{
    public interface ICertificateProvider
    {
        void InstallCertificateInUserMyStore(X509Certificate2 cert);
        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);
        X509Certificate2 GetDefaultCertificate();
        X509Certificate2 GetDefaultCertificateKeyEncryption();
        X509Certificate2 GetDefaultCertificateKeyEncryption(bool getTestCertificate);
        X509Certificate2 GetCertificate(string thumbprint);
    }
}
