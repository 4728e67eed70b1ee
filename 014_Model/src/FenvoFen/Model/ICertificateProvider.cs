/*
 * Declares three ways to get an X509 certificate: through a dialog owned by a Windows Forms
 * window, as a default certificate, or by thumbprint.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace FenvoFen.Model
{
    public interface ICertificateProvider
    {
        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);

        X509Certificate2 GetDefaultCertificate();
        X509Certificate2 GetCertificate(string thumbprint);
    }
}
