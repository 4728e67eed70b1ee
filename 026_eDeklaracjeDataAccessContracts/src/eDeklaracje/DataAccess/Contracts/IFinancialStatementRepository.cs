using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the financial statements of the taxpayers and their signatures.
    /// </summary>
    public interface IFinancialStatementRepository
    {
        void AddFinancialStatement(FinancialStatement statement);
        FinancialStatement GetFinancialStatementById(int id);
        FinancialStatementSummary GetFinancialStatementSummaryById(int id);
        void UpdateFinancialStatement(FinancialStatement statement);
        void DeleteFinancialStatement(int id);
        int GetFinancialStatementCountForTaxPayer(int taxPayerId);
        List<FinancialStatementSummary> GetFinancialStatementsFromFolder(Folder folder, TaxPayer taxPayer);
        Dictionary<Folder, int> GetFinancialStatementCountInFolders(TaxPayer taxPayer);
        List<FinancialStatementSignature> GetFinancialStatementSignatures(int financialStatementId);
        /// <summary>
        /// Stores the statement as given together with its new signature.
        /// </summary>
        void AddFinancialStatementSignature(FinancialStatement statement, FinancialStatementSignature signature);
        void UpdateFinancialStatementSignature(FinancialStatementSignature signature);
        /// <summary>
        /// Stores the statement as given and removes the signature, together.
        /// </summary>
        void DeleteFinancialStatementSignature(FinancialStatement statement, int signatureId);
        void DeleteFinancialStatementSignature(int signatureId);
    }
}
