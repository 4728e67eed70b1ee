/*
 * Declares three gateway operations: sending an already signed XML document, signing and then
 * sending it with a certificate and PIN, and checking a submission's status by reference number.
 * Every call takes an API key and a flag that selects the test gateway.
 */
using System.Xml;
using eDeklaracje.Common;
using FenvoFen.Forms;
using FenvoFen.Gateway;

namespace FenvoFen.Model
{
    public interface IETwDocumentGateway
    {
        FenvoFenSendFileReceipt Send(string fenvofenDocumentName, XmlDocument signedFenvofenDocument, string apiKey, bool useTestGateway, eDeklaracje.Common.IProgressReporter progressReporter);
        FenvoFenSendFileReceipt SignAndSend(string fenvofenDocumentName, XmlDocument fenvofenDocument, System.Security.Cryptography.X509Certificates.X509Certificate2 certificate, string pinCode, string apiKey, bool useTestGateway, eDeklaracje.Common.IProgressReporter progressReporter);
        FenvoFenStatus CheckStatus(string referenceNumber, string apiKey, bool useTestGateway);
    }
}
