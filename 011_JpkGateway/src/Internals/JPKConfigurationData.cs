namespace Jpk.Gateway.Internals {
    using System.Security.Cryptography;

    /// <summary>
    /// Dane, z których powstaje dokument InitUpload: typ wysyłki, klucz AES (jawny i zaszyfrowany kluczem RSA)
    /// oraz przygotowane pliki.
    /// </summary>
    sealed class JPKConfigurationData {
        public string FormType { get; set; }
        public Aes Aes { get; set; }
        /// <summary>
        /// Klucz AES zaszyfrowany kluczem publicznym RSA odbiorcy.
        /// </summary>
        public byte[] EncryptionKey { get; set; }
        public JPKFileInfo[] JPKFileList { get; set; }
    }

    /// <summary>
    /// Plik JPK przygotowany do wysyłki: skrót całego pliku oraz jego spakowane, podzielone i zaszyfrowane części.
    /// </summary>
    sealed class JPKFileInfo {
        public JPKFileData FileData { get; set; }
        /// <summary>
        /// Skrót SHA-256 pliku JPK.
        /// </summary>
        public byte[] FileAlgorithm { get; set; }
        /// <summary>
        /// Ścieżki zaszyfrowanych części.
        /// </summary>
        public string[] SplittedFiles { get; set; }
        /// <summary>
        /// Nazwy zaszyfrowanych części, pod którymi są opisane w InitUpload i wysyłane.
        /// </summary>
        public string[] SplittedFileHash { get; set; }
        /// <summary>
        /// Skróty MD5 zaszyfrowanych części.
        /// </summary>
        public byte[][] SplittedHashValues { get; set; }
    }
}
