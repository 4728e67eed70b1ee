using System.Collections.Generic;
using eDeklaracje.Entities;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.Common;


namespace ePuap.Model
{
    /// <summary>
    /// Folder operations enforce allowed transitions and throw on invalid ones. Ids are assumed to
    /// refer to existing documents.
    /// </summary>
    public interface IEpuapDocumentController
    {
        /// <summary>
        /// Get list of stored documents in a folder for given taxpayer
        /// </summary>
        List<EPuapDocumentSummary> GetEPuapDocumentSummaryFromFolder(Folder folder, TaxPayer taxPayer);

        /// <summary>
        /// Construct and save the document in default folder
        /// </summary>
        EPuapDocument CreateDocument(ITaxDeclarationForm documentForm, string customName, TaxPayer taxPayer);


        /// <summary>
        /// Most important call - send the document to the gatweay
        /// </summary>
        void SignAndSend(int ePuapDocumentId, X509Certificate2 certyficate, string senderId, string responseAddress,
                         string destinationAddress, IProgressReporter reporter);

        /// <summary>
        /// Move document -> bin
        /// </summary>
        void MoveToBin(int id);
        /// <summary>
        /// Move document <- bin
        /// </summary>
        void RestoreFromBin(int id);

        /// <summary>
        /// Destroys a document that lies in the bin
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Move document -> archive
        /// </summary>
        void MoveToArchive(int id);

        /// <summary>
        /// From rejected back to imported
        /// </summary>
        void MoveToImported(int id);
        /// <summary>
        /// Add a copy to imported, import date set to now
        /// </summary>
        void CopyToImported(int id);

        /// <summary>
        /// Get grill summary - no data
        /// </summary>
        EPuapDocumentSummary GetEPuapDocumentSummaryById(int id);

        /// <summary>
        /// Get full document info
        /// </summary>
        EPuapDocument GetEPuapDocumentById(int id);

        /// <summary>
        /// Document count per folder
        /// </summary>
        Dictionary<Folder, int> GetEPuapDocumentCountInFolders(TaxPayer taxPayer);
    }


}
