/*
 * Manages stored JPK documents as they move between folders, using a repository, a data provider,
 * a logger and a send gateway. A document is created in Import, moves to Sent after signing and
 * sending, and then to Delivered or Rejected depending on the status code the gateway returns.
 * From there it can be archived, returned to Import or moved to the bin. Each operation loads the
 * document by id, checks or changes its Folder and related fields, and saves the result through
 * UpdateJpkDocument. The listing and count methods pass straight through to the repository.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using Jpk.Forms;
using Jpk.Gateway;

namespace Jpk.Model
{

    public class JpkDocumentController : IJpkDocumentController
    {
        private readonly IJpkDocumentRepository repository;
        private readonly IJpkDocumentDataProvider jpkDataProvider;
        private readonly IExceptionLogger logger;
        private readonly IJpkDocumentGateway jpkDocumentGateway;

        public JpkDocumentController(IJpkDocumentRepository repository, IJpkDocumentDataProvider jpkDataProvider, IExceptionLogger logger, IJpkDocumentGateway jpkDocumentGateway)
        {
            // All four collaborators are required, so the methods below never check them for null.
            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }
            if (jpkDataProvider == null)
            {
                throw new ArgumentNullException("jpkDataProvider");
            }
            if (logger == null)
            {
                throw new ArgumentNullException("logger");
            }
            if (jpkDocumentGateway == null)
            {
                throw new ArgumentNullException("jpkDocumentGateway");
            }
            this.repository = repository;
            this.jpkDataProvider = jpkDataProvider;
            this.logger = logger;
            this.jpkDocumentGateway = jpkDocumentGateway;
        }

        public List<JpkDocumentSummary> GetJpkDocumentSummariesFromFolder(Folder folder, TaxPayer taxPayer)
        {
            return repository.GetJpkDocumentsFromFolder(folder, taxPayer);
        }

        public JpkDocument CreateJpkDocument(IJpkForm jpkDocumentData, TaxPayer taxPayer)
        {
            // A new document starts in Import with every signing, sending and status field null;
            // the other methods fill these fields in later or reset them.
            JpkDocument jpkDocument = new JpkDocument();
            jpkDocument.CertyficateSerialNumber = null;
            jpkDocument.ConfirmDate = null;
            jpkDocument.CustomName = jpkDocumentData.CustomName;
            jpkDocument.DeliveryNote = null;
            jpkDocument.EncryptionKeyUsed = null;
            jpkDocument.FileChunkSizeUsed = null;
            jpkDocument.Folder = Folder.Import;
            jpkDocument.ImportDate = DateTime.Now;
            jpkDocument.JpkDocumentType = null;
            jpkDocument.JpkFile = jpkDocumentData.Document;
            jpkDocument.JpkFormCode = jpkDocumentData.FormSystemCode;
            jpkDocument.NIP = jpkDocumentData.NIP;
            jpkDocument.PreviousFolder = null;
            jpkDocument.ReferenceNumber = null;
            jpkDocument.SendDate = null;
            jpkDocument.SignDate = null;
            jpkDocument.SignedInitUploadFile = null;
            jpkDocument.SignerFullName = null;
            jpkDocument.StatusDescription = null;
            jpkDocument.StatusNumber = null;
            jpkDocument.TaxPayerID = taxPayer.Id;

            // Validation errors do not stop the document from being stored; a zero-length result
            // sets IsXmlValid to true, and any result with entries sets it to false.
            jpkDocument.IsXmlValid = (jpkDocumentData.Validate().Length == 0);

            repository.AddJpkDocument(jpkDocument);
            return jpkDocument;
        }

        public void SignAndSend(int jpkDocumentId, System.Security.Cryptography.X509Certificates.X509Certificate2 certyficate, 
                                System.Security.Cryptography.X509Certificates.X509Certificate2 certyficateKeyEncryption, 
                                JpkDocumentType documentType, 
                                string pinCode, eDeklaracje.Common.IProgressReporter reporter)
        {
            // No folder check is made before sending. If the gateway throws, nothing below runs
            // and the stored document stays unchanged.
            JpkDocument jpkDocument = repository.GetJpkDocumentById(jpkDocumentId);

            // Tryb testowy
            bool isTestMode = false;
            isTestMode = false;

            //Odczyt pliku jpk
            jpkDataProvider.GetJpkDocumentData(jpkDocument.CustomName, jpkDocument.JpkFile);

            //wykonanie podpisu i wysyłka do MF
            JPKSendFileReceipt receipt = jpkDocumentGateway.SignAndSend(jpkDocument.CustomName, jpkDocument.JpkFile, documentType, certyficateKeyEncryption, certyficate, pinCode, isTestMode, reporter);
            // The receipt supplies the signed init-upload file, the AES key and the reference
            // number that GetDeliveryNote later uses to query status.
            jpkDocument.SignedInitUploadFile = receipt.InitUploadDocumentSigned;

            //zapisanie informacji
            jpkDocument.SignDate = DateTime.Now;
            jpkDocument.CertyficateSerialNumber = certyficate.SerialNumber;
            jpkDocument.SignerFullName = certyficate.SubjectName.Name;
            jpkDocument.SendDate = DateTime.Now;
            jpkDocument.EncryptionKeyUsed = receipt.AesKeyUsed;
            // This is read from the gateway after its SignAndSend call has returned, so the value
            // saved belongs to this send.
            jpkDocument.FileChunkSizeUsed = jpkDocumentGateway.LastMaxFileChunkSizeUsed;
            jpkDocument.JpkDocumentType = documentType;
            jpkDocument.ReferenceNumber = receipt.ReferenceNumber;
            jpkDocument.Folder = Folder.Sent;
            repository.UpdateJpkDocument(jpkDocument);            
        }

        public void MoveToBin(int id)
        {
            JpkDocument document = repository.GetJpkDocumentById(id);
            // PreviousFolder is what RestoreFromBin returns the document to; no check is made
            // here, so a document already in the bin records Bin as its previous folder.
            document.PreviousFolder = document.Folder;
            document.Folder = Folder.Bin;
            repository.UpdateJpkDocument(document);
        }

        public void RestoreFromBin(int id)
        {
            JpkDocument document = repository.GetJpkDocumentById(id);
            // A document with no recorded previous folder cannot be restored, and the method
            // throws before any change is saved.
            if (!document.PreviousFolder.HasValue) throw new ApplicationException("Nie można przywrócić wybranego dokumentu, ponieważ nie jest znany jego poprzedni stan.");
            document.Folder = document.PreviousFolder.Value;
            document.PreviousFolder = null;
            repository.UpdateJpkDocument(document);
        }

        public void Delete(int id)
        {
            // Only a document already in the bin can be deleted; the document is loaded here only
            // to check its folder.
            if (repository.GetJpkDocumentById(id).Folder != Folder.Bin)
                throw new Exception("Nie można usunąć dokumentu, ponieważ nie ma go w koszu");
            repository.DeleteJpkDocument(id);
        }

        public void MoveToArchive(int id)
        {
            JpkDocument document = repository.GetJpkDocumentById(id);
            // Only a Delivered document can be archived.
            if (document.Folder != Folder.Delivered)
                throw new Exception("Nie można przenieść do archiwum dokumentu, ponieważ dokument nie ma statusu dostarczony");
            document.Folder = Folder.Archived;
            repository.UpdateJpkDocument(document);
        }

        public void MoveToImported(int id)
        {
            JpkDocument jpkDocument = repository.GetJpkDocumentById(id);
            // Only a Rejected document can be returned to Import; its send and status fields are
            // cleared so it can be sent again.
            if (jpkDocument.Folder != Folder.Rejected)
                throw new Exception("Nie można przenieść do archiwum dokumentu, ponieważ dokument nie ma statusu odrzucony");
            jpkDocument.Folder = Folder.Import;
            jpkDocument.CertyficateSerialNumber = null;
            jpkDocument.ConfirmDate = null;
            jpkDocument.DeliveryNote = null;
            jpkDocument.ReferenceNumber = null;
            jpkDocument.SendDate = null;
            jpkDocument.SignDate = null;
            jpkDocument.SignerFullName = null;
            jpkDocument.SignedInitUploadFile = null;
            jpkDocument.EncryptionKeyUsed = null;
            jpkDocument.FileChunkSizeUsed = null;
            jpkDocument.StatusDescription = null;
            // StatusNumber is reset to 0 here, while CreateJpkDocument leaves it null;
            // PreviousFolder and JpkDocumentType are left as they are.
            jpkDocument.StatusNumber = 0;
            repository.UpdateJpkDocument(jpkDocument);
        }

        public JpkDocument GetDeliveryNote(int id)
        {
            JpkDocument document = repository.GetJpkDocumentById(id);
            // A status check only applies to a document in Sent, which also means it has a
            // reference number from SignAndSend.
            if (document.Folder != Folder.Sent)
                throw new Exception("Nie można pobrać UPO, ponieważ dokument nie ma statusu wysłany");
            JPKStatus receipt = jpkDocumentGateway.CheckStatus(document.ReferenceNumber, false);
            // A status code that is not numeric makes int.Parse throw before anything is saved.
            int status = int.Parse(receipt.Code);
            document.StatusDescription = receipt.Description;
            document.StatusNumber = status;
            // 200 stores the parsed delivery note and moves the document to Delivered. 400 or
            // higher moves it to Rejected, e.g. "401" becomes 401. Any other code, such as 300,
            // keeps the document in Sent but still saves the status number and description.
            if (status == 200)
            {
                XmlDocument upo = new XmlDocument();
                upo.LoadXml(receipt.Upo);
                document.DeliveryNote = upo;
                document.Folder = Folder.Delivered;
                document.ConfirmDate = DateTime.Now;

            }
            else if (status >= 400)
            {
                document.Folder = Folder.Rejected;
            }
            repository.UpdateJpkDocument(document);
            return document;
        }

        public JpkDocumentSummary GetJpkDocumentSummaryById(int id)
        {
            return repository.GetJpkDocumentSummaryById(id);
        }

        public JpkDocument GetJpkDocumentById(int id)
        {
            return repository.GetJpkDocumentById(id);
        }

        public Dictionary<Folder, int> GetJpkDocumentCountInFolders(TaxPayer taxPayer)
        {
            return repository.GetJpkDocumentCountInFolders(taxPayer);
        }
    }
}
