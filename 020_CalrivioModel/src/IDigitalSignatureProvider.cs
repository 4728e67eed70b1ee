/*
 * Declares XAdES signing of a batch of XML documents with one certificate and PIN, plus
 * certificate lookup; the controller matches the returned documents to its inputs by position.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using Calrivio.Forms;

namespace Calrivio.Model
{
    public interface IDigitalSignatureProvider
    {
        List<XmlDocument> SignDocumentsXades(List<XmlDocument> xmlDocuments, X509Certificate2 certificate, string pinCode, IProgressReporter reporter);
        X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow);
        X509Certificate2 GetDefaultCertificate();
    }
}
