/*
 * Produces an enveloped XAdES-BES signature over a copy of an XML document. The two public methods
 * differ only in how they write the signing time, and both hand it to Sign. Sign loads a
 * whitespace-preserving copy and builds a SignedXml with two SHA-256 references: the whole
 * document without its signature, and the SignedProperties. It attaches the certificate and the
 * qualifying properties made by CreateQualifyingProperties, computes the signature and appends it
 * to the copy's root element. XadesSignedXml lets the SignedProperties reference resolve inside
 * the Object before that Object is in the document. ToDecimal gives the certificate serial in the
 * decimal form that IssuerSerial holds.
 */
using System;
using System.Globalization;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Infra.Security.Xades
{
    /// <summary>
    /// Podpis XAdES-BES otoczony (enveloped): element Signature dopisywany na końcu elementu
    /// głównego dokumentu, z certyfikatem w KeyInfo oraz czasem podpisu i skrótem certyfikatu
    /// w podpisanych właściwościach XAdES.
    /// </summary>
    public class XadesSignature
    {
        public const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";

        private const string SignedPropertiesType = "http://uri.etsi.org/01903#SignedProperties";

        /// <summary>
        /// Podpisuje kopię dokumentu; czas podpisu zapisany w UTC (yyyy-MM-ddTHH:mm:ss.fffZ).
        /// </summary>
        public XmlDocument SignXmlDocumentWithXAdESEnveloped(XmlDocument xmlDocument, X509Certificate2 certificate)
        {
            // Uses UtcNow with a literal Z suffix. InvariantCulture keeps digits and separators
            // the same whatever the thread's culture.
            return Sign(xmlDocument, certificate, DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Podpisuje kopię dokumentu; czas podpisu zapisany jako czas lokalny z przesunięciem strefy
        /// (yyyy-MM-ddTHH:mm:ss.fffzzz).
        /// </summary>
        public XmlDocument SignXmlDocumentWithXAdESEnveloped4(XmlDocument xmlDocument, X509Certificate2 certificate)
        {
            // zzz writes the local offset as +hh:mm, so the time carries the machine's zone
            // instead of Z.
            return Sign(xmlDocument, certificate, DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", CultureInfo.InvariantCulture));
        }

        private XmlDocument Sign(XmlDocument xmlDocument, X509Certificate2 certificate, string signingTime)
        {
            if (xmlDocument == null) throw new ArgumentNullException("xmlDocument");
            if (certificate == null) throw new ArgumentNullException("certificate");
            // Only RSA keys are used. A certificate whose private key is missing or is not RSA
            // gives null here, and the method throws before it builds anything.
            AsymmetricAlgorithm key = certificate.GetRSAPrivateKey();
            if (key == null) throw new CryptographicException("Certyfikat nie ma klucza prywatnego RSA.");

            // The signature goes into a fresh copy loaded from OuterXml, which leaves the caller's
            // document unchanged. PreserveWhitespace is set before LoadXml, so the whitespace
            // hashed by the document reference is the whitespace kept in the result.
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xmlDocument.OuterXml);

            // One GUID links the Signature Id, the Target of QualifyingProperties and the
            // SignedProperties Id. Each call gets new ids.
            string id = Guid.NewGuid().ToString("N");
            string signatureId = "ID-" + id + "-signature";
            string signedPropertiesId = "ID-" + id + "-signedProperties";

            SignedXml signedXml = new XadesSignedXml(document);
            signedXml.Signature.Id = signatureId;
            signedXml.SigningKey = key;
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;

            // An empty URI references the whole document. The enveloped transform leaves the
            // Signature element out of the digest, so appending it afterwards keeps the digest
            // valid.
            Reference documentReference = new Reference(string.Empty);
            documentReference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            documentReference.AddTransform(new XmlDsigExcC14NTransform());
            documentReference.DigestMethod = SignedXml.XmlDsigSHA256Url;
            signedXml.AddReference(documentReference);

            DataObject qualifyingObject = new DataObject();
            // The holder's ChildNodes is its single QualifyingProperties element, which becomes
            // the content of the ds:Object that SignedXml writes itself.
            qualifyingObject.Data = CreateQualifyingProperties(certificate, signatureId, signedPropertiesId, signingTime).ChildNodes;
            signedXml.AddObject(qualifyingObject);

            // At this point the element with this Id exists only inside the DataObject, so
            // resolving it relies on XadesSignedXml.GetIdElement. Type marks the reference as
            // pointing at SignedProperties.
            Reference propertiesReference = new Reference("#" + signedPropertiesId);
            propertiesReference.Type = SignedPropertiesType;
            propertiesReference.AddTransform(new XmlDsigExcC14NTransform());
            propertiesReference.DigestMethod = SignedXml.XmlDsigSHA256Url;
            signedXml.AddReference(propertiesReference);

            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.KeyInfo = keyInfo;

            // ComputeSignature digests both references and signs SignedInfo. GetXml returns a node
            // of another document, hence ImportNode before AppendChild.
            signedXml.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            return document;
        }

        /// <summary>
        /// Element ds:Object z xades:QualifyingProperties (czas podpisu i certyfikat podpisującego),
        /// z jawnymi deklaracjami przestrzeni nazw, tak by skrót SignedProperties liczony przed
        /// wstawieniem podpisu był taki sam jak po jego wstawieniu do dokumentu.
        /// </summary>
        private static XmlElement CreateQualifyingProperties(X509Certificate2 certificate,
            string signatureId, string signedPropertiesId, string signingTime)
        {
            // The digest is taken over the certificate's DER bytes (RawData) and goes into
            // CertDigest as Base64.
            string certDigest;
            using (SHA256 sha = SHA256.Create())
                certDigest = Convert.ToBase64String(sha.ComputeHash(certificate.RawData));

            XmlDocument holder = new XmlDocument();
            holder.PreserveWhitespace = true;
            // SecurityElement.Escape turns &, <, > and quotes in the issuer name into entities so
            // that LoadXml accepts the string. The other inserted values are ids, Base64, decimal
            // digits and the time text.
            holder.LoadXml(
                "<ds:Object xmlns:ds=\"" + SignedXml.XmlDsigNamespaceUrl + "\">" +
                "<xades:QualifyingProperties xmlns:xades=\"" + XadesNamespace + "\" xmlns:ds=\"" + SignedXml.XmlDsigNamespaceUrl + "\" Target=\"#" + signatureId + "\">" +
                "<xades:SignedProperties Id=\"" + signedPropertiesId + "\">" +
                "<xades:SignedSignatureProperties>" +
                "<xades:SigningTime>" + signingTime + "</xades:SigningTime>" +
                "<xades:SigningCertificate><xades:Cert><xades:CertDigest>" +
                "<ds:DigestMethod Algorithm=\"" + SignedXml.XmlDsigSHA256Url + "\"/>" +
                "<ds:DigestValue>" + certDigest + "</ds:DigestValue>" +
                "</xades:CertDigest><xades:IssuerSerial>" +
                "<ds:X509IssuerName>" + SecurityElement.Escape(certificate.Issuer) + "</ds:X509IssuerName>" +
                "<ds:X509SerialNumber>" + ToDecimal(certificate.GetSerialNumber()) + "</ds:X509SerialNumber>" +
                "</xades:IssuerSerial></xades:Cert></xades:SigningCertificate>" +
                "</xades:SignedSignatureProperties>" +
                "</xades:SignedProperties>" +
                "</xades:QualifyingProperties></ds:Object>");
            return holder.DocumentElement;
        }

        /// <summary>
        /// Numer seryjny (bajty w kolejności little-endian, jak z GetSerialNumber) jako liczba dziesiętna.
        /// </summary>
        private static string ToDecimal(byte[] littleEndianSerial)
        {
            // BigInteger reads bytes as little-endian two's complement. The extra zero byte on top
            // keeps the value positive when the serial's top byte has its high bit set: {0x80}
            // alone reads as -128, while {0x80, 0x00} reads as 128.
            byte[] bytes = new byte[littleEndianSerial.Length + 1];
            Array.Copy(littleEndianSerial, bytes, littleEndianSerial.Length);
            return new System.Numerics.BigInteger(bytes).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SignedXml, który odnajduje element o danym Id także wewnątrz dołączonych obiektów
        /// (xades:SignedProperties), zanim podpis trafi do dokumentu.
        /// </summary>
        private sealed class XadesSignedXml : SignedXml
        {
            public XadesSignedXml(XmlDocument document) : base(document) { }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                // The base lookup searches the document. Failing that, each attached DataObject's
                // nodes, and their descendants, are searched with XPath for an element whose Id
                // attribute matches.
                XmlElement element = base.GetIdElement(document, idValue);
                if (element != null)
                    return element;
                foreach (DataObject dataObject in Signature.ObjectList)
                {
                    foreach (XmlNode node in dataObject.Data)
                    {
                        XmlElement found = node.SelectSingleNode("descendant-or-self::*[@Id='" + idValue + "']") as XmlElement;
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }
        }
    }
}
