/*
 * Drives the program's public API end to end through ApiHost. Each test opens a fresh host, gets
 * one named service from its gateway, calls it as a host program would, and then disposes the
 * host. Disposing unloads the host's application domain and deletes its data folder. The
 * JpkApiFixture given to every host supplies the port that the host's settings point at. Tests
 * that need a file on disk write it under the temp folder and delete it in finally, so it is
 * removed even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using eDeklaracje.API.Contracts;
using eDeklaracje.API.Contracts.DeclarationsModule;
using eDeklaracje.API.Contracts.FenvoFenModule;
using eDeklaracje.API.Contracts.FinancialStatementModule;
using eDeklaracje.API.Contracts.JPKModule;
using eDeklaracje.Model;
using eDeklaracje.Tests.Jpk;
using eDeklaracje.Tests.Model;
using FenvoFen.Forms;
using Jpk.Forms;
using Jpk.Model;
using Xunit;
using Gateway = Jpk.Gateway;
using Tw1 = FenvoFen.Forms.TW1_7.v1_10E;

namespace eDeklaracje.Tests.Api
{
    /// <summary>
    /// The jobs of the API through ApiEntryPoint as a host calls it (see ApiHost): each test starts a
    /// new host on a new data folder; the maker's services and the JPK upload API are the stand-in's.
    /// </summary>
    [Collection("Configurator")]
    public class ApiEntryPointTests : IClassFixture<JpkApiFixture>
    {
        /// <summary>
        /// Shared by every test in the class through IClassFixture; each ApiHost takes its port
        /// from it.
        /// </summary>
        private readonly JpkApiFixture server;

        public ApiEntryPointTests(JpkApiFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void FirstServiceInitialisesDatabaseAndFirstTaxPayerOnNewFolder()
        {
            using (var host = new ApiHost(server))
            {
                // The new folder starts with no file matching AM_1023*, so the files found after
                // the first GetService call were created by that call.
                Assert.Empty(Directory.GetFiles(host.Folder, "AM_1023*"));

                // The first service request on a new folder is what creates those files and the
                // default taxpayer named "Podatnik".
                IApplication application = host.Service<IApplication>("ePodatnik");

                Assert.NotEmpty(Directory.GetFiles(host.Folder, "AM_1023*"));
                Assert.Equal("Podatnik", application.TaxPayer.Name);
                // A new folder holds exactly one taxpayer.
                Assert.Equal(new[] { "Podatnik" }, application.GetAllTaxPayers().Select(t => t.Name));
            }
        }

        [Fact]
        public void TaxPayersAreAddedOnceByNameAndOneIsMadeCurrent()
        {
            using (var host = new ApiHost(server))
            {
                IApplication application = host.Service<IApplication>("ePodatnik");

                TaxPayer added = application.AddTaxPayer("Nowak");
                // Adding a name that already exists returns the same taxpayer rather than a second
                // one, so the list below holds two names, not three.
                Assert.Equal(added.Id, application.AddTaxPayer("Nowak").Id);
                application.TaxPayer = added;

                Assert.Equal("Nowak", application.TaxPayer.Name);
                // Sorting makes the check independent of the order GetAllTaxPayers returns.
                Assert.Equal(new[] { "Nowak", "Podatnik" }, application.GetAllTaxPayers().Select(t => t.Name).OrderBy(n => n));
                // The eDeklaracje service shares the program's current taxpayer.
                Assert.Equal(added.Id, host.Service<IApplication2>("eDeklaracje").TaxPayer.Id);
            }
        }

        [Fact]
        public void DeclarationFormTypesAreListedAndDeclarationIsAddedFromDictionary()
        {
            using (var host = new ApiHost(server))
            {
                IDeclarationsModule declarations = host.Service<IDeclarationsModule>("Deklaracje");

                Assert.Contains("TW-1", declarations.GetAllDeclarationFormTypes().Select(t => t.Type));
                TaxDeclarationType[] versions = declarations.GetFormTypeVersions("TW-1");
                // The version count and the array of versions must agree.
                Assert.Equal(declarations.GetFormTypeVersionCount("TW-1"), versions.Length);

                // The first call passes no version and the second names the highest one. Both
                // return positive ids that differ, so each call adds a new declaration even with
                // the same name and values.
                int first = declarations.AddDeclaration("TW-1", null, "TW-1 z API", Declarations.Declarations.Tw1Values());
                int second = declarations.AddDeclaration("TW-1", versions.Max(v => v.Version), "TW-1 z API", Declarations.Declarations.Tw1Values());
                Assert.True(first > 0);
                Assert.NotEqual(first, second);
            }
        }

        [Fact]
        public void JpkFileIsValidatedAndAdded()
        {
            // A GUID in the name keeps repeated or parallel runs from writing the same temp file.
            string file = Path.Combine(Path.GetTempPath(), "JPK_V7M-" + Guid.NewGuid().ToString("N") + ".xml");
            XmlDocument jpk = JpkFormsTests.WriteJpkV7M();
            jpk.Save(file);
            try
            {
                using (var host = new ApiHost(server))
                {
                    IJPKModule module = host.Service<IJPKModule>("JPK");

                    Assert.Empty(module.ValidateDocument(jpk.OuterXml));
                    // Putting the text "sto" into K_19 yields exactly one validation message, and
                    // that message names K_19.
                    jpk.SelectSingleNode("//*[local-name()='K_19']").InnerText = "sto";
                    Assert.Contains("K_19", Assert.Single(module.ValidateDocument(jpk.OuterXml)));

                    // Adding from the file on disk returns a positive id.
                    Assert.True(module.AddJPKDocumentFromFile("JPK z API", file) > 0);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void JpkSendIsRefusedUnlicensedAndStatusIsAskedOfTheGateway()
        {
            XmlDocument jpk = JpkFormsTests.WriteJpkV7M();
            string file = Path.Combine(Path.GetTempPath(), "JPK_V7M-" + Guid.NewGuid().ToString("N") + ".xml");
            jpk.Save(file);
            try
            {
                using (var host = new ApiHost(server))
                using (var signer = new TestCertificate("Jan Podatnik"))
                {
                    IJPKModule module = host.Service<IJPKModule>("JPK");

                    // Without a licence from the maker's service, SignAndSend throws
                    // InvalidLicenseException.
                    Assert.Throws<InvalidLicenseException>(() => module.SignAndSend("JPK z API", jpk.OuterXml,
                        JPKDocumentTypeEnum.NormalCyclical, signer.Thumbprint, null, false, null));

                    // The send behind the licence check, by the gateway itself; its status through the API.
                    IJpkForm form = JpkFormCreator.CreateJpkForm(jpk, "luty");
                    // The form code, system code and schema version come from the form that
                    // JpkFormCreator built from the same document, so they match the file being
                    // sent.
                    var fileData = new Gateway.JPKFileData { FilePath = file, FormCode = form.FormCode, FormSystemCode = form.FormSystemCode, SchemaVersion = form.SchemaVersion };
                    // The public key of CertificateProvider's default encryption certificate is
                    // passed to SendFile. The cast throws if that key is not an
                    // RSACryptoServiceProvider.
                    var encryption = (RSACryptoServiceProvider)new CertificateProvider().GetDefaultCertificateKeyEncryption().PublicKey.Key;
                    // The reference number returned by the gateway is what CheckStatus is asked
                    // about below.
                    string reference = new Gateway.JPKGateway { UseTestGateway = false }.SendFile(fileData, Gateway.JPKDocumentTypeEnum.Normal, signer.FromStore(), encryption, null).ReferenceNumber;

                    JPKStatus status = module.CheckStatus(reference, false);
                    // A known reference gives status code "200" and a UPO text that contains the
                    // reference.
                    Assert.Equal("200", status.Code);
                    Assert.Contains(reference, status.Upo);
                    // An unknown reference makes CheckStatus throw ApplicationException.
                    Assert.Throws<ApplicationException>(() => module.CheckStatus("0123456789abcdef", false));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FenvoFenDocumentIsValidatedAndAddedFromTextAndFile()
        {
            // NewTw1 builds the document the way the editor creates an empty one, so validation is
            // expected to pass.
            string xml = NewTw1();
            string file = Path.Combine(Path.GetTempPath(), "TW-1-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, xml);
            try
            {
                using (var host = new ApiHost(server))
                {
                    IETwModule module = host.Service<IETwModule>("FenvoFen");

                    Assert.Empty(module.ValidateDocument(xml));
                    int added = module.AddFenvoFenDocument("TW-1 z API", xml);
                    int fromFile = module.AddFenvoFenDocumentFromFile("TW-1 z pliku", file);
                    Assert.True(added > 0);
                    // The same XML added from text and from a file gives two different ids.
                    Assert.NotEqual(added, fromFile);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FinancialStatementIsCreatedFilledWithRowDataAndCommitted()
        {
            using (var host = new ApiHost(server))
            {
                IFinancialStatementModule module = host.Service<IFinancialStatementModule>("Sprawozdania");

                // The form type is matched on both the system code and the schema version.
                Assert.Contains(module.GetAllFinancialStatementFormTypes(), t => t.FormSystemCode == "SFJMIZ (1)" && t.SchemaVersion == "1-3");
                IFinancialStatement statement = module.CreateFinancialStatement("SFJMIZ (1)", "Sprawozdanie z API");
                // Takes the first non-empty variant; First throws if every variant is empty.
                string variant = statement.GetBilansDataVariants().First(v => !v.IsEmpty).Code;

                // A plain row is found by RowName. A detail row instead hangs under
                // DetailsParentRowName with its own description. Both carry the two amounts KwotaA
                // and KwotaB.
                statement.ImportBilansData(variant, new[]
                {
                    new RowData { RowName = "Aktywa", KwotaA = 1000m, KwotaB = 900m },
                    new RowData { IsDetails = true, DetailsParentRowName = "Aktywa_A", DetailsDescription = "Środki trwałe", KwotaA = 400m, KwotaB = 300m },
                });
                statement.CommitChanges();

                // An unknown variant code and an unknown row name each throw ArgumentException. An
                // unknown form system code throws ArgumentOutOfRangeException instead.
                Assert.Throws<ArgumentException>(() => statement.ImportBilansData("brak", new RowData[0]));
                Assert.Throws<ArgumentException>(() => statement.ImportBilansData(variant, new[] { new RowData { RowName = "brak" } }));
                Assert.Throws<ArgumentOutOfRangeException>(() => module.CreateFinancialStatement("brak", "Sprawozdanie z API"));
            }
        }

        [Fact]
        public void UpdateStatusIsNoUpdateFromTheMakersService()
        {
            using (var host = new ApiHost(server))
            {
                IApplication application = host.Service<IApplication>("ePodatnik");

                // With no update offered by the maker's service, the status is NoDownloadNoUpdate
                // and the download returns false.
                Assert.False(application.UpdateIsUpdateAvailableOnLine());
                Assert.Equal(UpdateStatusEnum.NoDownloadNoUpdate, application.UpdateGetStatus());
                Assert.False(application.UpdateDownload(null));
            }
        }

        [Fact]
        public void UnknownServiceNameIsRefused()
        {
            using (var host = new ApiHost(server))
            {
                // Names are matched with case, so "jpk" is refused while "JPK" is accepted. A
                // non-string argument is refused too.
                Assert.Throws<ArgumentException>(() => host.Gateway.GetService("Nieznana"));
                Assert.Throws<ArgumentException>(() => host.Gateway.GetService("jpk"));
                Assert.Throws<ArgumentException>(() => host.Gateway.GetService(1));
                Assert.IsAssignableFrom<IJPKModule>(host.Gateway.GetService("JPK"));
            }
        }

        /// <summary>A TW-1 (7) document as the FenvoFen editor writes a new one.</summary>
        private static string NewTw1()
        {
            // The catalog entry for form "TW-1 (7)", schema "1-10E", creates an empty TW-1 form.
            IETwDocumentForm form = FenvoFenDocumentFormTypeCatalog.GetFormType("TW-1 (7)", "1-10E").CreateEmptyForm("TW-1");
            var document = (Tw1.TDokument)form.DeserializeDocumentToObject();
            // Zobowiazany gets a natural person and a third-party responsibility. ItemElementName
            // tells the XML serializer which choice element Item is written as.
            document.TrescDokumentu.Wniosek.TW1.Zobowiazany = new Tw1.TTW1Zobowiazany
            {
                Items = new object[]
                {
                    new Tw1.TOsobaFizycznaTW(),
                    new Tw1.TOdpowiedzialnosc { ItemElementName = Tw1.ItemChoiceType3.OsobaTrzecia, Item = new Tw1.TOdpowiedzialnoscOsobaTrzecia() },
                },
            };
            // The object is written back into the form's document before its XML is read.
            form.SerializeObjectToDocument(document);
            return form.Document.OuterXml;
        }
    }
}
