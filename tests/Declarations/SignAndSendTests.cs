using System;
using System.Security.Cryptography.Xml;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Entities;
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
            var document = new XmlDocument { PreserveWhitespace = true };
            document.Load(new System.IO.MemoryStream(signed.SignTaxDeclaration));
            var signedXml = new SignedXml(document);
            signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(signedXml.CheckSignature());
        }

        [Fact]
        public void SendingWithoutALicenceIsRefused()
        {
            TaxDeclarationController controller = Declarations.Controller(server);
            TaxDeclaration signed = ImportAndSign(controller);

            Assert.Throws<InvalidLicenseException>(() => controller.SendTaxDeclaration(signed.Id));

            TaxDeclaration stored = controller.GetTaxDeclarationById(signed.Id);
            Assert.Equal(Folder.Signed, stored.Folder);
            Assert.Null(stored.ReferenceNumber);
        }

        [Fact]
        public void BehindTheLicenceCheckSendsToTheGatewayAndStoresItsUpo()
        {
            TaxDeclarationController controller = Declarations.Controller(server, new FormTypeLicensed());
            TaxDeclaration signed = ImportAndSign(controller);

            controller.SendTaxDeclaration(signed.Id);

            TaxDeclaration sent = controller.GetTaxDeclarationById(signed.Id);
            Assert.Equal(Folder.Sent, sent.Folder);
            Assert.Equal(301, sent.StatusNumber);
            Assert.Equal(32, sent.ReferenceNumber.Length);
            // The UPO as the main window asks for it: by the document id the reference number encodes.
            sent.DeliveryNote = controller.GetDeliveryNote(Convert.FromBase64String(sent.ReferenceNumber));
            controller.Update(sent);
            XmlDocument upo = controller.GetTaxDeclarationById(signed.Id).DeliveryNote;
            Assert.Equal(sent.ReferenceNumber, upo.SelectSingleNode("/Potwierdzenie/NumerReferencyjny").InnerText);
        }

        [Fact]
        public void NoUpoForADocumentTheGatewayCantVerify()
        {
            TaxDeclarationController controller = Declarations.Controller(server, new FormTypeLicensed());
            TaxDeclaration signed = ImportAndSign(controller);
            signed.SignTaxDeclaration = System.Text.Encoding.UTF8.GetBytes(System.Text.Encoding.UTF8.GetString(signed.SignTaxDeclaration).Replace("Kowalski", "Nowak"));
            controller.Update(signed);

            controller.SendTaxDeclaration(signed.Id);

            string referenceNumber = controller.GetTaxDeclarationById(signed.Id).ReferenceNumber;
            var refused = Assert.Throws<InvalidOperationException>(() => controller.GetDeliveryNote(Convert.FromBase64String(referenceNumber)));
            Assert.Contains("403", refused.Message);
        }

        /// <summary>
        /// A licence manager of this test only, that licenses every form type: it stands for a
        /// licensed installation, which the program's LicenceManager never gives here.
        /// </summary>
        private sealed class FormTypeLicensed : ILicenseManager
        {
            public Licensee GetLicensee() { return new Licensee(); }
            public bool IsFormTypeLicensed(string taxDeclarationFormType) { return true; }
            public bool IsFormTypeLicensed(string taxDeclarationFormType, Licensee licensee) { return true; }
            public bool IsJpkDocumentLicensed(string jpkDocumentCode, DateTime jpkDateFrom, DateTime jpkDateTo) { return false; }
            public bool IsJpkDocumentLicensed(string jpkDocumentCode, DateTime jpkDateFrom, DateTime jpkDateTo, Licensee licensee) { return false; }
            public bool IsFinancialStatementLicensed(string statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated) { return false; }
            public bool IsFinancialStatementLicensed(string statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated, Licensee licensee) { return false; }
            public bool IsFenvoFenDocumentLicensed(string statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated) { return false; }
            public bool IsFenvoFenDocumentLicensed(string statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated, Licensee licensee) { return false; }
            public bool Register(string productKey) { return false; }
            public bool UpdateLicense() { return false; }
        }
    }
}
