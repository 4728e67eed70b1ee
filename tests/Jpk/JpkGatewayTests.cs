using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using eDeklaracje.Tests.Model;
using Jpk.Forms;
using Jpk.Gateway;
using Jpk.Model;
using Xunit;

namespace eDeklaracje.Tests.Jpk
{
    /// <summary>
    /// The gateway's own send of a JPK file to the stand-in's JPK upload API over HTTPS: init (signed
    /// with a certificate made here), upload of the encrypted parts, finish, then the status and UPO
    /// that the stand-in computed from what it decrypted.
    /// </summary>
    [Collection("Configurator")]
    public class JpkGatewayTests : IClassFixture<JpkApiFixture>
    {
        private readonly JpkApiFixture server;

        public JpkGatewayTests(JpkApiFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void SendFileReachesInitUploadAndFinishAndCheckStatusReturnsTheUpo()
        {
            IJpkForm form = JpkFormCreator.CreateJpkForm(JpkFormsTests.WriteJpkV7M(), "luty");
            string path = Path.Combine(Path.GetTempPath(), "JPK_V7M-" + Guid.NewGuid().ToString("N") + ".xml");
            form.Document.Save(path);
            try
            {
                var fileData = new JPKFileData { FilePath = path, FormCode = form.FormCode, FormSystemCode = form.FormSystemCode, SchemaVersion = form.SchemaVersion };
                // The encryption certificate as the send dialog offers it by default (007's MF_ROSA.cer).
                X509Certificate2 encryption = new CertificateProvider().GetDefaultCertificateKeyEncryption();
                // Small parts, so the file goes in several.
                var gateway = new JPKGateway { UseTestGateway = false, MaxFileChunkSize = 256 };

                JPKSendFileReceipt receipt;
                using (var signer = new TestCertificate("Jan Podatnik"))
                    receipt = gateway.SendFile(fileData, JPKDocumentTypeEnum.Normal, signer.FromStore(), (RSACryptoServiceProvider)encryption.PublicKey.Key, null);
                Assert.False(string.IsNullOrEmpty(receipt.ReferenceNumber));
                Assert.NotNull(receipt.InitUploadDocumentSigned.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0]);

                JPKStatus status = gateway.CheckStatus(receipt.ReferenceNumber);
                Assert.Equal("200", status.Code);
                var upo = new XmlDocument();
                upo.LoadXml(status.Upo);
                Assert.Equal(receipt.ReferenceNumber, upo.SelectSingleNode("//NumerReferencyjny").InnerText);
                Assert.Equal("JPK_V7M (3)", upo.SelectSingleNode("//KodFormularza/@kodSystemowy").Value);
                using (SHA256 sha = SHA256.Create())
                    Assert.Equal(Convert.ToBase64String(sha.ComputeHash(File.ReadAllBytes(path))), upo.SelectSingleNode("//SkrotDokumentu").InnerText);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
