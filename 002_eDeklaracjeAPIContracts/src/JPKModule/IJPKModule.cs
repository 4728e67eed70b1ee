namespace eDeklaracje.API.Contracts.JPKModule
{
    using System.Security.Cryptography.X509Certificates;

    public interface IJPKModule
    {
        /// <summary>
        /// Funkcja zapinająca wysyłanie dokumentu JPK przez bramkę MF.
        /// Generuje nowy klucz AES256 dla danego wysłania.
        /// </summary>
        /// <param name="jpkDocumentName">
        /// Nazwa dokumentu w bazie danych eDeklaracji
        /// </param>
        /// <param name="xml">
        /// Treść tablicy dokumentów JPK w formacie XML w postaci string.
        /// </param>
        /// <param name="documentType">
        /// Typ tej operacji - kontrolna albo nie.
        /// </param>
        /// <param name="certificateThumbprint">
        /// Thumbprint lub nazwa certyfiaktu w magazynie certyfikatów do wykorzystania
        /// do podpisania danych i do wymiany klucza
        /// </param>
        /// <param name="pinCode">
        /// Pin do karty
        /// </param>
        /// <param name="useTestGateway">
        /// Informacja czy używać testowej czy prodykcyjnej bramk MF
        /// </param>
        /// <returns>
        /// Obiekt JPKSendFileReceipt zawierający klucz AES-a generowany dla danego
        /// wysłania i identyfikator referencyjny przesyłki.
        /// </returns>
        JPKSendFileReceipt SignAndSend(string jpkDocumentName, string xml, JPKDocumentTypeEnum documentType, string certificateThumbprint, string pinCode, bool useTestGateway, IProgressReporter progressReporter);

        /// <summary>
        /// Same as the thumbprint overload, but the caller supplies the certificate object directly
        /// instead of looking it up in the store.
        /// </summary>
        JPKSendFileReceipt SignAndSend(string jpkDocumentName, string xml, JPKDocumentTypeEnum documentType, X509Certificate2 certificate, string pinCode, bool useTestGateway, IProgressReporter progressReporter);

        /// <summary>
        /// Here key exchange uses certificateKeyEncryption and signing uses certificate. The other
        /// overloads use one certificate for both. Each call generates a fresh AES key, so keep the
        /// returned receipt for that send.
        /// </summary>
        JPKSendFileReceipt SignAndSend(string jpkDocumentName, string xml, JPKDocumentTypeEnum documentType, X509Certificate2 certificateKeyEncryption, X509Certificate2 certificate, string pinCode, bool useTestGateway, IProgressReporter progressReporter);

        /// <summary>
        /// Funkcja sprawdza status przesyłki
        /// </summary>
        /// <param name="referenceNumber">
        /// Nr referencyjny przesyłki
        /// </param>
        /// <param name="useTestGateway">
        /// Informacja czy używać testowej czy produkcyjnej bramki MF
        /// </param>
        /// <returns>
        /// Status przesyłki
        /// </returns>
        JPKStatus CheckStatus(string referenceNumber, bool useTestGateway);

        #region JPK methods

        /// <summary>
        /// Returns messages as strings. Validation runs on the text alone and does not add the
        /// document.
        /// </summary>
        string[] ValidateDocument(string xml);

        /// <summary>
        /// The returned int is the id that GetEditJPKDocumentWindow accepts.
        /// </summary>
        int AddJPKDocument(string name, string xml);

        /// <summary>
        /// Same as AddJPKDocument but reads the XML from a file path.
        /// </summary>
        int AddJPKDocumentFromFile(string name, string filePath);

        #endregion

        /// <summary>
        /// Takes an id returned by one of the add methods.
        /// </summary>
        IApplicationWindow GetEditJPKDocumentWindow(int jpkDocumentId);

        /// <summary>
        /// Untyped object entry point. Caller and module must agree on the concrete types.
        /// </summary>
        object ProcessInput(object input);
    }
}
