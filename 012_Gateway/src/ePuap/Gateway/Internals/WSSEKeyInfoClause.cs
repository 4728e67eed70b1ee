/*
 * Builds the KeyInfo content for the request signature: an outer element and one inner element in
 * a single namespace, whose attribute value is a fixed prefix followed by the token id. GetXml
 * returns that prebuilt element, and LoadXml ignores its input.
 */
namespace ePuap.Gateway.Internals {
    public class WSSEKeyInfoClause : System.Security.Cryptography.Xml.KeyInfoClause {
        private System.Xml.XmlDocument document;

        public WSSEKeyInfoClause(string binSecTokenID) {
            string securityNamespace = IntegrityGuard.ak(648277145);
            document = new System.Xml.XmlDocument();
            System.Xml.XmlElement tokenReference = document.CreateElement(IntegrityGuard.ak(648277281), securityNamespace);
            document.AppendChild(tokenReference);
            System.Xml.XmlElement reference = document.CreateElement(IntegrityGuard.ak(648277252), securityNamespace);
            tokenReference.AppendChild(reference);
            // The value uses the same prefix that CreateSignature puts before the body id in its
            // reference URI.
            reference.SetAttribute(IntegrityGuard.ak(648277268), IntegrityGuard.ak(648277358) + binSecTokenID);
        }

        public override System.Xml.XmlElement GetXml() {
            return (System.Xml.XmlElement)document.FirstChild;
        }

        public override void LoadXml(System.Xml.XmlElement element) {
        }
    }
}
