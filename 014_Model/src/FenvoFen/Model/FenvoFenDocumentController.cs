/*
 * Keeps each taxpayer's documents moving through their folders: it creates them from form data,
 * signs them with XAdES, sends them through the gateway and fetches the delivery note (UPO), and
 * it also bins, restores, deletes, archives and resets them. Almost every operation loads the
 * document by id from the repository, checks its current Folder, changes fields and writes it back
 * with UpdateFenvoFenDocument. The folder checks give the path Wygenerowane → Podpisane → Wyslane
 * → Potwierdzone or Przetworzone → Archiwum, with Kosz reachable from any folder and
 * MoveToImported going back to Wygenerowane. Signature reading and removal work on the XML with
 * namespace-agnostic XPath. Saving to disk first passes the license check in
 * CanSaveFenvoFenDocument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using FenvoFen.Forms;
using FenvoFen.Gateway;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Model;

namespace FenvoFen.Model
{
    /// <summary>
    /// Holds no document state between calls; each method reads the current record again through
    /// the repository.
    /// </summary>
    public class FenvoFenDocumentController : IETwDocumentController
    {
        /// <summary>
        /// Every document read, insert, update and delete in this class goes through this
        /// repository.
        /// </summary>
        private readonly IETwDocumentRepository _repository;
        private readonly IETwDocumentDataProvider _fenvofenDocumentProvider;
        private readonly IExceptionLogger _logger;
        private readonly IDigitalSignatureProvider _digitalSignatureProvider;
        private readonly IETwDocumentConstructor _FenvoFenDocumentConstructor;
        private readonly IETwDocumentGateway _fenvofenDocumentGateway;
        private readonly ILicenseManager _licenseManager;
        private readonly IGlobalPropertiesRepository _propertiesRepository;

        /// <summary>
        /// All eight dependencies must be non-null or an ArgumentNullException is thrown before any
        /// field is set.
        /// </summary>
        public FenvoFenDocumentController(IETwDocumentRepository repository, IETwDocumentDataProvider fenvofenDocumentProvider, IETwDocumentGateway fenvofenDocumentGateway, IDigitalSignatureProvider digitalSignatureProvider, IGlobalPropertiesRepository propertiesRepository, IExceptionLogger logger, IETwDocumentConstructor FenvoFenDocumentConstructor, ILicenseManager licenseManager)
        {
            if (repository == null) throw new ArgumentNullException("repository");
            if (fenvofenDocumentProvider == null) throw new ArgumentNullException("fenvofenDocumentProvider");
            if (logger == null) throw new ArgumentNullException("logger");
            if (digitalSignatureProvider == null) throw new ArgumentNullException("digitalSignatureProvider");
            if (FenvoFenDocumentConstructor == null) throw new ArgumentNullException("digitalSignatureProvider");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            if (fenvofenDocumentGateway == null) throw new ArgumentNullException("fenvofenDocumentGateway");
            if (propertiesRepository == null) throw new ArgumentNullException("propertiesRepository");

            _repository = repository;
            _fenvofenDocumentProvider = fenvofenDocumentProvider;
            _fenvofenDocumentGateway = fenvofenDocumentGateway;
            _logger = logger;
            _digitalSignatureProvider = digitalSignatureProvider;
            _FenvoFenDocumentConstructor = FenvoFenDocumentConstructor;
            _licenseManager = licenseManager;
            _propertiesRepository = propertiesRepository;
           
            // Runs after every field is assigned; any exception from VerifyCall leaves the
            // constructor and no controller is created.
            MethodCallVerifier.VerifyCall(Assembly.GetExecutingAssembly());
        }

        public List<FenvoFenDocumentSummary> GetFenvoFenDocumentSummariesFromFolder(Folder folder, TaxPayer taxPayer)
        {
            return _repository.GetFenvoFenDocumentsFromFolder(folder, taxPayer);
        }

        /// <summary>
        /// Reads any signatures already in the form's XML, then builds the stored document from a
        /// copy of that XML without them. Only the first signature found is passed to the
        /// constructor. The result gets the taxpayer id and is inserted through the repository.
        /// </summary>
        public FenvoFenDocument CreateFenvoFenDocument(IETwDocumentForm fenvoFenDocumentData, TaxPayer taxPayer)
        {
            XadesSignatureInfo[] prevSignatures = GetSignaturesInXML(fenvoFenDocumentData.Document);
            XmlDocument cleanDocument;
            if (prevSignatures == null || prevSignatures.Length == 0)
            {
                // With no signatures the form's own XmlDocument object is passed on, not a copy.
                cleanDocument = fenvoFenDocumentData.Document;
            }
            else
            {
                // The clone leaves fenvoFenDocumentData.Document unchanged, because
                // RemoveAllSignaturesInXML edits the document it is given in place.
                cleanDocument = (XmlDocument)fenvoFenDocumentData.Document.Clone();
                RemoveAllSignaturesInXML(cleanDocument);
            }

            // FirstOrDefault gives null for an empty array, so the constructor gets signature info
            // only when the XML carried a signature.
            FenvoFenDocument statament = _FenvoFenDocumentConstructor.ConstructFenvoFenDocument(fenvoFenDocumentData, cleanDocument, prevSignatures!=null ? prevSignatures.FirstOrDefault() :null);

            // The taxpayer id is set after construction and before the insert, so the stored row
            // is linked to its owner; taxPayer must not be null.
            statament.TaxPayerID = taxPayer.Id;
            _repository.AddFenvoFenDocument(statament);

            return statament;
        }

        /// <summary>
        /// Uploads the stored SignedXmlFile and records the gateway receipt. This method does not
        /// check the folder. If the gateway throws, nothing is updated or saved.
        /// </summary>
        public void Send(int fenvofenDocumentId, string apiKey, bool useTestGateway, eDeklaracje.Common.IProgressReporter reporter)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(fenvofenDocumentId);

            FenvoFenSendFileReceipt receipt = _fenvofenDocumentGateway.Send(document.CustomName, document.SignedXmlFile, apiKey,useTestGateway, reporter);

            document.SendDate = DateTime.Now;
            document.ReferenceNumber = receipt.ReferenceNumber;
            int status;
            // The status code is stored only when it parses as an int. For example, "200" sets
            // StatusNumber to 200, while a non-numeric code leaves the previous number and only
            // the description changes.
            if(int.TryParse(receipt.Status.Code, out status))
                document.StatusNumber = status;
            document.StatusDescription = receipt.Status.Description;

            document.Folder = Folder.Wyslane;
            // GetDeliveryNote reads this flag so that it polls the same gateway (test or
            // production) that received the file.
            document.SendUsedTestGateway = useTestGateway;
            _repository.UpdateFenvoFenDocument(document);
        }

        /// <summary>
        /// Polls the gateway that was used for sending and maps the status code to a folder. Only
        /// documents in Wyslane are accepted. Unlike Send, int.Parse here throws on a non-numeric
        /// code. The document is saved on every path that gets past the parse.
        /// </summary>
        public FenvoFenDocument GetDeliveryNote(int id, string apiKey)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);
            if (document.Folder != Folder.Wyslane)
                throw new Exception("Nie na tym katalogu nie można pobrać UPO.");

            bool currentUsedTestGateway = document.SendUsedTestGateway;
            FenvoFenStatus status = _fenvofenDocumentGateway.CheckStatus(document.ReferenceNumber, apiKey, currentUsedTestGateway);
            int statusCode = int.Parse(status.Code);

            // A null or empty Details adds only a trailing space, and Trim removes it. For
            // example, "OK" + " " + "" is stored as "OK".
            document.StatusDescription = (status.Description + " " + status.Details).Trim();
            document.StatusNumber = statusCode;

            // Code 200 is treated as final on its own; code 201 counts only when the UPO text came
            // back.
            if (statusCode == 200 || (statusCode == 201 && status.Upo != null))
            {
                XmlDocument upo = new XmlDocument();
                upo.LoadXml(status.Upo);
                document.DeliveryNote = upo;
                document.Folder = Folder.Potwierdzone;
                document.ConfirmDate = DateTime.Now;
            }
            else if (statusCode >= 400)
            {
                // Codes of 400 and above end in Przetworzone. Anything else, such as 201 without a
                // UPO or 300, keeps the document in Wyslane so the check can be repeated.
                document.Folder = Folder.Przetworzone;
            }

            _repository.UpdateFenvoFenDocument(document);
            return document;
        }

        /// <summary>
        /// Loads every id first and throws on the first document not in Wygenerowane, so a bad id
        /// stops the batch before anything is signed. FenvoFenDocuments and documents are parallel
        /// lists filled in the same order.
        /// </summary>
        public void Sign(List<int> ids, System.Security.Cryptography.X509Certificates.X509Certificate2 certyficate, string pinCode, eDeklaracje.Common.IProgressReporter reporter)
        {
            List<FenvoFenDocument> FenvoFenDocuments = new List<FenvoFenDocument>(ids.Count);
            List<XmlDocument> documents = new List<XmlDocument>(ids.Count);

            foreach (int id in ids)
            {
                FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);
                if (document.Folder != Folder.Wygenerowane)
                    throw new Exception("Podpisywanie jest możliwe tylko z katalogu FenvoFenDokumenty");

                FenvoFenDocuments.Add(document);
                if (document.Folder == Folder.Podpisane && document.SignedXmlFile != null)
                {
                    documents.Add(document.SignedXmlFile);
                    continue;
                }
                // The stored unsigned XML is the input to signing.
                documents.Add(document.XmlFile);
            }

            // The whole batch is signed in one call with one certificate and PIN. Results are
            // matched back to their documents by index i, so the provider must return them in
            // input order. The loop runs over the returned count, so documents with no returned
            // result are left unchanged.
            List<XmlDocument> signedDocuments = _digitalSignatureProvider.SignDocumentsXades(documents, certyficate, pinCode, reporter);
            for (int i = 0; i < signedDocuments.Count; i++)
            {
                FenvoFenDocument FenvoFenDocument = FenvoFenDocuments[i];
                XmlDocument xmlDocument = signedDocuments[i];

                FenvoFenDocument.SignedXmlFile = xmlDocument;
                FenvoFenDocument.SignDate = DateTime.Now;
                FenvoFenDocument.Folder = Folder.Podpisane;
                // Each document records the certificate serial and subject name used for signing.
                FenvoFenDocument.CertyficateSerialNumber = certyficate.SerialNumber;
                FenvoFenDocument.SignerFullName = certyficate.SubjectName.Name;

                _repository.UpdateFenvoFenDocument(FenvoFenDocument);
            }
        }

        /// <summary>
        /// No folder check is made. The current folder is kept in PreviousFolder so that
        /// RestoreFromBin can return the document there.
        /// </summary>
        public void MoveToBin(int id)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);

            document.PreviousFolder = document.Folder;
            document.Folder = Folder.Kosz;
            _repository.UpdateFenvoFenDocument(document);
        }

        /// <summary>
        /// Puts the document back into the folder it had before MoveToBin and clears
        /// PreviousFolder. Without a stored folder it throws ApplicationException and saves
        /// nothing.
        /// </summary>
        public void RestoreFromBin(int id)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);

            if (!document.PreviousFolder.HasValue)
                throw new ApplicationException("Zła operacja. Nie znalazłem poprzedniego katalogu dla deklaracji");

            document.Folder = document.PreviousFolder.Value;
            document.PreviousFolder = null;
            _repository.UpdateFenvoFenDocument(document);
        }

        /// <summary>
        /// Deletion is allowed only for documents already in Kosz, so removing a document always
        /// takes MoveToBin followed by Delete.
        /// </summary>
        public void Delete(int id)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);

            if (document.Folder != Folder.Kosz)
                throw new Exception("Usuwanie deklaracji jest możliwe tylko z folderu Kosz");

            _repository.DeleteFenvoFenDocument(id);
        }

        /// <summary>
        /// Only confirmed documents, those in Potwierdzone, can move to Archiwum.
        /// </summary>
        public void MoveToArchive(int id)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);

            if (document.Folder != Folder.Potwierdzone)
                throw new Exception("Archiwizacja deklaracji jest możliwa tylko z folderu Potwierdzone");

            document.Folder = Folder.Archiwum;

            _repository.UpdateFenvoFenDocument(document);
        }

        /// <summary>
        /// Only documents in Wygenerowane can move to Robocze.
        /// </summary>
        public void MoveToDrafts(int id)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);

            if (document.Folder != Folder.Wygenerowane)
                throw new Exception("Zmiana folderu na wersje robocze jest możliwa tylko dla deklaracji w folderze FenvoFenDokumenty");

            document.Folder = Folder.Robocze;
            _repository.UpdateFenvoFenDocument(document);
        }

        /// <summary>
        /// Returns a document from Przetworzone, Robocze, Archiwum or Podpisane to Wygenerowane. It
        /// clears every signing, sending and confirmation field so the document looks newly
        /// created. The unsigned XmlFile is kept.
        /// </summary>
        public void MoveToImported(int id)
        {
            FenvoFenDocument document = _repository.GetFenvoFenDocumentById(id);

            if (document.Folder != Folder.Przetworzone && document.Folder != Folder.Robocze 
                && document.Folder != Folder.Archiwum && document.Folder != Folder.Podpisane)
                throw new Exception("Zmiana folderu FenvoFenDokumenty jest możliwa z folderu Przetworzone i Roboczych i Archiwum i Podpisane");

            document.Folder = Folder.Wygenerowane;
            document.CertyficateSerialNumber = null;
            document.ConfirmDate = null;
            document.DeliveryNote = null;
            document.ReferenceNumber = null;
            document.SendDate = null;
            document.SignDate = null;
            document.SignerFullName = null;
            document.StatusDescription = null;
            // StatusNumber is a non-nullable value here, so it is reset to 0 instead of null.
            document.StatusNumber = 0;
            document.SignedXmlFile = null;

            _repository.UpdateFenvoFenDocument(document);
        }


        public FenvoFenDocumentSummary GetFenvoFenDocumentSummaryById(int id)
        {
            return _repository.GetFenvoFenDocumentSummaryById(id);
        }

        public FenvoFenDocument GetFenvoFenDocumentById(int id)
        {
            return _repository.GetFenvoFenDocumentById(id);
        }

        public Dictionary<Folder, int> GetFenvoFenDocumentCountInFolders(TaxPayer taxPayer)
        {
            return _repository.GetFenvoFenDocumentCountInFolders(taxPayer);
        }
        
        public string GetTaxPayerFenvoFenAPIKey(TaxPayer taxPayer)
        {
           // If the taxpayer has no FenvoFen.ApiKey property (written by the taxpayer's properties dialog), the result is null.
           return  _propertiesRepository.GetGlobalPropertyPropertyByName(taxPayer.Id, "FenvoFen.ApiKey")?.Value;
        }

        /// <summary>
        /// Parses the unsigned XmlFile again to get the form type and its dates, then asks the
        /// license manager. Each date falls back to the other dates and finally to today; for
        /// example, with only DateTo set, both from and to equal DateTo. On success comment is
        /// empty, and on failure it carries the reason.
        /// </summary>
        public bool CanSaveFenvoFenDocument(FenvoFenDocument document, out string comment)
        {
            IETwDocumentForm fenvofenDocumentForm = _fenvofenDocumentProvider.GetFenvoFenDocumentData(document.CustomName, document.XmlFile);
            DateTime from = fenvofenDocumentForm.DateFrom ?? fenvofenDocumentForm.DateTo ?? fenvofenDocumentForm.DateCreated ?? DateTime.Today;
            DateTime to = fenvofenDocumentForm.DateTo ?? fenvofenDocumentForm.DateFrom ?? fenvofenDocumentForm.DateCreated ?? DateTime.Today;
            DateTime generated = fenvofenDocumentForm.DateCreated ?? DateTime.Today;

            if (_licenseManager.GetLicensee() == null)
            {
                comment = "Brak informacji o aktualnej licencji.";
                return false;
            }

            // Only the date parts are compared, because .Date drops the time of day.
            if (!_licenseManager.IsFenvoFenDocumentLicensed(fenvofenDocumentForm.FormType.FormSystemCode, from.Date, to.Date, generated.Date))
            {
                comment = "Nieprawidłowe dane licencji.";
                return false;
            }

            comment = String.Empty;
            return true;
        }

        /// <summary>
        /// The license check runs even when fileName is null or empty, and in that case nothing is
        /// written. If the check fails, an InvalidOperationException is thrown with the reason
        /// appended.
        /// </summary>
        public void SaveFenvoFenDocument(FenvoFenDocument document, string fileName)
        {
            string comment;
            if (!CanSaveFenvoFenDocument(document, out comment))
                throw new InvalidOperationException("Nie jest możliwy zapis dokumentu. " + comment);

            if (!String.IsNullOrEmpty(fileName))
            {
                // Writes UTF-8 without a byte-order mark and with Formatting.None, so no
                // indentation is added to the signed content. The signed XML is written when
                // present, otherwise the unsigned XML.
                using (XmlTextWriter tw = new XmlTextWriter(fileName, new UTF8Encoding(false)))
                {
                    tw.Formatting = Formatting.None;
                    if (document.SignedXmlFile != null)
                        document.SignedXmlFile.Save(tw);
                    else
                        document.XmlFile.Save(tw);
                }
            }
        }
        
        /// <summary>
        /// Only Signature elements directly under the root Dokument are read. local-name()
        /// matches them in any namespace. A null document gives an empty array.
        /// </summary>
        public XadesSignatureInfo[] GetSignaturesInXML(XmlDocument xmlDocument)
        {
            if (xmlDocument == null)
                return new XadesSignatureInfo[0];

            List<XadesSignatureInfo> xadesSignaturesInfo = new List<XadesSignatureInfo>();

            XmlElement[] elements = xmlDocument.SelectNodes("/*[local-name()='Dokument']/*[local-name()='Signature']").OfType<XmlElement>().ToArray();
            foreach (XmlElement eSignature in elements)
            {
                XadesSignatureInfo xadesSignatures = new XadesSignatureInfo();
                xadesSignatures.SignatureXMLElement = eSignature;

                xadesSignaturesInfo.Add(xadesSignatures);

                // SigningTime is searched anywhere beneath the signature. A missing or empty
                // element leaves SignDate unset.
                XmlElement eSigningTime = eSignature.SelectSingleNode(".//*[local-name()='SigningTime']") as XmlElement;
                if (eSigningTime != null && eSigningTime.InnerText.Length > 0)
                {
                    // moze byc bez czasu lub tez w innym formacie c00602 przypadek
                    string timeString = eSigningTime.InnerText;
                    // Only these two exact patterns parse, for example "hh:mm:ss.fff+01:00" or
                    // "hh:mm:ss+01:00" after the date and 'T'. Any other form leaves SignDate
                    // unset.
                    string[] parseFormats = { "yyyy-MM-dd'T'HH:mm:ss.fffzzz", "yyyy-MM-dd'T'HH:mm:sszzz" };
                    DateTime result;
                    if (DateTime.TryParseExact(timeString, parseFormats, null, System.Globalization.DateTimeStyles.None,
                        out result))
                    {
                        xadesSignatures.SignDate = result;
                    }
                    
                }

                // GetAttribute returns an empty string when the signature has no Id attribute.
                xadesSignatures.SignatureId = eSignature.GetAttribute("Id");

                XmlElement eX509Certificate = eSignature.SelectSingleNode(".//*[local-name()='X509Certificate']") as XmlElement;
                // Decodes the first X509Certificate found as base64 DER. Any failure, from bad
                // base64 or bad certificate bytes, is swallowed and leaves the certificate fields
                // unset.
                if (eX509Certificate != null)
                {
                    try
                    {
                        System.Security.Cryptography.X509Certificates.X509Certificate2 cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(eX509Certificate.InnerText));

                        xadesSignatures.SignerFullName = cert.SubjectName.Name;
                        xadesSignatures.CertificateSerialNumber = cert.SerialNumber;
                        xadesSignatures.CertificateThumbprint = cert.Thumbprint;
                        xadesSignatures.Certificate = cert;
                    }
                    catch
                    {
                    }
                }

                // When a URIList is present, its parts are joined after "Weryfikacja" and absent
                // parts are skipped. For example, with SerialNumber S and CommonName N it gives
                // "Weryfikacja S N". The description is capped at 1000 characters, and the same
                // text is prefixed to SignerFullName, which is capped at 2000. If no certificate
                // was read, SignerFullName was null and becomes "Weryfikacja S N ".
                XmlElement eCertDescription = eSignature.SelectSingleNode(".//*[local-name()='URIList']") as XmlElement;
                if (eCertDescription != null)
                {
                    XmlElement eCertName = eCertDescription.SelectSingleNode(".//*[local-name()='CommonName']") as XmlElement;
                    XmlElement eCertSerial = eCertDescription.SelectSingleNode(".//*[local-name()='SerialNumber']") as XmlElement;
                    XmlElement eCertType = eCertDescription.SelectSingleNode(".//*[local-name()='Organization']") as XmlElement;

                    List<string> names = new List<string>();
                    names.Add("Weryfikacja");
                    
                    if (eCertSerial != null)
                    {
                        names.Add(eCertSerial.InnerText);
                    }
                    if (eCertName != null)
                    {
                        names.Add(eCertName.InnerText);
                    }
                    if (eCertType != null)
                    {
                        names.Add(eCertType.InnerText);
                    }
                    string verification = string.Join(" ", names.ToArray());
                   

                    xadesSignatures.SignatureDescription = verification;
                    if (xadesSignatures.SignatureDescription.Length > 1000)
                    {
                        xadesSignatures.SignatureDescription = xadesSignatures.SignatureDescription.Substring(0, 1000);
                    }

                    xadesSignatures.SignerFullName = verification + " " + xadesSignatures.SignerFullName;
                    if (xadesSignatures.SignerFullName.Length > 2000)
                    {
                        xadesSignatures.SignerFullName = xadesSignatures.SignerFullName.Substring(0, 2000);
                    }
                }

            }
            // The array follows the document order of the Signature elements and is empty when
            // none match.
            return xadesSignaturesInfo.ToArray();
        }

        /// <summary>
        /// Uses the same XPath as GetSignaturesInXML, so exactly the reported signatures are
        /// removed, in place; a null document is ignored. ToArray collects the nodes before any
        /// removal so that the loop does not walk a list that is changing.
        /// </summary>
        public void RemoveAllSignaturesInXML(XmlDocument xmlDocument)
        {
            if (xmlDocument == null)
                return;

            XmlElement[] elements = xmlDocument.SelectNodes("/*[local-name()='Dokument']/*[local-name()='Signature']").OfType<XmlElement>().ToArray();
            foreach (XmlElement element in elements)
            {
                    element.ParentNode.RemoveChild(element);
            }
        }
    }
}
