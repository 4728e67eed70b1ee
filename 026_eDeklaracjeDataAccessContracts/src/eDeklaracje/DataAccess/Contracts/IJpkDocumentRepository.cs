/*
 * Keeps the JPK files of each taxpayer. Whole documents are added, read, updated and deleted by
 * id, summaries come by id or per folder, and counts are given per taxpayer and per folder.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the JPK files of the taxpayers.
    /// </summary>
    public interface IJpkDocumentRepository
    {
        void AddJpkDocument(JpkDocument jpkDocument);
        JpkDocument GetJpkDocumentById(int id);
        /// <summary>
        /// One document in the summary form that the folder listing also returns.
        /// </summary>
        JpkDocumentSummary GetJpkDocumentSummaryById(int id);
        void UpdateJpkDocument(JpkDocument jpkDocument);
        void DeleteJpkDocument(int id);
        int GetJpkDocumentCountForTaxPayer(int taxPayerId);
        List<JpkDocumentSummary> GetJpkDocumentsFromFolder(Folder folder, TaxPayer taxPayer);
        Dictionary<Folder, int> GetJpkDocumentCountInFolders(TaxPayer taxPayer);
    }
}
