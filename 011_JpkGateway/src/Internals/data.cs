namespace Jpk.Gateway.Internals {
    /// <summary>
    /// Stałe tekstowe bramki: komunikaty błędów, nazwy w dokumencie InitUpload i adresach usługi.
    /// </summary>
    static class data {
        public const string InvalidEncryptionKey = "Brak zaszyfrowanego klucza AES dla dokumentu InitUpload.";
        public const string BadMultipleList = "Dokument InitUpload może opisywać dokładnie jeden plik JPK.";
        public const string ErrUnknownFormType = "Nieznany typ dokumentu JPK: ";
        public const string InvalidProviderResponse = "Odpowiedź serwera jest dłuższa niż podana długość treści.";

        /// <summary>
        /// Typ pliku wysyłanego cyklicznie (InitUpload DocumentType JPK).
        /// </summary>
        public const string JPKV7MF = "JPK";
        /// <summary>
        /// Typ pliku wysyłanego na żądanie, do kontroli (InitUpload DocumentType JPKAH).
        /// </summary>
        public const string JPKVATV7M = "JPKAH";

        /// <summary>
        /// Element główny dokumentu InitUpload i deklaracje przestrzeni nazw, które dodaje do niego XmlSerializer.
        /// </summary>
        public const string provDomainChildName = "/*";
        public const string dsAttrName = "xmlns:xsd";
        public const string pbxAttrName = "xmlns:xsi";

        /// <summary>
        /// Znak dozwolony w nazwie pliku; inne są zastępowane podkreśleniem.
        /// </summary>
        public const string nameFilterRegExp = "^[A-Za-z0-9._-]$";

        /// <summary>
        /// Separator między adresem usługi statusu a numerem referencyjnym.
        /// </summary>
        public const string processingIDPath = "/";

        public const string XmlVersionDescr = "<?xml";
        public const string XmlSetEncoding = "UTF-8";
    }
}
