namespace Jpk.Gateway {
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Security;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Web.Script.Serialization;
    using ICSharpCode.SharpZipLib.Zip;
    using System.ComponentModel;
    using System.Security.Cryptography.X509Certificates;
    using System.IO;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;
    using System.Linq;
    using System.Security.Cryptography.Xml;
    using System.Threading;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.RegularExpressions;
    using Infra.Net.BCHttps;

    namespace Internals.RestAPI {
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class DocumentTypeFileSignatureList : ArrayOfFileSignatureType {
            
            private int filesNumberField;

            public DocumentTypeFileSignatureList() {
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int filesNumber {
                get {
                    return this.filesNumberField;
                }
                set {
                    this.filesNumberField = value;
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class DocumentTypeHashValue : HashValueSHAType {
            public DocumentTypeHashValue() {
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class EncryptionAESIVType {
            
            private string bytesField;
            
            private string encodingField;
            
            private string valueField;

            public EncryptionAESIVType() {
                this.bytesField = "16";
                this.encodingField = "Base64";
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string bytes {
                get {
                    return this.bytesField;
                }
                set {
                    this.bytesField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string encoding {
                get {
                    return this.encodingField;
                }
                set {
                    this.encodingField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
            public string Value {
                get {
                    return this.valueField;
                }
                set {
                    this.valueField = value;
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class EncryptionKeyRSAType {
            
            private string algorithmField;
            
            private string modeField;
            
            private string paddingField;
            
            private string encodingField;
            
            private string valueField;

            public EncryptionKeyRSAType() {
                this.algorithmField = "RSA";
                this.modeField = "ECB";
                this.paddingField = "PKCS1Padding";
                this.encodingField = "Base64";
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string algorithm {
                get {
                    return this.algorithmField;
                }
                set {
                    this.algorithmField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string mode {
                get {
                    return this.modeField;
                }
                set {
                    this.modeField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string padding {
                get {
                    return this.paddingField;
                }
                set {
                    this.paddingField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string encoding {
                get {
                    return this.encodingField;
                }
                set {
                    this.encodingField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
            public string Value {
                get {
                    return this.valueField;
                }
                set {
                    this.valueField = value;
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class FileSignatureTypeHashValue : HashValueMD5Type {
            public FileSignatureTypeHashValue() {
            }
        }

        class FinishUploadRequest {
            public FinishUploadRequest() {
            }

            public string ReferenceNumber { get; set; }
            public string[] AzureBlobNameList { get; set; }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class HashValueMD5Type {
            
            private string algorithmField;
            
            private string encodingField;
            
            private string valueField;

            public HashValueMD5Type() {
                this.algorithmField = "MD5";
                this.encodingField = "Base64";
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string algorithm {
                get {
                    return this.algorithmField;
                }
                set {
                    this.algorithmField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string encoding {
                get {
                    return this.encodingField;
                }
                set {
                    this.encodingField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
            public string Value {
                get {
                    return this.valueField;
                }
                set {
                    this.valueField = value;
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class HashValueSHAType {
            
            private string algorithmField;
            
            private string encodingField;
            
            private string valueField;

            public HashValueSHAType() {
                this.algorithmField = "SHA-256";
                this.encodingField = "Base64";
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string algorithm {
                get {
                    return this.algorithmField;
                }
                set {
                    this.algorithmField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string encoding {
                get {
                    return this.encodingField;
                }
                set {
                    this.encodingField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
            public string Value {
                get {
                    return this.valueField;
                }
                set {
                    this.valueField = value;
                }
            }
        }

        class Header {
            public Header() {
            }

            public string Key { get; set; }
            public string Value { get; set; }
        }

        sealed class InitUploadCreator {
            private Lazy<XmlCreator<InitUploadType>> creator = new Lazy<XmlCreator<InitUploadType>>(() => new XmlCreator<InitUploadType>(false));

            public XmlDocument CreateInitUploadXmlDocument(JPKConfigurationData configuration) {
                if ((configuration.EncryptionKey == null) || (configuration.EncryptionKey.Length == 0))
                    throw new InvalidOperationException(data.InvalidEncryptionKey);

                if (configuration.JPKFileList.Length != 1)
                    throw new InvalidOperationException(data.BadMultipleList);

                InitUploadType initUploadData = new InitUploadType();

                if (configuration.FormType == data.JPKV7MF) {
                    initUploadData.DocumentType = InitUploadTypeDocumentType.JPK;
                }
                else if (configuration.FormType == data.JPKVATV7M) {
                    initUploadData.DocumentType = InitUploadTypeDocumentType.JPKAH;
                }
                else
                    throw new InvalidOperationException(data.ErrUnknownFormType + configuration.FormType);

                initUploadData.EncryptionKey = new InitUploadTypeEncryptionKey();
                initUploadData.EncryptionKey.Value = Convert.ToBase64String(configuration.EncryptionKey);
                initUploadData.DocumentList = CreateDocumentListType(configuration);

                XmlDocument result = creator.Value.CreateXmlDocument(initUploadData);

                XmlNode documentNode = result.SelectSingleNode(data.provDomainChildName);
                documentNode.Attributes.RemoveNamedItem(data.dsAttrName);
                documentNode.Attributes.RemoveNamedItem(data.pbxAttrName);

                return result;
            }

            ArrayOfDocumentType CreateDocumentListType(JPKConfigurationData configuration) {
                return new ArrayOfDocumentType() {
                    Document = CreateArrayOfDocumentTypeDocument(configuration.Aes, configuration.JPKFileList[0]),
                };
            }

            ArrayOfDocumentTypeDocument CreateArrayOfDocumentTypeDocument(Aes aes, JPKFileInfo jpkFileData) {
                ArrayOfDocumentTypeDocument result = new ArrayOfDocumentTypeDocument();

                result.FormCode = new DocumentTypeFormCode();
                result.FormCode.schemaVersion = jpkFileData.FileData.SchemaVersion;
                result.FormCode.systemCode = jpkFileData.FileData.FormSystemCode;
                result.FormCode.Value = jpkFileData.FileData.FormCode;

                result.FileName = CreateShortName(CreateShortName(Path.GetFileName(jpkFileData.FileData.FilePath)), 55);
                result.ContentLength = new FileInfo(jpkFileData.FileData.FilePath).Length;
                result.HashValue = new DocumentTypeHashValue();
                result.HashValue.Value = Convert.ToBase64String(jpkFileData.FileAlgorithm);

                result.FileSignatureList = new DocumentTypeFileSignatureList();
                result.FileSignatureList.Encryption = new ArrayOfFileSignatureTypeEncryption();
                result.FileSignatureList.Encryption.Item = new ArrayOfFileSignatureTypeEncryptionAES();
                result.FileSignatureList.Encryption.Item.IV = new ArrayOfFileSignatureTypeEncryptionAESIV();
                result.FileSignatureList.Encryption.Item.IV.Value = Convert.ToBase64String(aes.IV);
                result.FileSignatureList.filesNumber = jpkFileData.SplittedFiles.Length;
                result.FileSignatureList.Packaging = new ArrayOfFileSignatureTypePackaging();
                result.FileSignatureList.Packaging.Item = new ArrayOfFileSignatureTypePackagingSplitZip();
                result.FileSignatureList.FileSignature =  new FileSignatureType[jpkFileData.SplittedFiles.Length];
                for (int i = 0; i < jpkFileData.SplittedFiles.Length; i++) {
                    FileSignatureType fileSignature = new FileSignatureType();
                    fileSignature.OrdinalNumber = i + 1;
                    fileSignature.FileName = CreateShortName(CreateShortName(jpkFileData.SplittedFileHash[i]), 55);
                    fileSignature.ContentLength = (int)new FileInfo(jpkFileData.SplittedFiles[i]).Length;
                    fileSignature.HashValue = new FileSignatureTypeHashValue();
                    fileSignature.HashValue.Value = Convert.ToBase64String(jpkFileData.SplittedHashValues[i]);
                    result.FileSignatureList.FileSignature[i] = fileSignature;
                }

                return result;
            }

            internal static string CreateShortName(String origFileName) {
                Regex reg = new Regex(data.nameFilterRegExp);
                char[] nameChars = origFileName.ToCharArray();
                for (int i = 0; i < nameChars.Length; i++) {
                    char ch = nameChars[i];
                    if (!reg.IsMatch(ch.ToString())) {
                        nameChars[i] = '_';
                    }
                }
                return new string(nameChars);
            }

            internal string CreateShortName(String origFileName, int maxLength) {
                if (origFileName.Length <= maxLength)
                    return origFileName;

                int extensionStartIndex = origFileName.LastIndexOf('.');
                int extensionLength;
                if (extensionStartIndex >= 0) {
                    extensionLength = origFileName.Length - extensionStartIndex;
                }
                else {
                    extensionLength = 0;
                }

                if ((extensionLength < origFileName.Length) && (extensionLength > 0) && (extensionLength <= 15) && (extensionLength < maxLength)) {
                    return origFileName.Substring(0, maxLength - extensionLength) + origFileName.Substring(origFileName.Length - extensionLength);
                }

                return origFileName.Substring(0, maxLength);
            }
        }

        class InitUploadResponse {
            public InitUploadResponse() {
            }

            public string ReferenceNumber { get; set; }
            public int TimeoutInSec { get; set; }
            public RequestToUploadFile[] RequestToUploadFileList { get; set; }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-dokumenty.mf.gov.pl")]
        [System.Xml.Serialization.XmlRootAttribute("InitUpload", Namespace = "http://e-dokumenty.mf.gov.pl", IsNullable = false)]
        public partial class InitUploadType {
            
            private InitUploadTypeDocumentType documentTypeField;
            
            private string versionField;
            
            private InitUploadTypeEncryptionKey encryptionKeyField;
            
            private ArrayOfDocumentType documentListField;

            public InitUploadType() {
                this.versionField = "1.0";
            }
            
            /// <remarks/>
            public InitUploadTypeDocumentType DocumentType {
                get {
                    return this.documentTypeField;
                }
                set {
                    this.documentTypeField = value;
                }
            }
            
            /// <remarks/>
            public string Version {
                get {
                    return this.versionField;
                }
                set {
                    this.versionField = value;
                }
            }
            
            /// <remarks/>
            public InitUploadTypeEncryptionKey EncryptionKey {
                get {
                    return this.encryptionKeyField;
                }
                set {
                    this.encryptionKeyField = value;
                }
            }
            
            /// <remarks/>
            public ArrayOfDocumentType DocumentList {
                get {
                    return this.documentListField;
                }
                set {
                    this.documentListField = value;
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
        public partial class InitUploadTypeEncryptionKey : EncryptionKeyRSAType {
            public InitUploadTypeEncryptionKey() {
            }
        }

        sealed class JPKProxy {
            private string initApiUrl;
            private string finishApiUrl;
            private string statusApiUrl;
            private bool workaroundSSL;

            public JPKProxy(string initApiUrl, string finishApiUrl, string statusApiUrl, bool workaroundSSL) {
                this.initApiUrl = initApiUrl;
                this.finishApiUrl = finishApiUrl;
                this.statusApiUrl = statusApiUrl;
                this.workaroundSSL = workaroundSSL;
            }

            internal InitUploadResponse SendInitUpload(XmlDocument dataToSend) {
                InitUploadResponse iniUploadResponse = null;

                if (workaroundSSL) {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, error) => { return error == SslPolicyErrors.None; };
                }

                WebRequest request = CreateRequest(initApiUrl);
                request.Method = "POST";
                byte[] data = System.Text.Encoding.UTF8.GetBytes(dataToSend.OuterXml);
                request.ContentType = "application/xml";
                request.ContentLength = data.Length;
                using (System.IO.Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
                try {
                    using (WebResponse response = request.GetResponse()) {
                        byte[] respData = ReadResponseData(response);
                        string output = System.Text.Encoding.UTF8.GetString(respData);
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        iniUploadResponse = serializer.Deserialize<InitUploadResponse>(output);
                    }
                }
                catch (System.Net.WebException webex) {
                    if (webex.Response == null)
                        throw;
                    using (WebResponse response = webex.Response) {
                        string errorText = string.Empty;
                        if (response.ContentLength > 0) {
                            byte[] respData = ReadResponseData(response);
                            errorText = System.Text.Encoding.UTF8.GetString(respData);
                        }
                        HttpStatusCode status = GetResponseStatus(response);
                        throw new ApplicationException("Bład " + status.ToString() + ": " + errorText);
                    }
                }

                return iniUploadResponse;
            }

            internal void SendFinishUpload(InitUploadResponse dataFromProvider) {
                if (workaroundSSL) {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, error) => { return error == SslPolicyErrors.None; };
                }

                FinishUploadRequest data = new FinishUploadRequest();
                data.ReferenceNumber = dataFromProvider.ReferenceNumber;
                data.AzureBlobNameList = dataFromProvider.RequestToUploadFileList.Select(s => s.BlobName).ToArray();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                string dataToSend = serializer.Serialize(data);

                WebRequest request = CreateRequest(finishApiUrl);
                request.Method = "POST";
                byte[] dataToSendBytes = System.Text.Encoding.UTF8.GetBytes(dataToSend);
                request.ContentType = "application/json";
                request.ContentLength = dataToSendBytes.Length;
                using (System.IO.Stream stream = request.GetRequestStream()) {
                    stream.Write(dataToSendBytes, 0, dataToSendBytes.Length);
                }
                try {
                    using (WebResponse response = request.GetResponse()) {
                        byte[] respData = ReadResponseData(response);
                        string output = System.Text.Encoding.UTF8.GetString(respData);
                    }
                }
                catch (System.Net.WebException webex) {
                    if (webex.Response == null)
                        throw;
                    using (WebResponse response = webex.Response) {
                        string errorText = string.Empty;
                        if (response.ContentLength > 0) {
                            byte[] respData = ReadResponseData(response);
                            errorText = System.Text.Encoding.UTF8.GetString(respData);
                        }
                        HttpStatusCode status = GetResponseStatus(response);
                        throw new ApplicationException("Bład " + status.ToString() + ": " + errorText);
                    }
                }
            }

            internal StatusResponse SendStatusRequest(string processingID) {
                StatusResponse statusResponse = null;

                string requestUrl = statusApiUrl + data.processingIDPath + processingID;

                if (workaroundSSL) {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, error) => { return error == SslPolicyErrors.None; };
                }

                WebRequest request = CreateRequest(requestUrl);
                request.Method = "GET";
                try {
                    using (WebResponse response = request.GetResponse()) {
                        byte[] respData = ReadResponseData(response);
                        string output = System.Text.Encoding.UTF8.GetString(respData);
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        statusResponse = serializer.Deserialize<StatusResponse>(output);
                    }
                }
                catch (System.Net.WebException webex) {
                    if (webex.Response == null)
                        throw;
                    using (WebResponse response = webex.Response) {
                        string errorText = string.Empty;
                        if (response.ContentLength > 0) {
                            byte[] respData = ReadResponseData(response);
                            errorText = System.Text.Encoding.UTF8.GetString(respData);
                        }
                        HttpStatusCode status = GetResponseStatus(response);
                        throw new ApplicationException("Bład " + status.ToString() + ": " + errorText);
                    }
                }

                return statusResponse;
            }

            internal void SendFiles(JPKFileInfo jpkFileData, InitUploadResponse dataFromProvider, IProgressReporter progressReporter) {
                for (int i = 0; i < jpkFileData.SplittedFiles.Length; i++) {
                    string blobName = jpkFileData.SplittedFileHash[i];
                    RequestToUploadFile fileInfo = dataFromProvider.RequestToUploadFileList.FirstOrDefault(f => f.BlobName == blobName);
                    SendFile(jpkFileData.SplittedFiles[i], fileInfo, progressReporter);
                }
            }


            internal HttpStatusCode SendFile(string filePath, RequestToUploadFile fileInfo, IProgressReporter progressReporter) {
                WebRequest request = CreateRequest(fileInfo.Url);
                request.Method = fileInfo.Method;
                request.ContentLength = new FileInfo(filePath).Length;
                foreach (Header header in fileInfo.HeaderList) {
                    request.Headers.Add(header.Key, header.Value);
                }
                byte[] buffer = new byte[1024 * 128];
                using (FileStream fs = File.OpenRead(filePath)) {
                    using (Stream stream = request.GetRequestStream()) {
                        int reads = fs.Read(buffer, 0, buffer.Length);
                        while (reads > 0) {
                            stream.Write(buffer, 0, reads);
                            Services.ProgressHelper.ReportProgress(progressReporter, reads);
                            reads = fs.Read(buffer, 0, buffer.Length);
                        }
                    }
                }
                try {
                    using (WebResponse response = request.GetResponse()) {
                        byte[] respData = ReadResponseData(response);
                        string output = System.Text.Encoding.UTF8.GetString(respData);
                        return GetResponseStatus(response);
                    }
                }
                catch (System.Net.WebException webex) {
                    if (webex.Response == null)
                        throw;
                    using (WebResponse response = webex.Response) {
                        string errorText = string.Empty;
                        if (response.ContentLength > 0) {
                            byte[] respData = ReadResponseData(response);
                            errorText = System.Text.Encoding.UTF8.GetString(respData);
                        }
                        HttpStatusCode status = GetResponseStatus(response);
                        throw new ApplicationException("Bład " + status.ToString() + ": " + errorText);
                    }
                }
            }


            private WebRequest CreateRequest(string targetUrl) {
                return new BCHttpsRequest(new Uri(targetUrl));
            }

            private HttpStatusCode GetResponseStatus(WebResponse response) {
                HttpStatusCode result = HttpStatusCode.Ambiguous;
                if (response is HttpWebResponse) {
                    result = ((HttpWebResponse)response).StatusCode;
                }
                else if (response is BCHttpResponse) {
                    result = ((BCHttpResponse)response).StatusCode;
                }
                return result;
            }

            private byte[] ReadResponseData(WebResponse response) {
                if (response.ContentLength < 0) {
                    using (System.IO.Stream stream = response.GetResponseStream()) {
                        using (MemoryStream ms = new MemoryStream()) {
                            stream.CopyTo(ms);
                            return ms.ToArray();
                        }
                    }
                }
                byte[] result = new byte[(int)response.ContentLength];
                int readed = 0;
                using (System.IO.Stream stream = response.GetResponseStream()) {
                    int notYetReaded = result.Length - readed;
                    int newReaded = stream.Read(result, readed, notYetReaded);
                    readed += newReaded;
                    while (readed < response.ContentLength) {
                        notYetReaded = result.Length - readed;
                        if (notYetReaded <= 0)
                            throw new InvalidOperationException(data.InvalidProviderResponse);
                        newReaded = stream.Read(result, readed, notYetReaded);
                        if (newReaded <= 0)
                            throw new InvalidOperationException(data.InvalidProviderResponse);
                        readed += newReaded;
                    }
                }
                return result;
            }
        }
    }

    namespace Internals {
        /// <summary>
        /// Class that helps creating xml or deserializing file to object.
        /// </summary>
        /// <typeparam name="T">Type of xml schema</typeparam>
        sealed class XmlCreator<T> {
            XmlSerializer serializer;
            ManualResetEvent initLatch;

            public XmlCreator(bool useBackupThread) {
                initLatch = new ManualResetEvent(false);
                if (!(useBackupThread && ThreadPool.QueueUserWorkItem(SerInit))) {
                    SerInit(null);
                }
            }

            void SerInit(object data) {
                serializer = new XmlSerializer(typeof(T));
                initLatch.Set();
            }

            /// <summary>
            /// Create new xml document with inserted data
            /// </summary>
            /// <param name="objData">Data to be inserted into the document</param>
            /// <returns>New prepared xml document</returns>
            public XmlDocument CreateXmlDocument(T objData) {
                if (!initLatch.WaitOne(2000, false)) {
                    SerInit(null);
                }

                XmlDocument result = new XmlDocument();
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                    serializer.Serialize(ms, objData);
                    ms.Position = 0;
                    using (XmlReader reader = XmlReader.Create(ms)) {
                        result.Load(reader);
                        updateXmlDocument(result);
                        reader.Close();
                    }
                    ms.Close();
                }
                return result;
            }

            /// <summary>
            /// Deserialize xml document to object. 
            /// When xml is incompatible with schema then InvalidOperationException is throwed.
            /// </summary>
            /// <param name="xmlDoc">Xml document as input</param>
            /// <returns>Loaded data</returns>
            public T CreateObject(XmlDocument xmlDoc) {
                if (!initLatch.WaitOne(2000, false)) {
                    SerInit(null);
                }

                T result = default(T);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                    xmlDoc.Save(ms);
                    ms.Position = 0;
                    result = (T)serializer.Deserialize(ms);
                    ms.Close();
                }
                return result;
            }

            void updateXmlDocument(XmlDocument doc) {
                if (doc.FirstChild.OuterXml.StartsWith(data.XmlVersionDescr)) {
                    ((XmlDeclaration)doc.FirstChild).Encoding = data.XmlSetEncoding;
                }
            }
        }
    }
}
