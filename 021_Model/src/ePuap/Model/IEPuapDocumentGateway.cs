/*
 * Contract for sending a signed XML document through a chosen ePUAP gateway and returning its
 * receipt.
 */
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Common;
using ePuap.Gateway;
using System.Xml;
using System.Windows.Forms;
using eDeklaracje.DataAccess;

namespace ePuap.Model
{
    public interface IEPuapDocumentGateway
    {
        /// <summary>
        /// The two booleans are independent: one picks the test or production gateway, the other is
        /// passed to that gateway.
        /// </summary>
        EPuapSendDocumentReceipt SendDocument(string senderId, string destinationAddress, string responseAddress,
                                              bool testTransmissionOnlyValidate,
                                              string documentName, XmlDocument xmlDocument,
                                              X509Certificate2 certificate,
                                              bool useTestGateway, IProgressReporter reporter);
    }
}
