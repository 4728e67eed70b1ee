/*
 * Signs and sends a JPK XML document through either a production or a test gateway, and checks
 * delivery status on the same pair. SignAndSend parses the XML into a form and checks the licence
 * for the form's date range. It then saves the XML under a sanitized name in the temp folder and
 * attaches a signature context built from the user's certificate and PIN. SendFile is called with
 * the key-encryption certificate's RSA key, the temp file is always deleted afterwards, and the
 * gateway's chunk size is kept for LastMaxFileChunkSizeUsed.
 */
using System;
using System.Linq;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Entities;
using Jpk.Gateway;
using Jpk.Forms;
using System.IO;
using eDeklaracje.Common;

namespace Jpk.Model
{
    /// <summary>
    /// Klasa reprezentująca bramę do wysyłki dokumentów JPK
    /// </summary>
    public class JpkDocumentGateway : IJpkDocumentGateway
    {
        /// <summary>
        /// Both gateways are fixed at construction; each call picks one by its useTestGateway flag.
        /// </summary>
        private readonly JPKGateway jpkGatewayProduction;
        private readonly JPKGateway jpkGatewayTest;
        private readonly ILicenseManager licenseManager;
        private readonly IJpkDocumentDataProvider jpkDataProvider;
        private readonly IExceptionLogger logger;

        /// <summary>
        /// Written only after a successful SendFile, so it stays 0 until then and keeps the
        /// previous value when a send throws.
        /// </summary>
        private int maxFileChunkSizeUsed;

        public JpkDocumentGateway(ILicenseManager licenseManager, 
            JPKGateway jpkGatewayProduction,
            JPKGateway jpkGatewayTest,
            IJpkDocumentDataProvider jpkDataProvider,
            IExceptionLogger logger)
        {
            if (jpkGatewayProduction == null)
                throw new ArgumentNullException("gateway");

            if (jpkGatewayTest == null)
                throw new ArgumentNullException("jpkGatewayTest");

            if (licenseManager == null)
                throw new ArgumentNullException("licenseManager");

            if (jpkDataProvider == null)
                throw new ArgumentNullException("jpkDataProvider");

            if (logger == null)
                throw new ArgumentNullException("logger");

            this.jpkGatewayProduction = jpkGatewayProduction;
            this.jpkGatewayTest = jpkGatewayTest;
            this.licenseManager = licenseManager;
            this.jpkDataProvider = jpkDataProvider;
            this.logger = logger;
        }

        public int LastMaxFileChunkSizeUsed
        {
            get
            {
                return this.maxFileChunkSizeUsed; 
            }
        }

        private void SetLastMaxFileChunkSizeUsed(int value)
        {
            this.maxFileChunkSizeUsed = value;
        }

