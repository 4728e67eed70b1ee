/*
 * Contract for signing a declaration's XML with a certificate and for choosing that certificate,
 * either from a dialog or from the default.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;

namespace eDeklaracje.Model
{
    public interface IDigitalSignatureProvider
    {
        XmlDocument SignDocumentXades(XmlDocument xmlDocument, X509Certificate2 certificate, string pinCode);
        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);
        X509Certificate2 GetDefaultCertificate();
    }
}
