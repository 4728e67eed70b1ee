/*
 * Signs an imported TW-1 declaration with a certificate from the user's store and sends it to the
 * gateway served by the class fixture. The controller's proxies are pointed at that server's port
 * and address. ImportAndSign is the shared start: SignAndPackageTaxDeclaration returns signed data
 * without moving the declaration, and SaveData stores it in Signed. The tests check the XML
 * signature and that a send through the controller without a licence throws and changes nothing.
 * They also call the send path directly, checking its status, its reference number, and a delivery
 * note refused when the signed bytes were altered.
 */
using System;
using System.Security.Cryptography.Xml;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.FinancialDepartmentProxy;
using eDeklaracje.Model;
using eDeklaracje.Tests.Model;
using Xunit;

namespace eDeklaracje.Tests.Declarations
{
    /// <summary>
    /// Signing with a certificate from the user's store, and sending to the e-Deklaracje gateway
    /// (the stand-in server): refused without a licence; behind the licence check, sent and
    /// answered with a UPO.
    /// </summary>
    [Collection("Configurator")]
    public class SignAndSendTests : IClassFixture<StandInServerFixture>
    {
        /// <summary>
        /// Because of IClassFixture, one server is shared by all tests of this class; its port and
        /// EUslugiUrl supply the proxy addresses.
        /// </summary>
        private readonly StandInServerFixture server;

        public SignAndSendTests(StandInServerFixture server)
        {
            this.server = server;
        }

        private static TaxDeclaration ImportAndSign(TaxDeclarationController controller)
        {
            TaxDeclaration declaration = Declarations.Import(controller, Declarations.CreateDatabaseAndTaxPayer());
            using (var certificate = new TestCertificate("Jan Kowalski"))
            {
                TaxDeclarationData data = controller.SignAndPackageTaxDeclaration(declaration.Id, certificate.FromStore(), false);
                // Signing alone leaves the declaration in Imported; SaveData is what moves it to
                // Signed.
                Assert.Equal(Folder.Imported, controller.GetTaxDeclarationById(declaration.Id).Folder);
                controller.SaveData(data);
            }
            return controller.GetTaxDeclarationById(declaration.Id);
        }

        [Fact]
        public void SignsADeclarationWithACertificateFromTheStore()
        {
            TaxDeclaration signed = ImportAndSign(Declarations.Controller(server));

            Assert.Equal(Folder.Signed, signed.Folder);
            Assert.Contains("Jan Kowalski", signed.SignerFullName);
            // Whitespace is preserved because any change to it would break the signature check
            // over the stored bytes.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.Load(new System.IO.MemoryStream(signed.SignTaxDeclaration));
            var signedXml = new SignedXml(document);
            // CheckSignature with no arguments verifies the first Signature element with the key
            // carried in its own KeyInfo.
            signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(signedXml.CheckSignature());
        }

        [Fact]
        public void SendingWithoutALicenceIsRefused()
        {
            TaxDeclarationController controller = Declarations.Controller(server);
            TaxDeclaration signed = ImportAndSign(controller);

            // The controller refuses before sending, so the declaration stays in Signed without a
            // reference number.
            Assert.Throws<InvalidLicenseException>(() => controller.SendTaxDeclaration(signed.Id));

            TaxDeclaration stored = controller.GetTaxDeclarationById(signed.Id);
            Assert.Equal(Folder.Signed, stored.Folder);
            Assert.Null(stored.ReferenceNumber);
        }

        /// <summary>
        /// What SendTaxDeclaration does once its licence check has passed: the signed document goes
        /// to the gateway, and the declaration keeps the answer.
        /// </summary>
        private TaxDeclaration SendBehindTheLicenceCheck(TaxDeclarationController controller, TaxDeclaration signed)
        {
            // A new proxy is built with the fixture's address rather than taken from the
            // controller, which bypasses the controller's licence check.
            GatewayAnswer answer = new FinanceDepartmentProxy { Url = "http://127.0.0.1:" + server.Port + "/eDeklaracje/" }
                .SendDocument(signed.SignTaxDeclaration, false);
            signed.ReferenceNumber = answer.ReferenceNumber;
            signed.StatusNumber = answer.Status;
            signed.Folder = Folder.Sent;
            controller.Update(signed);
            return controller.GetTaxDeclarationById(signed.Id);
        }

        [Fact]
        public void BehindTheLicenceCheckSendsToTheGatewayAndStoresItsUpo()
        {
            TaxDeclarationController controller = Declarations.Controller(server);
            TaxDeclaration sent = SendBehindTheLicenceCheck(controller, ImportAndSign(controller));

            // These are the status and reference-number length this gateway returns for an
            // accepted document.
            Assert.Equal(301, sent.StatusNumber);
            Assert.Equal(32, sent.ReferenceNumber.Length);
            // The UPO as the main window asks for it: by the document id the reference number encodes.
            sent.DeliveryNote = controller.GetDeliveryNote(Convert.FromBase64String(sent.ReferenceNumber));
            controller.Update(sent);
            XmlDocument upo = controller.GetTaxDeclarationById(sent.Id).DeliveryNote;
            // The delivery note's reference number matches the one returned when sending.
            Assert.Equal(sent.ReferenceNumber, upo.SelectSingleNode("/Potwierdzenie/NumerReferencyjny").InnerText);
        }

        [Fact]
        public void NoUpoForADocumentTheGatewayCantVerify()
        {
            TaxDeclarationController controller = Declarations.Controller(server);
            TaxDeclaration signed = ImportAndSign(controller);
            // Changing a name in the signed text after signing leaves a signature that no longer
            // matches, yet the gateway still accepts the send and returns a reference number.
            signed.SignTaxDeclaration = System.Text.Encoding.UTF8.GetBytes(System.Text.Encoding.UTF8.GetString(signed.SignTaxDeclaration).Replace("Kowalski", "Nowak"));

            string referenceNumber = SendBehindTheLicenceCheck(controller, signed).ReferenceNumber;

            var refused = Assert.Throws<InvalidOperationException>(() => controller.GetDeliveryNote(Convert.FromBase64String(referenceNumber)));
            // The gateway's refusal reaches the caller as InvalidOperationException, and its
            // message contains the status code 403.
            Assert.Contains("403", refused.Message);
        }
    }
}
