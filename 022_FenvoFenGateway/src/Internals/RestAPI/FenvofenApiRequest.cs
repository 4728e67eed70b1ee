namespace FenvoFen.Gateway.Internals.RestAPI
{
    /// <summary>
    /// Body of POST documents. Serialized to JSON by property name, so these lowercase names are
    /// the wire field names.
    /// </summary>
    internal class FenvofenApiRequest
    {
        public FenvofenDocument fenvofenDocument { get; set; }
    }

    internal class FenvofenDocument
    {
        public Encryption encryption { get; set; }
        public Document document { get; set; }
    }

    internal class Encryption
    {
        public EncryptionKey encryptionKey { get; set; }
        public EncryptionDetails encryptionDetails { get; set; }
    }

    /// <summary>
    /// The AES key, encrypted with the service's RSA public key.
    /// </summary>
    internal class EncryptionKey
    {
        public string algorithm { get; set; }
        public string encoding { get; set; }
        public string mode { get; set; }
        public string padding { get; set; }
        public string key { get; set; }
    }

    internal class EncryptionDetails
    {
        public Aes aes { get; set; }
    }

    internal class Aes
    {
        public string block { get; set; }
        public string mode { get; set; }
        public string padding { get; set; }
        public string size { get; set; }
        public AesIV aesIV { get; set; }
    }

    internal class AesIV
    {
        public string bytes { get; set; }
        public string encoding { get; set; }
        public string iv { get; set; }
    }

    internal class Document
    {
        public FormType formType { get; set; }
        public FormContent formContent { get; set; }
    }
}
