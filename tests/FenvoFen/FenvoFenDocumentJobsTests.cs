/*
 * Drives the FenvoFen module's jobs through its controller and presenters. The jobs covered are
 * editing and saving a TW-1 writ, importing files, signing and verifying, sending and fetching the
 * delivery note with its PDF, printing, renaming and moving through folders. xUnit runs the
 * constructor once per test, so each test gets a new database, taxpayer and controller. The server
 * fixture is shared by the whole class. Private helpers at the end create an empty writ, find
 * controls by name, click buttons on their tab pages and check XML signatures.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Tests.Common;
using eDeklaracje.Tests.DataAccess;
using eDeklaracje.Tests.Model;
using FenvoFen.Forms;
using FenvoFen.Gateway;
using FenvoFen.Model;
using FenvoFen.Presentation.Module.HelpPres;
using FenvoFen.Presentation.Module.PrintPres;
using FenvoFen.Presentation.Module.RenamePres;
using FenvoFen.Presentation.Module.XmlPreviewPres;
using iTextSharp.text.pdf;
using Xunit;

namespace eDeklaracje.Tests.FenvoFen
{
    /// <summary>
    /// The jobs of the FenvoFen module through its document controller (as the program builds it),
    /// on a fresh built-in database, with the stand-in server as the FenvoFen API and e-services.
    /// </summary>
    [Collection("Configurator")]
    public class FenvoFenDocumentJobsTests : IClassFixture<FenvoFenApiFixture>
    {
        private readonly FenvoFenApiFixture server;
        private readonly FenvoFenDocumentController controller;
        private readonly TaxPayer taxPayer;

        public FenvoFenDocumentJobsTests(FenvoFenApiFixture server)
        {
            this.server = server;
            // The database comes first, since AddTaxPayer stores the taxpayer in it.
            TestDatabase.Create();
            taxPayer = FenvoFenChain.AddTaxPayer();
            controller = FenvoFenChain.Controller(server);
        }

        [Fact]
        public void NewTW1IsEditedWithTheListsAndSavedAndOneIsImportedFromAFileAndValidated()
        {
            // A new writ of the catalogue, opened in its editor as the form manager does.
            IETwDocumentFormType formType = FenvoFenDocumentFormTypeCatalog.GetFormType("TW-1 (7)", "1-10E");
            FenvoFenDocument document = new FenvoFenDocumentConstructor().ConstructFenvoFenDocument(formType.CreateEmptyForm("TW-1"));
            document.TaxPayerID = taxPayer.Id;
            var view = new XmlPreviewView();
            var presenter = new XmlPreviewPresenter(view, FenvoFenChain.LicenceManager(server), new HelpPresenter(), new ThrowingErrorPresenter(),
                new FenvoFenDocumentRepository(), new FenvoFenDocumentConstructor());
            // The document is set before ShowView opens it in the editor. Any error the presenter
            // reports through ThrowingErrorPresenter fails the test at once.
            presenter.FenvoFenDocument = document;
            presenter.ShowView(false, null);
            try
            {
                Control editor = (Control)view.Editor;
                // Edit mode is entered before any field is set, as a user would do.
                Click(editor, "btnEditMode");
                Find<TextBox>(Find<Control>(editor, "TW1Naglowek"), "txtSygnatura").Text = "WE/1/2025";
                // An entry is added to section TW1_A before its surname box is filled.
                Click(Find<Control>(editor, "TW1_A"), "btnAdd");
                Find<TextBox>(Find<Control>(editor, "TW1_A"), "txtNazwisko").Text = "Nowak";
                Find<ComboBox>(editor, "cmbWierzyciel").SelectedValue = "ZUS";
                // Lookups inside one section keep Find from returning a control with the same name
                // elsewhere, since Find takes the first match in the whole subtree.
                Control sectionC = Find<Control>(editor, "TW1_C");
                Find<NumericUpDown>(sectionC, "numKwota").Value = 150.5m;
                Click(sectionC, "btnDodaj");

                // The editor's XML is validated through a fresh form of the same type, so an empty
                // error list comes from the edited output alone. Save must then report success.
                Assert.Empty(formType.CreateForm("TW-1", view.Editor.GetEditedXML()).Validate());
                Assert.True(presenter.Save());
            }
            finally
            {
                view.Dispose();
            }

            // Reading back through the controller checks what was stored, not the in-memory
            // document.
            FenvoFenDocument saved = controller.GetFenvoFenDocumentById(document.Id);
            Assert.Equal(Folder.Wygenerowane, saved.Folder);
            Assert.True(saved.IsXmlValid);
            // The expected name is the form code, the signature typed above and today's date
            // formatted as yyyy-MM-dd.
            Assert.Equal("TW-1 WE/1/2025 " + DateTime.Today.ToString("yyyy-MM-dd"), saved.CustomName);
            string xml = saved.XmlFile.OuterXml;
            // The creditor picked in the combo box must reach the XML. The legal basis and office
            // code checked next were never typed by the test, so they come from the program
            // filling the writ.
            Assert.Contains("<KodWierzyciela>ZUS</KodWierzyciela>", xml);
            Assert.Contains("o opłacie skarbowej</PodstawaPrawna>", xml);
            Assert.Contains("<KodUrzedu>1471</KodUrzedu>", xml);

            // The saved writ imported from a file, and one with a text for its claim's amount, which
            // is kept but marked invalid.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                saved.XmlFile.Save(path);
                // Each CreateFenvoFenDocument stores a new document for the taxpayer, which is why
                // three documents are counted at the end.
                FenvoFenDocument imported = controller.CreateFenvoFenDocument(new FenvoFenDocumentDataProvider().GetFenvoFenDocumentData(path), taxPayer);
                Assert.True(imported.IsXmlValid);

                // A text amount does not stop the import; the document is stored anyway with
                // IsXmlValid false.
                saved.XmlFile.SelectSingleNode("//*[local-name()='Kwota']").InnerText = "sto";
                saved.XmlFile.Save(path);
                Assert.False(controller.CreateFenvoFenDocument(new FenvoFenDocumentDataProvider().GetFenvoFenDocumentData(path), taxPayer).IsXmlValid);
            }
            finally
            {
                File.Delete(path);
            }
            // Three documents: the writ saved from the editor plus both imports, the invalid one
            // included.
            Assert.Equal(3, controller.GetFenvoFenDocumentCountInFolders(taxPayer)[Folder.Wygenerowane]);
        }

        [Fact]
        public void WritWhoseXmlDoesNotFitItsFormOpensInThePreviewAfterOneMessage()
        {
            XmlDocument xml = NewDocument().XmlFile;
            // A text value in WariantFormularza makes the XML no longer fit its form type.
            xml.SelectSingleNode("//*[local-name()='WariantFormularza']").InnerText = "siedem";
            var view = new XmlPreviewView();
            var presenter = new XmlPreviewPresenter(view, FenvoFenChain.LicenceManager(server), new HelpPresenter(), new ThrowingErrorPresenter(),
                new FenvoFenDocumentRepository(), new FenvoFenDocumentConstructor());
            // This overload takes an in-memory XmlDocument, so no file is written.
            presenter.FenvoFenDocument = controller.CreateFenvoFenDocument(new FenvoFenDocumentDataProvider().GetFenvoFenDocumentData("wariant", xml), taxPayer);
            try
            {
                // Message boxes inside this scope are answered OK, and exactly one is expected
                // while the view opens.
                using (var answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    presenter.ShowView(false, null);
                    Assert.Equal(1, answer.Answered);
                }
                // After the message the writ is still shown, and opening it alone leaves the
                // editor unmodified.
                Assert.False(view.Editor.IsDocumentModified);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void SignedWritVerifiesIsImportedAsSignedAndItsSignatureIsRevoked()
        {
            FenvoFenDocument document = NewDocument();
            using (var certificate = new TestCertificate("Jan Kowalski"))
                controller.Sign(new List<int> { document.Id }, certificate.FromStore(), null, null);

            FenvoFenDocument signed = controller.GetFenvoFenDocumentById(document.Id);
            Assert.Equal(Folder.Podpisane, signed.Folder);
            // The signed copy lives in SignedXmlFile and must carry a valid XML-DSig signature.
            Assert.True(CheckSignature(signed.SignedXmlFile));

            // A signed file imported again is kept as signed, by the signer of its signature.
            FenvoFenDocument imported = controller.CreateFenvoFenDocument(
                new FenvoFenDocumentDataProvider().GetFenvoFenDocumentData("podpisany", signed.SignedXmlFile), taxPayer);
            // Importing signed XML places the new document straight into Podpisane, with the
            // signer's name taken from the signature.
            Assert.Equal(Folder.Podpisane, imported.Folder);
            Assert.Contains("Jan Kowalski", imported.SignerFullName);
            // The imported document's XmlFile is expected to hold no signature.
            Assert.Empty(controller.GetSignaturesInXML(imported.XmlFile));

            // MoveToImported on a signed document withdraws its signature: the document goes back
            // to Wygenerowane and SignedXmlFile becomes null.
            controller.MoveToImported(document.Id);
            FenvoFenDocument revoked = controller.GetFenvoFenDocumentById(document.Id);
            Assert.Equal(Folder.Wygenerowane, revoked.Folder);
            Assert.Null(revoked.SignedXmlFile);
        }

        [Fact]
        public void UnlicensedSendIsRefusedAndTheStatusOfASentWritComesBackWithItsDeliveryNote()
        {
            FenvoFenDocument document = NewDocument();
            using (var certificate = new TestCertificate("Jan Kowalski"))
                controller.Sign(new List<int> { document.Id }, certificate.FromStore(), null, null);
            // The key is stored as the taxpayer's global property named FenvoFen.ApiKey, which is
            // where GetTaxPayerFenvoFenAPIKey reads it.
            new GlobalPropertiesRepository().Add(new GlobalProperty { TaxPayerId = taxPayer.Id, Name = "FenvoFen.ApiKey", Value = server.ApiKey });
            string apiKey = controller.GetTaxPayerFenvoFenAPIKey(taxPayer);
            Assert.Equal(server.ApiKey, apiKey);

            // The stand-in grants no licence, so the program sends nothing.
            Assert.Throws<InvalidLicenseException>(() => controller.Send(document.Id, apiKey, true, null));
            // The refused send leaves the document in Podpisane.
            document = controller.GetFenvoFenDocumentById(document.Id);
            Assert.Equal(Folder.Podpisane, document.Folder);

            // Sent by the gateway itself, and marked sent as the controller does.
            string path = Path.GetTempFileName();
            // SendFile takes file paths, so the signed XML goes to a temp file that serves as both
            // the plain and the signed file.
            document.SignedXmlFile.Save(path);
            var gateway = new FenvoFenGateway { ApiAddress = server.TestApiAddress, ApiKey = apiKey };
            FenvoFenSendFileReceipt receipt = gateway.SendFile(new FenvoFenFileData { FilePath = path, SignedFilePath = path, FormSystemCode = "TW-1 (7)", SchemaVersion = "1-10E" }, null, new NoReporter());
            File.Delete(path);
            // With SendUsedTestGateway true, the status request below is expected to go through
            // the test gateway, which is the only one aimed at the fixture server.
            document.ReferenceNumber = receipt.ReferenceNumber;
            document.Folder = Folder.Wyslane;
            document.SendUsedTestGateway = true;
            new FenvoFenDocumentRepository().UpdateFenvoFenDocument(document);

            // A key the server never issued is refused with ApplicationException.
            Assert.Throws<ApplicationException>(() => controller.GetDeliveryNote(document.Id, "klucz-niewydany"));
            // A successful status check moves the writ to Potwierdzone and stores the delivery
            // note. The note's Uduid must equal the reference number from the send receipt.
            FenvoFenDocument confirmed = controller.GetDeliveryNote(document.Id, apiKey);
            Assert.Equal(Folder.Potwierdzone, confirmed.Folder);
            Assert.Equal(receipt.ReferenceNumber, confirmed.DeliveryNote.SelectSingleNode("//Uduid").InnerText);

            // The delivery note PDF carries the delivery note.
            FileInfo pdf = new FenvoFenDeliveryNoteCreator().GetDelivaryNoteFilePath(controller.GetFenvoFenDocumentById(document.Id).DeliveryNote);
            // The note is embedded in the PDF's document JavaScript, so the reference number is
            // searched for there.
            var reader = new PdfReader(pdf.FullName);
            Assert.Contains(receipt.ReferenceNumber, reader.JavaScript);
            reader.Close();
            pdf.Delete();
        }

        [Fact]
        public void DeliveryNoteWithAnApostropheIsOneJavaScriptStringInThePdf()
        {
            var note = new XmlDocument();
            // For example, O'Neill must come out as O\'Neill inside a single quoted piece. A bare
            // apostrophe would end the literal early and the regular expression below would not
            // match.
            note.LoadXml("<Lieferschein><Lieferung><Empfaenger>O'Neill</Empfaenger></Lieferung></Lieferschein>");
            FileInfo pdf = new FenvoFenDeliveryNoteCreator().GetDelivaryNoteFilePath(note);
            var reader = new PdfReader(pdf.FullName);
            string script = reader.JavaScript;
            reader.Close();
            pdf.Delete();
            // Quoted pieces joined with bt, each on one line and closed by its own unescaped quote.
            Assert.Matches(@"var xmlText='(?:[^'\\\n]|\\.)*'(?:\s*\+\s*bt\s*\+\s*'(?:[^'\\\n]|\\.)*')*;$", script);
        }

        [Fact]
        public void WritIsPrintedRenamedAndMovedBetweenFolders()
        {
            FenvoFenDocument document = NewDocument();

            // RecordingPrintView keeps each XmlDocument passed to PrintDocument, so exactly one
            // printed document must equal the writ's XML.
            var printView = new RecordingPrintView();
            new PrintPresenter(printView, new FenvoFenDocumentDataProvider()) { FenvoFenDocuments = new[] { document } }.PrintFenvoFenDocument();
            Assert.Equal(document.XmlFile.OuterXml, printView.Printed.Single().OuterXml);

            // The dialog answers OK with the new name, so ShowView returns true and the rename is
            // stored.
            var rename = new RenamePresenter(new RenameAnswer { NewName = "TW-1 Nowak" }, new FenvoFenDocumentRepository(), new HelpPresenter());
            rename.FenvoFenDocument = controller.GetFenvoFenDocumentById(document.Id);
            Assert.True(rename.ShowView());
            Assert.Equal("TW-1 Nowak", controller.GetFenvoFenDocumentSummaryById(document.Id).CustomName);

            // The moves below go through Robocze and then back to Wygenerowane through
            // MoveToImported.
            controller.MoveToDrafts(document.Id);
            Assert.Equal(Folder.Robocze, controller.GetFenvoFenDocumentById(document.Id).Folder);
            controller.MoveToImported(document.Id);
            // Archiving from Wygenerowane is refused. Assert.Throws<Exception> demands exactly the
            // Exception type, not a subclass.
            Assert.Throws<Exception>(() => controller.MoveToArchive(document.Id));
            controller.MoveToBin(document.Id);
            Assert.Equal(1, controller.GetFenvoFenDocumentCountInFolders(taxPayer)[Folder.Kosz]);
            controller.RestoreFromBin(document.Id);
            Assert.Equal(Folder.Wygenerowane, controller.GetFenvoFenDocumentById(document.Id).Folder);
            // After being restored from the bin, the writ is back in Wygenerowane, and deleting it
            // from there is refused. Only a document in Kosz can be deleted.
            Assert.Throws<Exception>(() => controller.Delete(document.Id));
            controller.MoveToBin(document.Id);
            controller.Delete(document.Id);
            // After the delete, the bin holds nothing for this taxpayer.
            Assert.Empty(controller.GetFenvoFenDocumentSummariesFromFolder(Folder.Kosz, taxPayer));
        }

        [Fact]
        public void AFailedPrintOfAWritIsReported()
        {
            FenvoFenDocument document = NewDocument();

            // PrintDocument will throw this printer error. The presenter must turn it into a
            // message naming the document, which this view raises as InvalidOperationException.
            var printView = new RecordingPrintView { PrintFault = new InvalidPrinterException(new PrinterSettings()) };
            var print = new PrintPresenter(printView, new FenvoFenDocumentDataProvider()) { FenvoFenDocuments = new[] { document } };
            // The view shows a message by throwing it.
            Assert.Contains(document.CustomName, Assert.Throws<InvalidOperationException>(() => print.PrintFenvoFenDocument()).Message);
        }

        /// <summary>
        /// Stores an empty TW-1 writ for the test's taxpayer through the controller and returns it.
        /// </summary>
        private FenvoFenDocument NewDocument()
        {
            IETwDocumentForm form = FenvoFenDocumentFormTypeCatalog.GetFormType("TW-1 (7)", "1-10E").CreateEmptyForm("TW-1");
            return controller.CreateFenvoFenDocument(form, taxPayer);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches the whole subtree and takes the first match. First throws when no control
            // has the name, and the cast throws when the match is of another type.
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Clicks a button as the user does, on the tab page that holds it.
        /// </summary>
        private static void Click(Control parent, string name)
        {
            Button button = Find<Button>(parent, name);
            // Each enclosing tab page is selected on its parent, from the innermost outward, so
            // the button's page is the one shown when PerformClick runs.
            for (Control c = button; c != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
        }

        private static bool CheckSignature(XmlDocument signed)
        {
            // Whitespace is preserved when the XML is reloaded from text, because changed
            // whitespace would alter the canonical form and make a valid signature fail.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(signed.OuterXml);
            var signedXml = new SignedXml(document);
            // Only the first Signature element in the XML-DSig namespace is checked. With none
            // present the indexer gives null and LoadXml throws, instead of the method returning
            // false.
            signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            return signedXml.CheckSignature();
        }
    }
}
