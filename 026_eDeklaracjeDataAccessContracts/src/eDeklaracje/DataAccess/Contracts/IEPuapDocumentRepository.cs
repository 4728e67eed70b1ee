/*
 * Keeps the ePUAP documents of each taxpayer. Whole documents are added, read, updated and deleted
 * by id, while a folder listing returns summaries, and counts are given per taxpayer and per
 * folder.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the ePUAP documents of the taxpayers.
    /// </summary>
    public interface IEPuapDocumentRepository
    {
        void AddEPuapDocument(EPuapDocument ePuapDocument);
        EPuapDocument GetEPuapDocumentById(int id);
        void UpdateEPuapDocument(EPuapDocument ePuapDocument);
        void DeleteEPuapDocument(int id);
        int GetEPuapDocumentCountForTaxPayer(int taxPayerId);
        List<EPuapDocumentSummary> GetEPuapDocumentsFromFolder(Folder folder, TaxPayer taxPayer);
        /// <summary>
        /// Maps each folder to the number of the taxpayer's ePUAP documents in it.
        /// </summary>
        Dictionary<Folder, int> GetEPuapDocumentCountInFolders(TaxPayer taxPayer);
    }
}
