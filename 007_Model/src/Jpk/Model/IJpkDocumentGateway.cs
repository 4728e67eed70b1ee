using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Entities;
using System.Xml;
using Jpk.Gateway;

namespace Jpk.Model
{
    /// <summary>
    /// Interfejs bramy do wysyłki dokumentów JPK
    /// </summary>
    public interface IJpkDocumentGateway
    {
        /// <summary>
        /// Holds the gateway chunk size from the most recent successful send, and 0 before any
        /// send.
        /// </summary>
        int LastMaxFileChunkSizeUsed{ get; }
        /// <summary>
        /// Podpisuje i wysyła dokument.
        /// </summary>
        /// <param name="jpkDocument"></param>
        /// <param name="certificate">certyfikat uzytkownika</param>
        /// <param name="certificateKeyEncryption">certyfikat klucza szyfrunącego</param>
        /// <param name="documentType">informacje czy test czy produkcja</param>
        /// <param name="pinCode">pin</param>
        /// <returns></returns>
        JPKSendFileReceipt SignAndSend(
            string jpkDocumentName,
            XmlDocument jpkDocument,
            JpkDocumentType documentType,
            X509Certificate2 certificateKeyEncryption,
            X509Certificate2 certificate,
            string pinCode,
            bool useTestGateway,
            eDeklaracje.Common.IProgressReporter progressReporter);

        /// <summary>
        /// The reference number is checked against the gateway chosen by the flag, so it must match
        /// the one that sent the file.
        /// </summary>
        JPKStatus CheckStatus(string referenceNumber, 
            bool useTestGateway);
    }//cls
}//ns
