/*
 * Declares batch XAdES signing of XML documents with one certificate and PIN, plus certificate
 * selection through a dialog or as a default. The controller matches the results of
 * SignDocumentsXades to its documents by position in the list.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;

namespace FenvoFen.Model
{
    public interface IDigitalSignatureProvider
    {
        List<XmlDocument> SignDocumentsXades(List<XmlDocument> xmlDocuments, X509Certificate2 certificate,
            string pinCode, IProgressReporter reporter);

        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);
        X509Certificate2 GetDefaultCertificate();
    }
}
