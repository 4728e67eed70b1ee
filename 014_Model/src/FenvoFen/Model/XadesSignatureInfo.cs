using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace FenvoFen.Model
{
    /// <summary>
    /// What is read from one XAdES signature found in a document: the signature element, its
    /// signing time and id, and the signer's certificate.
    /// </summary>
    public class XadesSignatureInfo
    {
        public XmlElement SignatureXMLElement { get; set; }
        public string SignatureId { get; set; }
        public DateTime? SignDate { get; set; }
        public string SignerFullName { get; set; }
        public string SignatureDescription { get; set; }
        public string CertificateSerialNumber { get; set; }
        public string CertificateThumbprint { get; set; }
        public X509Certificate2 Certificate { get; set; }
    }
}
