/*
 * Client message inspector that signs each outgoing SOAP request and rewrites each reply.
 * BeforeSendRequest loads the message into an XmlDocument, adds namespace declarations when
 * needed, builds a security header with the certificate as a base64 token, gives the body an id,
 * signs a copy over that id and appends the signature to the header. AfterReceiveReply removes a
 * header node selected by path and prefixes a selected code element's text. Both rebuild the
 * message from the edited document, and the dispatch-side methods do nothing.
 */
namespace ePuap.Gateway.Internals {
    public class WSSEMessageInspector : System.ServiceModel.Dispatcher.IClientMessageInspector, System.ServiceModel.Dispatcher.IDispatchMessageInspector {
        private System.Security.Cryptography.X509Certificates.X509Certificate2 certificate;

        public WSSEMessageInspector(System.Security.Cryptography.X509Certificates.X509Certificate2 cert) {
            certificate = cert;
        }

        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState) {
            System.ServiceModel.Channels.Message processed = ProcessReply(reply);
            reply = processed;
        }

        private System.ServiceModel.Channels.Message ProcessReply(System.ServiceModel.Channels.Message message) {
            System.Xml.XmlDocument document = ToXmlDocument(message);
            // If the node is absent, nothing is removed.
            System.Xml.XmlElement securityHeader = (System.Xml.XmlElement)document.SelectSingleNode(IntegrityGuard.ak(648277350));
            if (securityHeader != null) {
                securityHeader.ParentNode.RemoveChild(securityHeader);
            }
            System.Xml.XmlElement codeElement = (System.Xml.XmlElement)document.SelectSingleNode(IntegrityGuard.ak(648277315));
            // The text is upper-cased only for the comparison; empty or missing text is left
            // alone, and text that already starts with the expected value is not prefixed a second
            // time.
            if (codeElement != null && !string.IsNullOrEmpty(codeElement.InnerText) && !codeElement.InnerText.ToUpper().StartsWith(IntegrityGuard.ak(648277439))) {
                // The new text is the root element's prefix, then a fixed string, then the old
                // text.
                codeElement.InnerText = document.DocumentElement.Prefix + IntegrityGuard.ak(648277388) + codeElement.InnerText;
            }
            // int.MaxValue as the header size limit puts no practical bound on the rebuilt
            // message's headers.
            return System.ServiceModel.Channels.Message.CreateMessage(new System.Xml.XmlNodeReader(document), int.MaxValue, message.Version);
        }

        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel) {
            request = SignRequest(request);
            return null;
        }

        private System.Xml.XmlDocument ToXmlDocument(System.ServiceModel.Channels.Message message) {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            // A null resolver stops loading from fetching external resources named in the message.
            document.XmlResolver = null;
            document.LoadXml(message.ToString());
            return document;
        }

        private System.ServiceModel.Channels.Message SignRequest(System.ServiceModel.Channels.Message message) {
            System.Xml.XmlDocument document = ToXmlDocument(message);
            string utilityNamespace = IntegrityGuard.ak(648277380);
            string securityNamespace = IntegrityGuard.ak(648277145);
            // Declarations go on the root only when no prefix is bound to the utility namespace
            // yet, so existing bindings are reused.
            if (string.IsNullOrEmpty(document.GetPrefixOfNamespace(utilityNamespace))) {
                document.DocumentElement.SetAttribute(IntegrityGuard.ak(648277551), securityNamespace);
                document.DocumentElement.SetAttribute(IntegrityGuard.ak(648277566), utilityNamespace);
            }
            string bodyId = IntegrityGuard.ak(648277518);
            string referenceId = IntegrityGuard.ak(648277507);
            string tokenId = IntegrityGuard.ak(648277530);
            // Header and body are found by path; if either is missing, the cast yields null and
            // the next use of it throws.
            System.Xml.XmlElement header = (System.Xml.XmlElement)document.SelectSingleNode(IntegrityGuard.ak(648277606));
            System.Xml.XmlElement security = document.CreateElement(IntegrityGuard.ak(648277569), securityNamespace);
            header.AppendChild(security);
            // This attribute takes the header's own prefix and namespace, so it is written in the
            // envelope's namespace.
            System.Xml.XmlAttribute headerAttribute = document.CreateAttribute(header.Prefix, IntegrityGuard.ak(648277590), header.NamespaceURI);
            headerAttribute.Value = IntegrityGuard.ak(648277693);
            security.Attributes.Append(headerAttribute);
            System.Xml.XmlElement token = document.CreateElement(IntegrityGuard.ak(648277685), security.NamespaceURI);
            security.AppendChild(token);
            // Each id is written twice, once in the utility namespace and once without a
            // namespace, giving the element two attributes with the same local name.
            token.SetAttribute(IntegrityGuard.ak(648277663), utilityNamespace, tokenId);
            token.SetAttribute(IntegrityGuard.ak(648277663), string.Empty, tokenId);
            token.SetAttribute(IntegrityGuard.ak(648277654), string.Empty, IntegrityGuard.ak(648277734));
            token.SetAttribute(IntegrityGuard.ak(648277770), string.Empty, IntegrityGuard.ak(648277783));
            // GetRawCertData gives only the certificate's encoded bytes, with no private key
            // material.
            string encodedCertificate = System.Convert.ToBase64String(certificate.GetRawCertData());
            token.InnerText = encodedCertificate;
            System.Xml.XmlElement body = (System.Xml.XmlElement)document.SelectSingleNode(IntegrityGuard.ak(648277938));
            body.SetAttribute(IntegrityGuard.ak(648277663), utilityNamespace, bodyId);
            body.SetAttribute(IntegrityGuard.ak(648277663), string.Empty, bodyId);
            // Signing needs the body id already in place, so it runs after the body attribute is
            // set; the signature is then appended to the security header after the token.
            System.Xml.XmlDocument signature = CreateSignature(document, bodyId, referenceId, tokenId, certificate);
            security.AppendChild(document.ImportNode(signature.DocumentElement, true));
            return System.ServiceModel.Channels.Message.CreateMessage(new System.Xml.XmlNodeReader(document), int.MaxValue, message.Version);
        }

        private System.Xml.XmlDocument CreateSignature(System.Xml.XmlDocument document, string bodyId, string referenceId, string tokenId, System.Security.Cryptography.X509Certificates.X509Certificate2 signingCertificate) {
            // Signing works on a copy loaded from OuterXml, so ComputeSignature leaves the
            // outgoing document untouched and only the resulting Signature element is copied back.
            System.Xml.XmlDocument copy = new System.Xml.XmlDocument(){PreserveWhitespace = false};
            copy.LoadXml(document.OuterXml);
            System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(copy);
            // For a certificate without a private key this is null, and ComputeSignature then
            // throws.
            signedXml.SigningKey = signingCertificate.PrivateKey;
            // The only reference points at the body id, so the body is the only part covered by
            // the signature.
            System.Security.Cryptography.Xml.Reference bodyReference = new System.Security.Cryptography.Xml.Reference();
            bodyReference.Uri = IntegrityGuard.ak(648277358) + bodyId;
            signedXml.AddReference(bodyReference);
            System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
            keyInfo.AddClause(new WSSEKeyInfoClause(tokenId));
            signedXml.KeyInfo = keyInfo;
            // The canonicalization URI must be set before ComputeSignature, which applies it to
            // SignedInfo.
            signedXml.SignedInfo.CanonicalizationMethod = IntegrityGuard.ak(648277907);
            signedXml.ComputeSignature();
            System.Xml.XmlDocument result = new System.Xml.XmlDocument();
            // The element from GetXml belongs to the copy; reloading its text gives a standalone
            // document that SignRequest imports.
            result.LoadXml(signedXml.GetXml().OuterXml);
            return result;
        }

        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel, System.ServiceModel.InstanceContext instanceContext) {
            return null;
        }

        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply, object correlationState) {
        }
    }
}
