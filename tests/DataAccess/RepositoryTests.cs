/*
 * Exercises each repository against a database that TestDatabase.Create builds anew in the
 * constructor, so every test starts from an empty store. The helpers turn a string into an
 * XmlDocument for the XML columns, and add a taxpayer whose Id, set by Add on the object passed
 * in, the other records point to. Tests add records, read them back by Id or by folder and
 * taxpayer, and compare fields, counts and serialized XML.
 */
using System;
using System.Linq;
using System.Xml;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using Xunit;

namespace eDeklaracje.Tests.DataAccess
{
    /// <summary>
    /// The repositories as the program makes them (from the current configuration), on a fresh
    /// built-in database.
    /// </summary>
    [Collection("Configurator")]
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own temp folder and
        /// database.
        /// </summary>
        public RepositoryTests()
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// LoadXml throws on malformed input, so a typo in a test literal fails at setup rather
        /// than in the repository.
        /// </summary>
        private static XmlDocument Xml(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        /// <summary>
        /// The object passed to Add is the one returned, so callers read the Id the repository
        /// filled in on it.
        /// </summary>
        private static TaxPayer AddTaxPayer(string name)
        {
            var taxPayer = new TaxPayer { Name = name };
            new TaxPayerRepository().Add(taxPayer);
            return taxPayer;
        }

        [Fact]
        public void AddsListsRenamesAndDeletesATaxPayer()
        {
            var repository = new TaxPayerRepository();
            var taxPayer = AddTaxPayer("Kowalski");
            AddTaxPayer("Adamski");

            // GetAll is ordered by name: the second taxpayer added is listed first.
            Assert.Equal(new[] { "Adamski", "Kowalski" }, repository.GetAll().Select(t => t.Name));
            taxPayer.Name = "Nowak";
            // Reading back by Id shows the new name was written to the database, not just changed
            // on the object.
            repository.Edit(taxPayer);
            Assert.Equal("Nowak", repository.GetTaxPayerById(taxPayer.Id).Name);

            repository.Delete(taxPayer.Id);
            Assert.Equal(1, repository.GetTaxPayerCount());
        }

        [Fact]
        public void MarksASigningPersonAsSelected()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var repository = new SigningAuthorizedPeopleRepository();
            var first = new SigningAuthorizedPerson { TaxPayerId = taxPayer.Id, Name = "Jan", Surname = "Kowalski" };
            var second = new SigningAuthorizedPerson { TaxPayerId = taxPayer.Id, Name = "Anna", Surname = "Nowak" };
            repository.Add(first);
            repository.Add(second);
            // With nothing chosen yet, the first person added for the taxpayer is reported as
            // selected.
            Assert.Equal(first.Id, repository.GetSelected(taxPayer.Id).Id);

            // SetSelected moves the mark: afterwards exactly one of the taxpayer's people is
            // selected, and it is the second one.
            repository.SetSelected(taxPayer.Id, second);

            Assert.Equal("Anna", repository.GetSelected(taxPayer.Id).Name);
            Assert.Single(repository.GetAll(taxPayer.Id), p => p.IsSelected);
        }

        [Fact]
        public void MovesATaxDeclarationBetweenFoldersAndCountsThem()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var repository = new TaxDeclarationRepository();
            var declaration = new TaxDeclaration
            {
                TaxPayerID = taxPayer.Id, Folder = Folder.Drafts, ImportDate = DateTime.Now, Amount = 12.5m,
                TaxDeclarationType = "PIT-37", XmlTaxDeclaration = Xml("<Deklaracja/>"),
            };
            repository.AddTaxDeclaration(declaration);
            repository.AddTaxDeclaration(new TaxDeclaration { TaxPayerID = taxPayer.Id, Folder = Folder.Drafts, ImportDate = DateTime.Now, TaxDeclarationType = "VAT-7", XmlTaxDeclaration = Xml("<Deklaracja/>") });

            // Each move copies the current folder into PreviousFolder before setting the new one.
            // After Drafts to Imported to Bin to Archive, the stored PreviousFolder is Bin.
            foreach (var folder in new[] { Folder.Imported, Folder.Bin, Folder.Archive })
            {
                declaration.PreviousFolder = declaration.Folder;
                declaration.Folder = folder;
                repository.UpdateTaxDeclaration(declaration);
            }

