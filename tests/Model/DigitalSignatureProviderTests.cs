/*
 * Signs a small declaration with a temporary certificate through DigitalSignatureProvider, then
 * verifies the result with SignedXml, once unchanged and once with one letter of P_2 changed,
 * expecting the first check to pass and the second to fail.
 */
using System.Security.Cryptography.Xml;
using System.Xml;
using eDeklaracje.Model;
using Xunit;

namespace eDeklaracje.Tests.Model
{
    /// <summary>
    /// A declaration signed (enveloped XAdES) through the Model with a certificate from the user's store.
    /// </summary>
    public class DigitalSignatureProviderTests
    {
        private const string Declaration =
            "<Deklaracja xmlns=\"http://crd.gov.pl/wzor/2026/01/01/00001/\"><Naglowek><KodFormularza>PIT-37</KodFormularza></Naglowek>" +
            "<Pozycje><P_1>1234567890</P_1><P_2>Kowalski</P_2></Pozycje></Deklaracja>";

        [Fact]
        public void SignedDeclarationVerifiesAndAChangedByteFails()
        {
            using (var certificate = new TestCertificate("Jan Kowalski"))
            {
                var document = new XmlDocument();
                document.LoadXml(Declaration);

                XmlDocument signed = new DigitalSignatureProvider(new RecordingLogger())
                    .SignDocumentXades(document, certificate.FromStore(), null);

                // The signed XML is taken as text once, so both checks start from the same
                // serialised form.
                string text = signed.OuterXml;
                Assert.True(CheckSignature(text));
                Assert.False(CheckSignature(text.Replace("<P_2>Kowalski</P_2>", "<P_2>Kowalsky</P_2>")));
            }
        }

        private static bool CheckSignature(string xml)
        {
            // PreserveWhitespace keeps the text as signed; otherwise whitespace dropped on load
            // could alter the digested content.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            var signedXml = new SignedXml(document);
            signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // Without a key argument, CheckSignature uses the key found in the signature's
            // KeyInfo.
            return signedXml.CheckSignature();
        }
    }
}
