namespace Jpk.Gateway.Services {
    using System.IO;
    using System.Security.Cryptography;
    using System.Xml;
    using Jpk.Gateway.Internals;

    /// <summary>
    /// Dokument InitUpload (jeszcze bez podpisu) wraz z danymi, z których powstał: kluczem AES i zaszyfrowanymi
    /// częściami pliku w folderze tymczasowym.
    /// </summary>
    sealed class InitUploadData {
        internal InitUploadData(JPKConfigurationData configuration, XmlDocument initUploadDocument, string workFolder) {
            this.Configuration = configuration;
            this.InitUploadDocument = initUploadDocument;
            this.WorkFolder = workFolder;
        }

        internal JPKConfigurationData Configuration { get; private set; }

        internal XmlDocument InitUploadDocument { get; private set; }

        /// <summary>
        /// Folder tymczasowy z zaszyfrowanymi częściami pliku.
        /// </summary>
        internal string WorkFolder { get; private set; }

        /// <summary>
        /// Algorytm (z kluczem i wektorem IV), którym zaszyfrowano części pliku.
        /// </summary>
        public SymmetricAlgorithm GetSymmetricAlgorithm() {
            return this.Configuration.Aes;
        }

        internal void DeleteFiles() {
            try {
                if (Directory.Exists(this.WorkFolder))
                    Directory.Delete(this.WorkFolder, true);
            } catch { }
        }
    }
}
