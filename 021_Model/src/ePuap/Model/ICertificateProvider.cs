using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace ePuap.Model
{
    /// <summary>
    /// v3.0108 podzial na GetDefaultCertificate i UIbased.
    /// </summary>
    public interface ICertificateProvider
    {
        /// <summary>
        /// Shows a picker dialog and returns null when nothing is chosen.
        /// </summary>
        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);

        /// <summary>
        /// Uses the configured thumbprint, otherwise any available certificate, otherwise null.
        /// </summary>
        X509Certificate2 GetDefaultCertificate();
    }
}
