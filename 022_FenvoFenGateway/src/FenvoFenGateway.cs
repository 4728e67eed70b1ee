using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using FenvoFen.Gateway.Internals.RestAPI;

namespace FenvoFen.Gateway
{
    /// <summary>
    /// Sends writ files to the FenvoFen REST API and checks their processing status. Every call
    /// carries ApiKey; the address comes from the settings (FenvoFenApiAddress, or
    /// FenvoFenTestApiAddress for the test gateway) unless ApiAddress is set.
    /// </summary>
    public class FenvoFenGateway
    {
        private bool useTestGateway = true;
        private string apiAddress;

        /// <summary>
        /// Whether to use the test service instead of the production one; true by default.
        /// </summary>
        public bool UseTestGateway
        {
            get { return this.useTestGateway; }
            set { this.useTestGateway = value; }
        }

        /// <summary>
        /// The taxpayer's key, sent in the X-API-Key header.
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Asked for the signing context before a file is signed and released after.
        /// </summary>
        public IDigitalSignatureContext DigitalSignatureContext { get; set; }

        /// <summary>
        /// Base address of the REST API.
        /// </summary>
        public string ApiAddress
        {
            get { return this.apiAddress ?? ConfigurationManager.AppSettings[this.useTestGateway ? "FenvoFenTestApiAddress" : "FenvoFenApiAddress"]; }
            set { this.apiAddress = value; }
        }

        /// <summary>
        /// Sends <paramref name="fileData"/>. With a certificate, the file at FilePath is signed
        /// into SignedFilePath first; the file at SignedFilePath is the one sent.
        /// </summary>
        public FenvoFenSendFileReceipt SendFile(FenvoFenFileData fileData, X509Certificate2 certificate, IProgressReporter reporter)
        {
            if (certificate != null)
            {
                TryAcquireDigitalSignatureContext();
                try
                {
                    SignFile(fileData.FilePath, fileData.SignedFilePath, certificate);
                }
                catch (Exception e)
                {
                    throw new CryptographicException("Zakończenie operacji na podpisie cyfrowym nie powiodło się", e);
                }
                finally
                {
                    TryReleasingDigitalSignatureContext();
                }
            }

            FenvoFenProxy proxy = new FenvoFenProxy(ApiAddress, ApiKey, true);
            using (UploadedDocument document = new UploadedDocument(fileData.SignedFilePath, fileData.FormSystemCode, fileData.SchemaVersion))
            {
                FenvoFenProxy_ResponseStatus response = proxy.UploadDocuments(document, reporter);
                reporter.ReportEndWork();
                return new FenvoFenSendFileReceipt(response.Uduid, response.Status);
            }
        }

        /// <summary>
        /// Status of the writ with the reference number a send receipt gave.
        /// </summary>
        public FenvoFenStatus CheckStatus(string referenceNumber)
        {
            FenvoFenProxy proxy = new FenvoFenProxy(ApiAddress, ApiKey, true);
            return proxy.CheckDocumentStatus(referenceNumber).Status;
        }

        /// <summary>
        /// Adds an enveloped XML signature made with the certificate's private key.
        /// </summary>
        private static void SignFile(string filePath, string signedFilePath, X509Certificate2 certificate)
        {
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.Load(filePath);

            SignedXml signedXml = new SignedXml(document);
            signedXml.SigningKey = certificate.GetRSAPrivateKey();
            Reference reference = new Reference(string.Empty);
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo = new KeyInfo();
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.ComputeSignature();

            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            document.Save(signedFilePath);
        }

        private void TryAcquireDigitalSignatureContext()
        {
            if (DigitalSignatureContext != null)
            {
                try
                {
                    DigitalSignatureContext.AcquireContext();
                }
                catch { }
            }
        }

        private void TryReleasingDigitalSignatureContext()
        {
            if (DigitalSignatureContext != null)
            {
                try
                {
                    DigitalSignatureContext.ReleaseContext();
                }
                catch { }
            }
        }
    }
}
