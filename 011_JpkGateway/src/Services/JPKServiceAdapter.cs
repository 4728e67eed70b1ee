/*
 * Turns the given JPK files into an encrypted, signed upload and sends it. FormatData hashes,
 * zips, splits and AES-encrypts each file into a private temp folder and builds the InitUpload
 * document. SignData returns a signed copy of that document. SendSignedInitInfo posts the signed
 * copy, uploads the encrypted parts, finishes the upload and then deletes the temp files, so these
 * calls go in that order with the same InitUploadData. CheckStatus later asks for an upload's
 * state by its reference number, and each sending or status method builds its own proxy with
 * production or test addresses from appSettings.
 */
namespace Jpk.Gateway.Services {
    using System;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography.Xml;
    using System.Xml;
    using ICSharpCode.SharpZipLib.Zip;
    using Jpk.Gateway.Internals;
    using Jpk.Gateway.Internals.RestAPI;

    /// <summary>
    /// Kroki wysyłki pliku JPK: przygotowanie (ZIP, podział, szyfrowanie AES, dokument InitUpload), podpis
    /// dokumentu InitUpload, wysłanie go z częściami pliku oraz odczyt statusu. Adresy usługi (produkcyjne albo
    /// testowe) pochodzą z ustawień programu (appSettings).
    /// </summary>
    sealed class JPKServiceAdapter {
        /// <summary>
        /// Largest size in bytes of one plain archive part before encryption; PrepareFile divides
        /// by it, so it must be positive.
        /// </summary>
        private readonly int maxFileChunkSize;
        /// <summary>
        /// Makes GetAddress read the JpkTest… appSettings keys instead of the Jpk… ones.
        /// </summary>
        private readonly bool useTestGateway;

        public JPKServiceAdapter(int maxFileChunkSize, bool useTestGateway) {
            this.maxFileChunkSize = maxFileChunkSize;
            this.useTestGateway = useTestGateway;
        }