        /// <summary>
        /// Podpisuje i wysyła dokument.
        /// </summary>
        /// <param name="jpkDocument"></param>
        /// <param name="certificate">certyfikat uzytkownika</param>
        /// <param name="certificateKeyEncryption">certyfikat klucza szyfrunącego</param>
        /// <param name="documentType">informacje czy test czy produkcja</param>
        /// <param name="pinCode">pin</param>
        /// <returns></returns>
        public JPKSendFileReceipt SignAndSend(
            string jpkDocumentName,
            XmlDocument jpkDocument,
            JpkDocumentType documentType,
            X509Certificate2 certificateKeyEncryption,
            X509Certificate2 certificate,
            string pinCode,
            bool useTestGateway, 
            eDeklaracje.Common.IProgressReporter progressReporter)
        {
            IJpkForm jpkForm = jpkDataProvider.GetJpkDocumentData(jpkDocumentName, jpkDocument);

            // A missing end of the period falls back to the other end, then to the creation date,
            // then to the current time; e.g. only DateTo 2020-03-31 set gives the range 2020-03-31
            // to 2020-03-31.
            DateTime dateFrom = jpkForm.DateFrom ?? jpkForm.DateTo ?? jpkForm.DateCreated ?? DateTime.Now;
            DateTime dateTo = jpkForm.DateTo ?? jpkForm.DateFrom ?? jpkForm.DateCreated ?? DateTime.Now;

            //1. w pierwszy kolejności weryfikuje czy użytkonik ma licencje na to chcę z JPK-u itp.
            if (!licenseManager.IsJpkDocumentLicensed(jpkForm.FormSystemCode, dateFrom.Date, dateTo.Date))
                throw new eDeklaracje.Model.InvalidLicenseException(BuildInfo.LicenseNotOwnedMessage);

            // Stays null when no reporter is given, and that null is passed to SendFile; otherwise
            // the common reporter is wrapped in the gateway's reporter interface.
            Jpk.Gateway.IProgressReporter jpkProgressRepoter = null;
            if (progressReporter != null)
                jpkProgressRepoter = new ProgressReporterAdapter(progressReporter);

            string tempPath = Path.GetTempPath();
            // Concatenating with an empty string turns a null name into an empty string, so the
            // Split inside sanitizing does not fail.
            string fileName = SanitizeFileName(string.Concat(jpkDocumentName, ""));
            string localFilePath = Path.Combine(tempPath, fileName);

            // Saved before the try block, so the finally block runs only once the file exists; a
            // file of the same name in the temp folder is overwritten.
            jpkDocument.Save(localFilePath);

            try
            {
                JPKFileData jpkFileData = new JPKFileData();
                jpkFileData.FormCode = jpkForm.FormCode;
                jpkFileData.FormSystemCode = jpkForm.FormSystemCode;
                jpkFileData.SchemaVersion = jpkForm.SchemaVersion;
                jpkFileData.FilePath = localFilePath;

                JPKDocumentTypeEnum documentTypeZpjk;
                // Only Production and Test are mapped; any other value throws after the temp file
                // is written, and the finally block still removes it.
                if (documentType == JpkDocumentType.Production)
                    documentTypeZpjk = JPKDocumentTypeEnum.Normal;
                else if (documentType == JpkDocumentType.Test)
                    documentTypeZpjk = JPKDocumentTypeEnum.Test;
                else
                    throw new ArgumentException("documentType");

                JPKGateway gateway;
                // The gateway choice does not depend on documentType, so a test document can go to
                // the production gateway and the reverse.
                if (!useTestGateway)
                    gateway = this.jpkGatewayProduction;
                else
                    gateway = this.jpkGatewayTest;

                // The gateway instance is shared between calls and its signature context is
                // replaced on each send.
                IDigitalSignatureContext jpkGatewaySignatureContext = new JpkGatewaySignatureContextAdapter(
                   new eDeklaracje.Model.DigitalSignatureContext(certificate, pinCode, this.logger));
                gateway.DigitalSignatureContext = jpkGatewaySignatureContext;

                // The as cast yields null when the public key is not an RSACryptoServiceProvider,
                // and that null is passed on to SendFile.
                var rsaCertyficate = certificateKeyEncryption.PublicKey.Key as System.Security.Cryptography.RSACryptoServiceProvider;
                var result = gateway.SendFile(jpkFileData, documentTypeZpjk, certificate, rsaCertyficate, jpkProgressRepoter);
                // Read after SendFile returns, so it reflects the gateway's chunk size after this
                // send.
                this.SetLastMaxFileChunkSizeUsed(gateway.MaxFileChunkSize);

                return result;
            }
            finally
            {
                // Delete failures are swallowed so they cannot replace the send result or an
                // exception already propagating.
                try
                {
                    File.Delete(localFilePath);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Only selects the gateway; the reference number is passed through unchecked.
        /// </summary>
        public JPKStatus CheckStatus(string referenceNumber, bool useTestGateway)
        {
            JPKGateway gateway;
            if (!useTestGateway)
                gateway = this.jpkGatewayProduction;
            else
                gateway = this.jpkGatewayTest;

            return gateway.CheckStatus(referenceNumber);
        }        

        private string SanitizeFileName(string fileName)
        {
            // Splitting on invalid file-name characters and joining with no separator removes them
            // outright; e.g. a:b becomes ab.
            string result = string.Join("", fileName.Split(Path.GetInvalidFileNameChars()));
            // Every remaining character outside the allowed set, including spaces and non-ASCII
            // letters, becomes an underscore; e.g. JPK VAT ż becomes JPK_VAT__.
            result = ReplaceInvalidChars(result);
            result = TruncateFileName(result, 45);
            return result;
        }

        internal static string ReplaceInvalidChars(string stringToSanitize)
        {
            // Matches exactly one character from the class; the typographic quotes and en dash are
            // allowed too, and the final - is a literal.
            System.Text.RegularExpressions.Regex allowedChars = 
                new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9_‘’!().,:?'–+#-]{1}$");
            char[] chars = stringToSanitize.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                var @char = chars[i];
                // Each character is tested on its own and replaced in place, so the string keeps
                // its length.
                if (!allowedChars.IsMatch(@char.ToString()))
                    chars[i] = '_';
            }

            return new string(chars);
        }

        /// <summary>
        ///  Obcina nazwę podrzuconego pliku
        /// </summary>
        /// <remarks>
        /// Chociaż system Windows pozwala na utworzenie 255 znakowej nazwy pliku,
        /// należy pamiętać, że Przesyłka Podmiotu, ma zbudowany mechanizm sprawdzania
        /// znaków i długości nazwy, przez co została ona ograniczona do 45 znaków.
        /// </remarks>
        /// <param name="filename">Nazwa pliku, którą należy skrócić.</param>
        /// <param name="limit">maksymalna długość nazwy pliku</param>
        /// <returns>Zwraca obciętą nazwę pliku.</returns>
        internal string TruncateFileName(string filename, int limit)
        {
            if (filename.Length > limit)
            {
                // The last dot marks the extension, and the extension length counts the dot
                // itself.
                int pi = filename.LastIndexOf('.');
                int extensionLength;
                if (pi >= 0)
                    extensionLength = filename.Length - pi;
                else
                    extensionLength = 0;

                // The extension is kept only when the dot is not the first character, it is at
                // most 15 characters with the dot, and it is shorter than the limit; e.g. a
                // 50-character name ending in .xml with limit 45 keeps its first 41 characters
                // plus .xml. Otherwise the name is simply cut to the limit.
                if (extensionLength < filename.Length && extensionLength > 0 &&
                    extensionLength <= 15 && extensionLength < limit)
                    return filename.Substring(0, limit - extensionLength) + 
                        filename.Substring(filename.Length - extensionLength);
                else
                    return filename.Substring(0, limit);

            }

            return filename;
        }
    }//cls
}//ns
