/*
 * Declares operations on stored JPK documents for a taxpayer: listing summaries and per-folder
 * counts, creating a document from form data, signing and sending one by id with progress
 * reporting, and moving documents by id between bin, archive and imported folders or deleting
 * them.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Model;
using eDeklaracje.Common;

namespace Jpk.Model
{
    public interface IJpkDocumentController
    {
        List<JpkDocumentSummary> GetJpkDocumentSummariesFromFolder(Folder folder, TaxPayer taxPayer);

        JpkDocument CreateJpkDocument(Jpk.Forms.IJpkForm jpkDocumentData,
            TaxPayer taxPayer);

        /// <summary>
        /// Takes both a signing certificate and a separate key-encryption certificate, plus the PIN
        /// used with the signing one.
        /// </summary>
        void SignAndSend(int jpkDocumentId, X509Certificate2 certyficate,
            X509Certificate2 certyficateKeyEncryption,
            JpkDocumentType documentType,
            string pinCode,
            eDeklaracje.Common.IProgressReporter reporter);

        void MoveToBin(int id);

        void RestoreFromBin(int id);

        void Delete(int id);

        void MoveToArchive(int id);

        void MoveToImported(int id);

        JpkDocument GetDeliveryNote(int id);

        JpkDocumentSummary GetJpkDocumentSummaryById(int id);
        JpkDocument GetJpkDocumentById(int id);
        Dictionary<Folder, int> GetJpkDocumentCountInFolders(TaxPayer taxPayer);
    }//cls
}//ns
