/*
 * Declares what the controller offers on financial statements. This covers listing and counting by
 * folder, creating from form data, signing and importing, revoking and describing signatures,
 * moving between folders, deleting from the bin, and license-checked saving. Folder rules are
 * enforced by the implementation: for example, Delete accepts only binned statements and
 * MoveToArchive only signed ones.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Calrivio.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Model
{
    public interface IFinancialStatementController
    {
        List<FinancialStatementSummary> GetFinancialStatementSummariesFromFolder(Folder folder, TaxPayer taxPayer);
        FinancialStatement CreateFinancialStatement(IFinancialStatementForm financialStatementData, TaxPayer taxPayer);
        void Sign(List<int> ids, X509Certificate2 certyficate, string pinCode, IProgressReporter reporter);
        FinancialStatementSignature[] GetSignaturesInXML(XmlDocument xmlDocument);
        void RemoveAllSignaturesInXML(XmlDocument xmlDocument);
        void RevokeSignature(int id, int signatureId);
        void SetSignatureDescription(int id, int signatureId, string newDescription);
        void ImportSignatureFromFile(int statementId, string signedfileName);
        void MoveToBin(int id);
        void RestoreFromBin(int id);
        void Delete(int id);
        void MoveToArchive(int id);
        void MoveToImported(int id);
        FinancialStatementSummary GetFinancialStatementSummaryById(int id);
        FinancialStatement GetFinancialStatementById(int id);
        Dictionary<Folder, int> GetFinancialStatementCountInFolders(TaxPayer taxPayer);
        /// <summary>
        /// Reports through comment why saving is refused; SaveFinancialStatement runs the same
        /// check first.
        /// </summary>
        bool CanSaveFinancialStatement(FinancialStatement statement, out string comment);
        void SaveFinancialStatement(FinancialStatement statement, string fileName);
    }
}