        /// <summary>
        /// Pakuje, dzieli i szyfruje plik oraz tworzy dokument InitUpload, który go opisuje.
        /// </summary>
        public InitUploadData FormatData(JPKFileData[] jpkFiles, JPKDocumentTypeEnum jpkType, RSACryptoServiceProvider keyEncryption) {
            if (keyEncryption == null)
                throw new GatewayException("Brak klucza publicznego do zaszyfrowania pliku JPK.");

            // One fresh 256-bit key and IV serve all files and parts of this call; the whole Aes
            // object goes into the configuration for InitUploadCreator, and the key also goes
            // there RSA-encrypted.
            Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.GenerateKey();
            aes.GenerateIV();

            // A randomly named folder under the temp path keeps this call's files apart from other
            // runs; after a successful return SendSignedInitInfo clears it through
            // InitUploadData.DeleteFiles.
            string workFolder = Path.Combine(Path.GetTempPath(), "jpk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workFolder);
            try {
                JPKConfigurationData configuration = new JPKConfigurationData();
                configuration.FormType = jpkType == JPKDocumentTypeEnum.Control ? data.JPKVATV7M : data.JPKV7MF;
                configuration.Aes = aes;
                // Encrypt with false uses PKCS#1 v1.5 padding, not OAEP, on the 32-byte AES key.
                configuration.EncryptionKey = keyEncryption.Encrypt(aes.Key, false);
                configuration.JPKFileList = jpkFiles.Select(f => PrepareFile(f, aes, workFolder)).ToArray();

                XmlDocument initUpload = new InitUploadCreator().CreateInitUploadXmlDocument(configuration);
                return new InitUploadData(configuration, initUpload, workFolder);
            } catch {
                // Cleanup errors are swallowed so the original exception reaches the caller; the
                // folder is removed only on failure, because on success the returned object still
                // needs its files.
                try { Directory.Delete(workFolder, true); } catch { }
                throw;
            }
        }

        /// <summary>
        /// Fills a JPKFileInfo for one source file: SHA-256 of the original, then a one-entry ZIP,
        /// then the encrypted parts with their paths, names and MD5 hashes.
        /// </summary>
        private JPKFileInfo PrepareFile(JPKFileData fileData, Aes aes, string workFolder) {
            JPKFileInfo result = new JPKFileInfo();
            result.FileData = fileData;
            // The hash covers the original, unzipped file, read in a separate pass from the
            // zipping below.
            using (SHA256 sha = SHA256.Create())
            using (FileStream fs = File.OpenRead(fileData.FilePath)) {
                result.FileAlgorithm = sha.ComputeHash(fs);
            }

            // Part names go into InitUpload, which cuts names to 55 characters, and the upload
            // addresses are matched by them, so the base name is kept short enough for the suffix.
            string fileName = new InitUploadCreator().CreateShortName(InitUploadCreator.CreateShortName(Path.GetFileName(fileData.FilePath)), 40);
            string zipPath = Path.Combine(workFolder, fileName + ".zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipPath))) {
                // The entry keeps the source file's full name; only the archive and part names use
                // the shortened one.
                zip.PutNextEntry(new ZipEntry(Path.GetFileName(fileData.FilePath)));
                using (FileStream fs = File.OpenRead(fileData.FilePath)) {
                    fs.CopyTo(zip);
                }
                zip.CloseEntry();
            }

            // The archive is cut into parts of at most maxFileChunkSize bytes, and each part is
            // encrypted on its own with the same key and IV.
            byte[] zipped = File.ReadAllBytes(zipPath);
            // From here the whole archive is held in memory, so the temporary ZIP can go at once.
            File.Delete(zipPath);
            // Ceiling division: with maxFileChunkSize 100 and a 250-byte archive, (250 + 99) / 100
            // gives 3 parts of 100, 100 and 50 bytes; Math.Max keeps one part even for an empty
            // array.
            int parts = Math.Max(1, (zipped.Length + this.maxFileChunkSize - 1) / this.maxFileChunkSize);
            result.SplittedFiles = new string[parts];
            result.SplittedFileHash = new string[parts];
            result.SplittedHashValues = new byte[parts][];
            for (int i = 0; i < parts; i++) {
                int offset = i * this.maxFileChunkSize;
                int length = Math.Min(this.maxFileChunkSize, zipped.Length - offset);
                byte[] encrypted;
                using (ICryptoTransform encryptor = aes.CreateEncryptor()) {
                    // TransformFinalBlock adds PKCS7 padding, so each part grows to the next
                    // multiple of 16, e.g. 100 bytes become 112 and 50 become 64; a new encryptor
                    // per part restarts CBC from the IV.
                    encrypted = encryptor.TransformFinalBlock(zipped, offset, length);
                }
                // Parts are numbered from 1 with three digits, so the first part of base name X is
                // X.zip.001.aes; this bare name, not the path, is stored in SplittedFileHash.
                string partName = string.Format(CultureInfo.InvariantCulture, "{0}.zip.{1:000}.aes", fileName, i + 1);
                string partPath = Path.Combine(workFolder, partName);
                File.WriteAllBytes(partPath, encrypted);
                result.SplittedFiles[i] = partPath;
                result.SplittedFileHash[i] = partName;
                using (MD5 md5 = MD5.Create()) {
                    // The MD5 is taken over the encrypted bytes as written to disk, not over the
                    // plain part.
                    result.SplittedHashValues[i] = md5.ComputeHash(encrypted);
                }
            }
            return result;
        }

        /// <summary>
        /// Podpisuje dokument InitUpload certyfikatem podatnika (podpis XML otoczony, z certyfikatem w KeyInfo).
        /// </summary>
        public XmlDocument SignData(InitUploadData initUploadData, X509Certificate2 certificate) {
            if (certificate == null)
                throw new GatewayException("Brak certyfikatu do podpisania dokumentu InitUpload.");

            // Signing works on a deep copy, so the document kept in initUploadData stays unsigned.
            XmlDocument document = (XmlDocument)initUploadData.InitUploadDocument.CloneNode(true);
            SignedXml signedXml = new SignedXml(document);
            // GetRSAPrivateKey returns null for a certificate without an RSA private key, and
            // ComputeSignature then fails.
            signedXml.SigningKey = certificate.GetRSAPrivateKey();
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            // An empty URI references the whole document; the enveloped transform leaves the
            // Signature element out of the digest, which is what allows appending it to the root
            // after signing.
            Reference reference = new Reference(string.Empty);
            reference.DigestMethod = SignedXml.XmlDsigSHA256Url;
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            return document;
        }

        /// <summary>
        /// Wysyła podpisany dokument InitUpload, części pliku i zakończenie wysyłki; zwraca numer referencyjny.
        /// </summary>
        public string SendSignedInitInfo(InitUploadData initUploadData, XmlDocument signedInitUploadInfo, IProgressReporter reporter) {
            // The finally block deletes the prepared parts whether the upload succeeds, fails or
            // is cancelled, so a retry needs a new FormatData call.
            try {
                JPKProxy proxy = this.CreateProxy();
                InitUploadResponse response = proxy.SendInitUpload(signedInitUploadInfo);

                // Cancellation is checked only once, after InitUpload has been accepted and before
                // any part is uploaded.
                if (ProgressHelper.IsCancellationPending(reporter))
                    throw new GatewayException("Wysyłka pliku JPK została anulowana.");

                JPKFileInfo fileInfo = initUploadData.Configuration.JPKFileList[0];
                ProgressHelper.ReportMessage(reporter, "Wysyłanie pliku JPK do US...");
                // Progress is counted in bytes: the work size is the summed size of the encrypted
                // part files.
                ProgressHelper.ReportStartWork(reporter, (int)fileInfo.SplittedFiles.Sum(f => new FileInfo(f).Length));
                proxy.SendFiles(fileInfo, response, reporter);
                ProgressHelper.ReportEndWork(reporter);

                ProgressHelper.ReportMessage(reporter, "Kończenie wysyłki...");
                // FinishUpload reuses the InitUpload response, so it must follow the upload of all
                // parts.
                proxy.SendFinishUpload(response);
                // This reference number is the value CheckStatus takes later.
                return response.ReferenceNumber;
            } finally {
                initUploadData.DeleteFiles();
            }
        }

        public JPKStatus CheckStatus(string referenceNumber) {
            StatusResponse response = this.CreateProxy().SendStatusRequest(referenceNumber);
            JPKStatus status = new JPKStatus();
            // The numeric code is turned into text with the invariant culture, so it reads the
            // same on any machine.
            status.Code = response.Code.ToString(CultureInfo.InvariantCulture);
            status.Description = response.Description;
            status.Details = response.Details;
            status.Upo = response.Upo;
            status.Timestamp = response.Timestamp;
            return status;
        }

        private JPKProxy CreateProxy() {
            // Each call builds a new proxy, reading all three addresses from appSettings again.
            return new JPKProxy(this.GetAddress("InitUploadUrl"), this.GetAddress("FinishUploadUrl"), this.GetAddress("StatusUrl"), false);
        }

        /// <summary>
        /// Adres usługi z ustawień: klucz JpkInitUploadUrl, JpkFinishUploadUrl, JpkStatusUrl, a dla bramki
        /// testowej JpkTestInitUploadUrl, JpkTestFinishUploadUrl, JpkTestStatusUrl.
        /// </summary>
        private string GetAddress(string name) {
            // For StatusUrl the key is JpkStatusUrl, or JpkTestStatusUrl with the test gateway; a
            // missing or empty value throws below.
            string key = (this.useTestGateway ? "JpkTest" : "Jpk") + name;
            string address = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(address))
                throw new GatewayException("Brak adresu bramki JPK w ustawieniach programu (" + key + ").");
            return address;
        }
    }
}
