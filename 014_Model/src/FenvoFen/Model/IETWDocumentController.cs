/*
 * Declares the document operations used by callers: listing and counting by folder, creating,
 * signing, sending, fetching the UPO, moving between folders, deleting, reading the API key, and
 * checking the license before saving. The implementation enforces a folder check for most moves,
 * and several methods throw when the document is in the wrong folder.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using FenvoFen.Forms;

namespace FenvoFen.Model
{
    public interface IETwDocumentController
    {
        List<FenvoFenDocumentSummary> GetFenvoFenDocumentSummariesFromFolder(Folder folder, TaxPayer taxPayer);
        FenvoFenDocument CreateFenvoFenDocument(IETwDocumentForm fenvoFenDocumentData, TaxPayer taxPayer);

        /// <summary>
        /// Signs a batch; every listed document must be in Wygenerowane.
        /// </summary>
        void Sign(List<int> ids, X509Certificate2 certyficate, string pinCode, IProgressReporter reporter);

        /// <summary>
        /// Sends a stored document; useTestGateway is remembered for later status checks.
        /// </summary>
        void Send(int fenvofenDocumentId, string apiKey, bool useTestGateway, IProgressReporter reporter);
        FenvoFenDocument GetDeliveryNote(int id, string apiKey);

        void MoveToBin(int id);
        void RestoreFromBin(int id);
        void Delete(int id);
        void MoveToArchive(int id);
        void MoveToImported(int id);
        void MoveToDrafts(int id);


        FenvoFenDocumentSummary GetFenvoFenDocumentSummaryById(int id);
        FenvoFenDocument GetFenvoFenDocumentById(int id);
        
        Dictionary<Folder, int> GetFenvoFenDocumentCountInFolders(TaxPayer taxPayer);
        
        string GetTaxPayerFenvoFenAPIKey(TaxPayer taxPayer);

        bool CanSaveFenvoFenDocument(FenvoFenDocument statement, out string comment);
        void SaveFenvoFenDocument(FenvoFenDocument statement, string fileName);
        XadesSignatureInfo[] GetSignaturesInXML(XmlDocument xmlDocument);
    }
}
