/*
 * Declares three ways to get a signing certificate: chosen by the user in a dialog, a default one,
 * or by thumbprint.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Calrivio.Model
{
    public interface ICertificateProvider
    {
        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);
        X509Certificate2 GetDefaultCertificate();
        X509Certificate2 GetCertificate(string thumbprint);
    }
}
