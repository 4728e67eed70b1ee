/*
 * Sends a signed XML document through one of two ePUAP gateways, production or test, chosen per
 * call by a flag. Before any gateway is touched, a call verification is run against the executing
 * assembly, and any exception from it ends the call. The license manager and logger are required
 * at construction.
 */
using System;
using ePuap.Gateway;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Common;
using System.Reflection;
using System.Windows.Forms;
using eDeklaracje.DataAccess;

namespace ePuap.Model
{
    /// <summary>
    /// Single gate to call a gateway
    /// </summary>
    public class EPuapDocumentGateway : IEPuapDocumentGateway
    {
        private readonly ILicenseManager _licenseManager;
        private readonly EPuapGateway _ePuapGateway;
        private readonly EPuapGateway _ePuapGatewayTest;
        private readonly IExceptionLogger _exceptionLogger;

        /// <summary>
        /// Every dependency is required, and a null one throws ArgumentNullException.
        /// </summary>
        public EPuapDocumentGateway(ILicenseManager licenseManager, EPuapGateway ePuapGatewayProduction,
                                    EPuapGateway ePuapGatewayTest, IExceptionLogger logger)
        {
            if (ePuapGatewayProduction == null) throw new ArgumentNullException("EPuapGatewayProduction in constructor");
            if (ePuapGatewayTest == null) throw new ArgumentNullException("ePuapGatewayTest in constructor");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager in constructor");
            if (logger == null) throw new ArgumentNullException("logger in constructor");

            _ePuapGateway = ePuapGatewayProduction;
            _ePuapGatewayTest = ePuapGatewayTest;
            _licenseManager = licenseManager;
            _exceptionLogger = logger;
        }

        #region IEPuapDocumentGateway Members


        /// <summary>
        /// useTestGateway picks the gateway, while testTransmissionOnlyValidate is forwarded
        /// unchanged to the chosen gateway's SendDocument. The reporter argument is not passed on.
        /// The receipt is returned as the gateway produced it.
        /// </summary>
        public EPuapSendDocumentReceipt SendDocument(string senderId, string destinationAddress, string responseAddress,
                                                     bool testTransmissionOnlyValidate, string documentName,
                                                     XmlDocument xmlDocument, X509Certificate2 certificate,
                                                     bool useTestGateway, IProgressReporter reporter)
        {
            try
            {
                // Runs before gateway selection, so a failed verification stops the call without
                // contacting either gateway.
                MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetExecutingAssembly());
            }
            catch (Exception e)
            {
                throw e;
            }

            EPuapGateway gateway;
            if (!useTestGateway)
                gateway = _ePuapGateway;
            else
                gateway = _ePuapGatewayTest;

            EPuapSendDocumentReceipt sendDocumentReceipt = gateway.SendDocument(senderId, destinationAddress,
                                                                                responseAddress,
                                                                                testTransmissionOnlyValidate, documentName,
                                                                                xmlDocument, certificate);

            return sendDocumentReceipt;
        }


        #endregion
    }
}
