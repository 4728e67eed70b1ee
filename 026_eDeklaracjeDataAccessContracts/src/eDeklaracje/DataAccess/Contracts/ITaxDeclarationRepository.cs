/*
 * Keeps the tax declarations of each taxpayer. Whole declarations are added, read, updated and
 * deleted by id, a folder listing returns TaxDeclarationSummary rows, and counts are given per
 * taxpayer and per folder.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the tax declarations of the taxpayers.
    /// </summary>
    public interface ITaxDeclarationRepository
    {
        void AddTaxDeclaration(TaxDeclaration taxDeclaration);
        TaxDeclaration GetTaxDeclarationById(int id);
        void UpdateTaxDeclaration(TaxDeclaration taxDeclaration);
        void DeleteTaxDeclaration(int id);
        int GetTaxDeclarationCountForTaxPayer(int taxPayerId);
        /// <summary>
        /// Returns list rows for one folder of one taxpayer, not whole declarations.
        /// </summary>
        List<TaxDeclarationSummary> GetTaxDeclarationsFromFolder(Folder folder, TaxPayer taxPayer);
        Dictionary<Folder, int> GetTaxDeclarationCountInFolders(TaxPayer taxPayer);
    }
}
