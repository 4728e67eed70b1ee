using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using eDeklaracje.Tests.Model;
using Infra.Net.BCHttps;
using Jpk.Forms;
using Jpk.Gateway;
using Jpk.Model;
using Org.BouncyCastle.Crypto.Tls;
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

        [Fact]
        public void HttpsRequestRefusesAServerWhoseCertificateIsIssuedForAnotherHost()
        {
            // The JPK status address under another host name, reached through a proxy that connects every
            // CONNECT to the stand-in, whose certificate is issued for 127.0.0.1 and localhost.
            Uri address = new UriBuilder(ConfigurationManager.AppSettings["JpkStatusUrl"] + "/0") { Host = "jpk.example.com" }.Uri;
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            Task.Run(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                using (TcpClient target = new TcpClient("127.0.0.1", address.Port))
                {
                    string header = string.Empty;
                    int b;
                    while (!header.EndsWith("\r\n\r\n") && (b = client.GetStream().ReadByte()) >= 0)
                        header += (char)b;
                    byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    client.GetStream().Write(established, 0, established.Length);
                    Task.WaitAny(client.GetStream().CopyToAsync(target.GetStream()), target.GetStream().CopyToAsync(client.GetStream()));
                }
            });
            try
            {
                var request = new BCHttpsRequest(address) { Proxy = new WebProxy("127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port) };
                Assert.Throws<TlsFatalAlert>(() => request.GetResponse());
            }
            finally
            {
                proxy.Stop();
            }
        }

        [Fact]
        public void ClosingAChunkedResponseStreamWritesNothingToTheServer()
        {
            // The stream that BCHttpResponse gives for a chunked answer, here over an answer that can only be read.
            var answer = new MemoryStream(Encoding.ASCII.GetBytes("5\r\nhello\r\n0\r\n\r\n"), false);
            var stream = (Stream)Activator.CreateInstance(typeof(BCHttpsRequest).Assembly.GetType("ChunkedStream"), answer, true, null);
            Assert.Equal("hello", new StreamReader(stream).ReadToEnd());
            stream.Close();
        }
    }
}
