/*
 * Calls FenvoFenGateway directly against the fixture server, using the class-wide API key. An
 * empty TW-1 writ is saved to a temp file, sent, and its status and delivery note are fetched. The
 * same send and status calls are then made with a key the server never issued, and both are
 * refused. The temp file is removed in finally even when an assertion fails.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using FenvoFen.Forms;
using FenvoFen.Gateway;
using Xunit;

namespace eDeklaracje.Tests.FenvoFen
{
    public class FenvoFenGatewayTests : IClassFixture<FenvoFenApiFixture>
    {
        private readonly FenvoFenApiFixture server;

        public FenvoFenGatewayTests(FenvoFenApiFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void SendReturnsIdWrongKeyIsRefusedAndStatusComesBack()
        {
            IETwDocumentFormType formType = FenvoFenDocumentFormTypeCatalog.GetFormType("TW-1 (7)", "1-10E");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            formType.CreateEmptyForm("TW-1 test").Document.Save(path);
            try
            {
                // The same path serves as both the plain and the signed file. The form codes come
                // from the catalogue's form type, so they match the saved XML.
                var fileData = new FenvoFenFileData
                {
                    FilePath = path,
                    SignedFilePath = path,
                    FormCode = formType.FormCode,
                    FormSystemCode = formType.FormSystemCode,
                    SchemaVersion = formType.SchemaVersion,
                };
                var gateway = new FenvoFenGateway { ApiAddress = server.TestApiAddress, ApiKey = server.ApiKey };

                FenvoFenSendFileReceipt receipt = gateway.SendFile(fileData, null, new NoReporter());
                Assert.False(string.IsNullOrEmpty(receipt.ReferenceNumber));
                Assert.Equal("201", receipt.Status.Code);

                // The stand-in decrypted what it got: its delivery note names the file's digest.
                FenvoFenStatus status = gateway.CheckStatus(receipt.ReferenceNumber);
                Assert.Equal("200", status.Code);
                var upo = new XmlDocument();
                upo.LoadXml(status.Upo);
                // SkrotDokumentu must be the Base64 SHA-256 of the file's bytes as written, so the
                // server received exactly that content.
                using (SHA256 sha = SHA256.Create())
                    Assert.Equal(Convert.ToBase64String(sha.ComputeHash(File.ReadAllBytes(path))),
                        upo.SelectSingleNode("//SkrotDokumentu").InnerText);

                // Changing the key on the same gateway makes both sending and status checks fail.
                // The send's message names Unauthorized.
                gateway.ApiKey = "klucz-niewydany";
                ApplicationException refused = Assert.Throws<ApplicationException>(() => gateway.SendFile(fileData, null, new NoReporter()));
                Assert.Contains("Unauthorized", refused.Message);
                Assert.Throws<ApplicationException>(() => gateway.CheckStatus(receipt.ReferenceNumber));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
