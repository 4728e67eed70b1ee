/*
 * Manages stored ePUAP documents as records that move between folders, with the repository as the
 * only store. Each operation loads the document by id, checks which folder it may come from,
 * changes its fields and writes it back. CreateDocument and CopyToImported add records, while
 * SignAndSend sends through the gateway and files the result in Sent. MoveToBin records
 * PreviousFolder so that RestoreFromBin can return the document there, and Delete accepts only
 * documents already in Bin.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using ePuap.Gateway;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Common;
using eDeklaracje.TaxDeclarationFormContracts;


namespace ePuap.Model
{
    /// <summary>
    /// Control EPuaDocuments manipulation, storage and gateway comunication control;
    /// </summary>
    public class EPuapDocumentController : IEpuapDocumentController
    {
        private readonly IEPuapDocumentRepository _documentRepository;
        private readonly IEPuapDocumentGateway _epuapGateway;
        private readonly IExceptionLogger _exceptionLogger;
        private readonly IEPuapDocumentConstructor _epuapDocumentConstructor;

        /// <summary>
        /// All four dependencies are required, and a null one throws ArgumentNullException before
        /// any field is set.
        /// </summary>
        public EPuapDocumentController(IEPuapDocumentRepository repository, IEPuapDocumentConstructor constructor,
                                       IEPuapDocumentGateway ePuapGateway, IExceptionLogger logger)
        {
            if (repository == null)
                throw new ArgumentNullException("repository in constructor");
            if (constructor == null)
                throw new ArgumentNullException("constructor in constructor");
            if (logger == null)
                throw new ArgumentNullException("logger in constructor");
            if (ePuapGateway == null)
                throw new ArgumentNullException("epuapGateway in constructor");

            _documentRepository = repository;
            _epuapDocumentConstructor = constructor;
            _exceptionLogger = logger;
            _epuapGateway = ePuapGateway;
        }

        #region IEpuapDocumentController Members

        /// <summary>
        /// taxPayer must be non-null because its Id is stamped on the document before it is added.
        /// The same object that was passed to the repository is returned.
        /// </summary>
        public EPuapDocument CreateDocument(ITaxDeclarationForm documentForm, string customName, TaxPayer taxPayer)
        {
            EPuapDocument document = _epuapDocumentConstructor.ConstructEPuapDocument(documentForm, customName);
            document.TaxPayerID = taxPayer.Id;
            _documentRepository.AddEPuapDocument(document);

            return document;
        }

        public List<EPuapDocumentSummary> GetEPuapDocumentSummaryFromFolder(Folder folder, TaxPayer taxPayer)
        {
            return _documentRepository.GetEPuapDocumentsFromFolder(folder, taxPayer);
        }

        /// <summary>
        /// The document must exist in the repository before sending, since its name and XML content
        /// are read from it. Both boolean arguments passed to the gateway come from the same
        /// constant false, so the production gateway is used and the transmission is a full send
        /// rather than validation only.
        /// </summary>
        public void SignAndSend(int ePuapDocumentId, X509Certificate2 certyficate, string senderId,
                                string responseAddress,
                                string destinationAddress, IProgressReporter reporter)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(ePuapDocumentId);
            //false -test  ustawiony na false -wazne!!!!!!!
            const bool testTrasmission = false;

            EPuapSendDocumentReceipt result = _epuapGateway.SendDocument(senderId, destinationAddress,
                                                                         responseAddress, testTrasmission,
                                                                         document.CustomName,
                                                                         document.DocumentFile_AsXML, certyficate,
                                                                         testTrasmission, reporter);


            // These fields are written only after SendDocument returns, so a gateway exception
            // leaves the stored document untouched. The receipt's status code, message, UPP
            // identifier and document identifier are copied as received.
            document.CertyficateSerialNumber = certyficate.SerialNumber;
            document.SignerFullName = certyficate.SubjectName.Name;
            document.SendDate = DateTime.Now;
            document.SenderId = senderId;
            document.ResponseAddress = responseAddress;
            document.DestinationAddress = destinationAddress;
            document.StatusNumber = result.StatusKod;
            document.StatusDescription = result.StatusKomunikat;
            document.UppReferenceNumber = result.IdentyfikatorUPP;
            document.ReferenceNumber = result.IdentyfikatorDokumentu;
            document.Folder = Folder.Sent;

            _documentRepository.UpdateEPuapDocument(document);
        }

        /// <summary>
        /// PreviousFolder keeps the current folder for RestoreFromBin. If the document is already
        /// in Bin, PreviousFolder becomes Bin, and a later restore leaves it there.
        /// </summary>
        public void MoveToBin(int id)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(id);
            document.PreviousFolder = document.Folder;
            document.Folder = Folder.Bin;
            _documentRepository.UpdateEPuapDocument(document);
        }

        /// <summary>
        /// A document with no PreviousFolder cannot be restored and throws ApplicationException.
        /// Clearing the value after the restore means a second restore throws too.
        /// </summary>
        public void RestoreFromBin(int id)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(id);
            if (!document.PreviousFolder.HasValue) throw new ApplicationException("Dokument nie może być przywrócony. Operacja przerwana.");
            document.Folder = document.PreviousFolder.Value;
            document.PreviousFolder = null;
            _documentRepository.UpdateEPuapDocument(document);
        }

        /// <summary>
        /// Deletion is only allowed from Bin, so a document must go through MoveToBin first.
        /// </summary>
        public void Delete(int id)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(id);
            if (document.Folder != Folder.Bin) throw new Exception("Aby usunąć dokument trzeba go najpierw wpisać do kosza.");
            _documentRepository.DeleteEPuapDocument(id);
        }

        /// <summary>
        /// Only Sent or Confirmed documents may be archived, and any other folder throws.
        /// </summary>
        public void MoveToArchive(int id)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(id);
            if (document.Folder != Folder.Sent && document.Folder != Folder.Confirmed) throw new Exception("Do archiwum mozna przenieść dokument tylko z folderu Wysłane i Potwierdzone");
            document.Folder = Folder.Archived;
            _documentRepository.UpdateEPuapDocument(document);
        }

        /// <summary>
        /// Only Rejected documents are accepted. The confirm date, reference number and send date
        /// are cleared, while the status, UPP reference and signer fields are kept.
        /// </summary>
        public void MoveToImported(int id)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(id);
            if (document.Folder != Folder.Rejected) throw new Exception("Tylko do odmów mozna przenieść dokument");
            document.Folder = Folder.Imported;

            document.ConfirmDate = null;
            document.ReferenceNumber = null;
            document.SendDate = null;

            _documentRepository.UpdateEPuapDocument(document);
        }

        /// <summary>
        /// The loaded object is reset and passed to AddEPuapDocument, not UpdateEPuapDocument. Its
        /// XML content, type and taxpayer are kept, and its name gets a suffix, so "PIT" becomes
        /// "PIT (kopia)". All send, confirmation and status data is cleared, and StatusNumber
        /// becomes 0.
        /// </summary>
        public void CopyToImported(int id)
        {
            EPuapDocument document = _documentRepository.GetEPuapDocumentById(id);
            document.Folder = Folder.Imported;
            document.CustomName += " (kopia)";
            document.DestinationAddress = null;
            document.DestinationName = null;
            document.PreviousFolder = null;
            document.SenderId = null;
            document.SentDocumentXmlFile = null;
            document.UppReferenceNumber = null;
            document.ResponseAddress = null;
            document.CertyficateSerialNumber = null;

            document.ImportDate = DateTime.Now;
            document.ConfirmDate = null;
            document.ReferenceNumber = null;
            document.SendDate = null;
            document.SignerFullName = null;
            document.StatusDescription = null;
            document.StatusNumber = 0;

            _documentRepository.AddEPuapDocument(document);
        }

        /// <summary>
        /// The full document loaded from the repository is returned typed as a summary.
        /// </summary>
        public EPuapDocumentSummary GetEPuapDocumentSummaryById(int id)
        {
            return _documentRepository.GetEPuapDocumentById(id);
        }

        public EPuapDocument GetEPuapDocumentById(int id)
        {
            return _documentRepository.GetEPuapDocumentById(id);
        }

        public Dictionary<Folder, int> GetEPuapDocumentCountInFolders(TaxPayer taxPayer)
        {
            return _documentRepository.GetEPuapDocumentCountInFolders(taxPayer);
        }

        #endregion
    }
}
