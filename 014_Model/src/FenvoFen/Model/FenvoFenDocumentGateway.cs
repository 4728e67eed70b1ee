/*
 * Uploads documents to the production or test gateway and queries their status. SignAndSend checks
 * the license against the form data, writes the XML to a temporary file with a sanitised name,
 * builds the file data and an optional signing context, and then calls SendFile on the chosen
 * gateway. The two gateway instances live as long as this object, and their ApiKey and
 * DigitalSignatureContext are overwritten on every call. Those assignments therefore have to come
 * immediately before SendFile or CheckStatus. The temporary upload file is deleted whatever the
 * outcome.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using FenvoFen.Forms;
using FenvoFen.Gateway;
using eDeklaracje.Common;
using eDeklaracje.Model;

namespace FenvoFen.Model
{
    public class FenvoFenDocumentGateway : IETwDocumentGateway
    {
        /// <summary>
        /// Shared gateway instances; their per-call settings are changed by each Send and
        /// CheckStatus.
        /// </summary>
        private readonly FenvoFenGateway _fenvofenGatewayProduction;
        private readonly FenvoFenGateway _fenvofenGatewayTest;
        private readonly ILicenseManager _licenseManager;
        private readonly IETwDocumentDataProvider _fenvofenDataProvider;
        private readonly IExceptionLogger _logger;

        public FenvoFenDocumentGateway(ILicenseManager licenseManager, FenvoFenGateway fenvofenGatewayProduction, FenvoFenGateway fenvofenGatewayTest, IETwDocumentDataProvider fenvofenDataProvider, IExceptionLogger logger)
        {
            if (fenvofenGatewayProduction == null)
                throw new ArgumentNullException("fenvofenGatewayProduction");
            if (fenvofenGatewayTest == null)
                throw new ArgumentNullException("fenvofenGatewayTest");
            if (licenseManager == null)
                throw new ArgumentNullException("licenseManager");
            if (fenvofenDataProvider == null)
                throw new ArgumentNullException("fenvofenDataProvider");
            if (logger == null)
                throw new ArgumentNullException("logger");

            _fenvofenGatewayProduction = fenvofenGatewayProduction;
            _fenvofenGatewayTest = fenvofenGatewayTest;
            _licenseManager = licenseManager;
            _fenvofenDataProvider = fenvofenDataProvider;
            _logger = logger;
        }

        /// <param name="useTestGateway">Jeżeli true używa bramki testowej w przeciwnymi razie tej produkcyjnej</param>
        public FenvoFenSendFileReceipt Send(string fenvofenDocumentName, XmlDocument signedFenvofenDocument, string apiKey, bool useTestGateway, eDeklaracje.Common.IProgressReporter progressReporter)
        {
            // A null certificate and PIN make SignAndSend skip signing and upload the given XML as
            // it is.
            return SignAndSend(fenvofenDocumentName, signedFenvofenDocument, null, null, apiKey, useTestGateway, progressReporter);
        }

        /// <summary>
        /// The license check runs before any file is written, so an unlicensed form never reaches
        /// the temporary folder or the gateway.
        /// </summary>
        public FenvoFenSendFileReceipt SignAndSend(string fenvofenDocumentName, XmlDocument fenvofenDocument, X509Certificate2 certificate, string pinCode, string apiKey, bool useTestGateway, eDeklaracje.Common.IProgressReporter progressReporter)
        {
            try
            {
                // Any exception from VerifyCall stops the send before the form is parsed.
                MethodCallVerifier.VerifyCall(Assembly.GetExecutingAssembly());
            }
            catch (Exception exception)
            { throw exception; }

            IETwDocumentForm fenvoFenDocumentForm = _fenvofenDataProvider.GetFenvoFenDocumentData(fenvofenDocumentName, fenvofenDocument);

            // Uses the same date fallbacks as CanSaveFenvoFenDocument, so saving and sending check
            // the license against the same dates.
            DateTime from = fenvoFenDocumentForm.DateFrom ?? fenvoFenDocumentForm.DateTo ?? fenvoFenDocumentForm.DateCreated ?? DateTime.Today;
            DateTime to = fenvoFenDocumentForm.DateTo ?? fenvoFenDocumentForm.DateFrom ?? fenvoFenDocumentForm.DateCreated ?? DateTime.Today;
            DateTime generated = fenvoFenDocumentForm.DateCreated ?? DateTime.Today;

            if (!_licenseManager.IsFenvoFenDocumentLicensed(fenvoFenDocumentForm.FormType.FormSystemCode, from.Date, to.Date, generated.Date))
                throw new InvalidLicenseException("Posiadana licencja nie uprawnia do wysyłania e-Twinning.");

            FenvoFen.Gateway.IProgressReporter gatewayProgressReporter = null;
            if (progressReporter != null)
            {
                // Wraps the caller's reporter for the gateway's own reporter interface; without a
                // caller reporter, the gateway gets null.
                gatewayProgressReporter = new ProgressReporterAdapter(progressReporter);
            }

            string tempDirectory = Path.GetTempPath(); // moze wystąpić wyjątek System.Security.SecurityException
            // Invalid file-name characters are replaced first; for example, "A/B" gives
            // "A_B.xadesSigned.xml" before the final 45-character limit is applied.
            string signedFileNameSafe = GetSafeFileName(fenvofenDocumentName + ".xadesSigned.xml");
            string uploadFilePath = Path.Combine(tempDirectory, signedFileNameSafe);

            // Same encoding and formatting as SaveFenvoFenDocument: UTF-8 without a byte-order
            // mark and no indentation.
            using (XmlTextWriter tw = new XmlTextWriter(uploadFilePath, new UTF8Encoding(false)))
            {
                tw.Formatting = Formatting.None;
                fenvofenDocument.Save(tw);
            }

            try
            {

                bool isNeedSigning = certificate != null;
                var fenvofenFileData = new FenvoFenFileData
                {
                    FormCode = fenvoFenDocumentForm.FormType.FormCode,
                    FormSystemCode = fenvoFenDocumentForm.FormType.FormSystemCode,
                    SchemaVersion = fenvoFenDocumentForm.FormType.SchemaVersion,
                    FilePath = uploadFilePath,
                };

                IDigitalSignatureContext gatewaySignatureContext = null;
                if (isNeedSigning)
                {
                    // With signing, the gateway gets a separate output path (upload path plus
                    // ".Signed"). Without signing, both paths name the same file, so the gateway
                    // reads the XML as given.
                    fenvofenFileData.SignedFilePath = string.Concat(uploadFilePath, ".Signed");
                    gatewaySignatureContext = new FenvoFenGatewaySignatureContextAdapter(new DigitalSignatureContext(certificate, pinCode, _logger));
                }
                else
                {
                    fenvofenFileData.SignedFilePath = fenvofenFileData.FilePath;
                }

                FenvoFenGateway fenvofenGateway;
                if(!useTestGateway)
                    fenvofenGateway =  _fenvofenGatewayProduction;
                else
                    fenvofenGateway = _fenvofenGatewayTest;

                // Set on every call, to null when no signing is needed, so a context from an
                // earlier call is not reused.
                fenvofenGateway.DigitalSignatureContext = gatewaySignatureContext;
                fenvofenGateway.ApiKey = apiKey;
                return fenvofenGateway.SendFile(fenvofenFileData, certificate, gatewayProgressReporter);
            }
            finally
            {
                // Deletion failures are ignored so that they cannot replace the send result or the
                // original exception.
                try
                {
                    File.Delete(uploadFilePath);
                }
                catch
                {
                }
            }
        }

        /// <param name="useTestGateway">Jeżeli true używa bramki testowej w przeciwnymi razie tej produkcyjnej</param>
        public FenvoFenStatus CheckStatus(string referenceNumber, string apiKey, bool useTestGateway)
        {
            // Any exception from VerifyCall ends the status query before a gateway is chosen.
            try
            {
                MethodCallVerifier.VerifyCall(Assembly.GetExecutingAssembly());
            }
            catch (Exception exception)
            { throw exception; }

            // The caller must pass the same test or production choice that was used when sending;
            // the controller stores it in SendUsedTestGateway.
            FenvoFenGateway fenvofenGateway;
            if (!useTestGateway)
                fenvofenGateway = _fenvofenGatewayProduction;
            else
                fenvofenGateway = _fenvofenGatewayTest;

            fenvofenGateway.ApiKey = apiKey;
            return fenvofenGateway.CheckStatus(referenceNumber);
        }

        /// <summary>
        /// Cleans the name in three steps: split on the platform's invalid file-name characters and
        /// join with "_", replace any character outside the whitelist, then truncate to 45
        /// characters.
        /// </summary>
        private string GetSafeFileName(string fileName)
        {
            string pathNameSafe = String.Join("_", fileName.Split(Path.GetInvalidFileNameChars()));
            pathNameSafe = ReplaceInvalidFileChars(pathNameSafe);
            pathNameSafe = TruncateFileName(pathNameSafe, 45);
            
            return pathNameSafe;
        }

        /// <summary>
        /// Checks each character on its own against the whitelist pattern and replaces every other
        /// character with '_', so the length never changes. For example, "Zażółć.xml" becomes
        /// "Za____.xml".
        /// </summary>
        internal static string ReplaceInvalidFileChars(string fileName)
        {
            Regex reg = new Regex(@"[a-zA-Z0-9_~`&#!$+\-,()%:;\ \.\=\x27\@\[\]\^\{\}]");
            char[] characters = fileName.ToCharArray();
            for (int i = 0; i < characters.Length; i++)
            {
                char ch = characters[i];
                if (!reg.IsMatch(ch.ToString()))
                    characters[i] = '_';
            }
            return new string(characters);
        }

        /// <summary>
        /// Keeps the extension (from the last dot to the end) when it is 1 to 15 characters long
        /// and shorter than both the name and maxLength; otherwise it simply cuts at maxLength. For
        /// example, a 50-character name ending in ".xml" becomes its first 41 characters plus
        /// ".xml", 45 in all.
        /// </summary>
        internal string TruncateFileName(string fileName, int maxLength)
        {
            if (fileName.Length > maxLength)
            {
                int lastIndexOfDot = fileName.LastIndexOf('.');
                int extensionLength;
                if (lastIndexOfDot >= 0)
                    extensionLength = fileName.Length - lastIndexOfDot;
                else
                    extensionLength = 0;

                if (extensionLength < fileName.Length && extensionLength > 0 && extensionLength <= 15 && extensionLength < maxLength)
                    return fileName.Substring(0, maxLength - extensionLength) + fileName.Substring(fileName.Length - extensionLength, extensionLength);
                return fileName.Substring(0, maxLength);
            }
            return fileName;
        }
    }
}