            var stored = repository.GetTaxDeclarationById(declaration.Id);
            Assert.Equal(Folder.Archive, stored.Folder);
            Assert.Equal(Folder.Bin, stored.PreviousFolder);
            Assert.Equal(12.5m, stored.Amount);
            // Counts are per folder for this taxpayer: the second declaration stayed in Drafts and
            // the first ended in Archive, one each.
            var counts = repository.GetTaxDeclarationCountInFolders(taxPayer);
            Assert.Equal(1, counts[Folder.Drafts]);
            Assert.Equal(1, counts[Folder.Archive]);
            // Only the moved declaration is in Archive, so Single holds and its type is the first
            // one's.
            Assert.Equal("PIT-37", repository.GetTaxDeclarationsFromFolder(Folder.Archive, taxPayer).Single().TaxDeclarationType);
        }

        [Fact]
        public void StoresAndReadsAJpkDocument()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var repository = new JpkDocumentRepository();
            var document = new JpkDocument
            {
                TaxPayerID = taxPayer.Id, Folder = Folder.Imported, ImportDate = DateTime.Now, JpkFormCode = "JPK_VAT",
                JpkFile = Xml("<JPK/>"), JpkDocumentType = JpkDocumentType.Test, EncryptionKeyUsed = new byte[] { 1, 2 },
            };
            repository.AddJpkDocument(document);

            var stored = repository.GetJpkDocumentById(document.Id);
            // OuterXml of a loaded XmlDocument writes a space before the self-closing slash, so
            // the stored "<JPK/>" reads back as "<JPK />".
            Assert.Equal("<JPK />", stored.JpkFile.OuterXml);
            Assert.Equal(JpkDocumentType.Test, stored.JpkDocumentType);
            // Assert.Equal compares the byte arrays element by element, so the key bytes must come
            // back in the same order.
            Assert.Equal(new byte[] { 1, 2 }, stored.EncryptionKeyUsed);
            Assert.Equal("JPK_VAT", repository.GetJpkDocumentsFromFolder(Folder.Imported, taxPayer).Single().JpkFormCode);
        }

        [Fact]
        public void StoresAndReadsAnEPuapDocumentAndMailbox()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var repository = new EPuapDocumentRepository();
            var document = new EPuapDocument
            {
                TaxPayerID = taxPayer.Id, Folder = Folder.Drafts, ImportDate = DateTime.Now,
                DocumentFile = new byte[] { 3, 4, 5 }, DestinationAddress = "/urzad/skrytka",
            };
            repository.AddEPuapDocument(document);
            var mailboxes = new EPuapMailboxRepository();
            // The mailbox address equals the document's destination, though the lookup below goes
            // by address alone.
            mailboxes.AddEPuapMailbox(new EPuapMailbox { MailboxAddress = "/urzad/skrytka", MailboxName = "Skrytka", MailboxOwner = "Urząd" });

            Assert.Equal(new byte[] { 3, 4, 5 }, repository.GetEPuapDocumentById(document.Id).DocumentFile);
            // The count map is keyed by folder; the one draft added counts for this taxpayer.
            Assert.Equal(1, repository.GetEPuapDocumentCountInFolders(taxPayer)[Folder.Drafts]);
            Assert.Equal("Urząd", mailboxes.GetEPuapMailboxByAddress("/urzad/skrytka").MailboxOwner);
        }

        [Fact]
        public void StoresAndReadsAFenvoFenDocument()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var repository = new FenvoFenDocumentRepository();
            var document = new FenvoFenDocument
            {
                TaxPayerID = taxPayer.Id, Folder = Folder.Signed, ImportDate = DateTime.Now, FormCode = "TW-1",
                XmlFile = Xml("<TW1/>"), SendUsedTestGateway = true,
            };
            repository.AddFenvoFenDocument(document);

            Assert.Equal("<TW1 />", repository.GetFenvoFenDocumentById(document.Id).XmlFile.OuterXml);
            // The document was stored in Signed, yet a query of Folder.ImportedOrUpoReceived finds
            // it, so that query's folder set includes Signed. The summary keeps the form code and
            // the test-gateway flag.
            var summary = repository.GetFenvoFenDocumentsFromFolder(Folder.ImportedOrUpoReceived, taxPayer).Single();
            Assert.Equal("TW-1", summary.FormCode);
            Assert.True(summary.SendUsedTestGateway);
        }

        [Fact]
        public void StoresAndReadsAFinancialStatementWithItsSignatures()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var repository = new FinancialStatementRepository();
            var statement = new FinancialStatement
            {
                TaxPayerID = taxPayer.Id, Folder = Folder.Imported, ImportDate = DateTime.Now, FormCode = "SFJINZ",
                XmlFile = Xml("<Sprawozdanie/>"),
            };
            repository.AddFinancialStatement(statement);

            // The signed XML and new folder are set only on the object. Reading back shows
            // Folder.Signed, so AddFinancialStatementSignature, which also takes the statement,
            // stores those changes along with the signature.
            statement.SignedXmlFile = Xml("<Sprawozdanie><Podpis/></Sprawozdanie>");
            statement.Folder = Folder.Signed;
            var signature = new FinancialStatementSignature
            {
                FinancialStatementId = statement.Id, SignatureId = "Sig1", SignerFullName = "Jan Kowalski", SignatureImportDate = DateTime.Now,
            };
            repository.AddFinancialStatementSignature(statement, signature);

            // The signature is read both as part of the statement and through the separate query
            // by statement Id.
            var stored = repository.GetFinancialStatementById(statement.Id);
            Assert.Equal(Folder.Signed, stored.Folder);
            Assert.Equal("Sig1", stored.Signatures.Single().SignatureId);
            Assert.Equal("Jan Kowalski", repository.GetFinancialStatementSignatures(statement.Id).Single().SignerFullName);
        }

        [Fact]
        public void StoresAndReadsAGlobalPropertyOfATaxPayer()
        {
            var taxPayer = AddTaxPayer("Kowalski");
            var other = AddTaxPayer("Nowak");
            var repository = new GlobalPropertiesRepository();
            repository.Add(new GlobalProperty { TaxPayerId = taxPayer.Id, Name = "FenvoFen.ApiKey", Value = "key-1" });
            // The same property name is stored for a second taxpayer, so the lookup must filter by
            // taxpayer to return key-1.
            repository.Add(new GlobalProperty { TaxPayerId = other.Id, Name = "FenvoFen.ApiKey", Value = "key-2" });

            Assert.Equal("key-1", repository.GetGlobalPropertyPropertyByName(taxPayer.Id, "FenvoFen.ApiKey").Value);
            // An unknown name yields null rather than an exception.
            Assert.Null(repository.GetGlobalPropertyPropertyByName(taxPayer.Id, "Other"));
        }
    }
}
