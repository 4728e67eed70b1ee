/*
 * Keeps the FenvoFen documents of each taxpayer, with the same set of operations as the other
 * document stores. Whole documents are handled by id, summaries come by id or per folder, and
 * counts are given per taxpayer and per folder.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the FenvoFen (TW-1) documents of the taxpayers.
    /// </summary>
    public interface IETwDocumentRepository
    {
        void AddFenvoFenDocument(FenvoFenDocument statement);
        FenvoFenDocument GetFenvoFenDocumentById(int id);
        /// <summary>
        /// Gives one document in the summary form, the same form that
        /// GetFenvoFenDocumentsFromFolder returns for a folder.
        /// </summary>
        FenvoFenDocumentSummary GetFenvoFenDocumentSummaryById(int id);
        void UpdateFenvoFenDocument(FenvoFenDocument statement);
        void DeleteFenvoFenDocument(int id);
        int GetFenvoFenDocumentCountForTaxPayer(int taxPayerId);
        List<FenvoFenDocumentSummary> GetFenvoFenDocumentsFromFolder(Folder folder, TaxPayer taxPayer);
        Dictionary<Folder, int> GetFenvoFenDocumentCountInFolders(TaxPayer taxPayer);
    }
}
