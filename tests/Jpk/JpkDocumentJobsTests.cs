/*
 * Drives the JPK module's jobs end to end: import, preview editing and saving, XML export, send
 * and status, printing, renaming and moving between folders. xUnit builds the class once per test,
 * so the constructor gives each test a new database, one taxpayer and a controller from JpkChain,
 * while the class fixture server is shared by all its tests. Presenters get answer and recording
 * views in place of dialogs, and results are read back through the controller or from the files
 * written. The Configurator collection keeps these tests from running in parallel with other
 * classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Tests.DataAccess;
using eDeklaracje.Tests.Model;
using iTextSharp.text.pdf;
using Jpk.Gateway;
using Jpk.Model;
using Jpk.Presentation.Module;
using Jpk.Presentation.Module.HelpPres;
using Jpk.Presentation.Module.ImportPres;
using Jpk.Presentation.Module.JpkDocumentPreview.Common;
using Jpk.Presentation.Module.PrintPres;
using Jpk.Presentation.Module.RenamePres;
using Jpk.Presentation.Module.XmlPreviewPres;
using Xunit;

namespace eDeklaracje.Tests.Jpk
{
    /// <summary>
    /// The jobs of the JPK module through its document controller (as the program builds it) and
    /// the module's presenters, on a fresh built-in database, with the stand-in server as the JPK
    /// upload API and the maker's e-services.
    /// </summary>
    [Collection("Configurator")]
    public class JpkDocumentJobsTests : IClassFixture<JpkApiFixture>
    {
        private readonly JpkApiFixture server;
        private readonly JpkDocumentController controller;
        private readonly TaxPayer taxPayer;

        /// <summary>
        /// The database must exist before AddTaxPayer writes the taxpayer to it.
        /// </summary>
        public JpkDocumentJobsTests(JpkApiFixture server)
        {
            this.server = server;
            TestDatabase.Create();
            taxPayer = JpkChain.AddTaxPayer();
            controller = JpkChain.Controller(server);
        }

        [Fact]
        public void JpkV7MAndV7KFilesAreImportedAndOneFailingItsSchemaIsReported()
        {
            // A GUID in the N format (32 hex digits) makes the folder unique per run; the finally
            // block deletes it with its contents even when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "jpk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string v7m = Path.Combine(folder, "JPK_V7M.xml");
                JpkFormsTests.WriteJpkV7M().Save(v7m);
                string v7k = Path.Combine(folder, "JPK_V7K.xml");
                JpkChain.WriteJpkV7K2().Save(v7k);
                XmlDocument broken = JpkFormsTests.WriteJpkV7M();
                // K_19 is given a non-numeric text, so this copy fails schema validation on that
                // element.
                broken.SelectSingleNode("//*[local-name()='K_19']").InnerText = "sto";
                string invalid = Path.Combine(folder, "JPK_V7M_bledny.xml");
                broken.Save(invalid);

                var view = new OpenFileAnswer { FilePaths = new[] { v7m, v7k, invalid } };
                var presenter = new OpenFilePresenter(new JpkDocumentDataProvider(), view);
                presenter.ShowView();
                // Every form the presenter returns is stored, the invalid one as well: below it is
                // listed among the imported files with IsXmlValid false.
                foreach (var form in presenter.JpkDocumentDatas)
                    controller.CreateJpkDocument(form, taxPayer);

                Assert.Contains("JPK_V7M_bledny.xml", view.Messages.Single());
                Assert.Contains("K_19", view.Messages.Single());
                List<JpkDocumentSummary> imported = controller.GetJpkDocumentSummariesFromFolder(Folder.Imported, taxPayer);
                // Sorted form codes: the V7K file and two V7M files, the valid one and the broken
                // one.
                Assert.Equal(new[] { "JPK_V7K (2)", "JPK_V7M (3)", "JPK_V7M (3)" }, imported.Select(d => d.JpkFormCode).OrderBy(c => c));
                // The broken file's CustomName is its file name without the extension.
                Assert.Equal(new[] { "JPK_V7M_bledny" }, imported.Where(d => !d.IsXmlValid).Select(d => d.CustomName));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void FileIsShownInThePreviewAValueIsEditedAndSavedAndItsXmlWritten()
        {
            JpkDocument document = JpkChain.AddJpkV7M(controller, taxPayer);
            var view = new XmlPreviewView();
            var presenter = new XmlPreviewPresenter(view, JpkChain.LicenceManager(server), new HelpPresenter(), new ThrowingErrorPresenter(),
                new JpkDocumentRepository(), new PrintPresenter(new RecordingPrintView(), new JpkDocumentDataProvider()));
            // The presenter is given the document as reloaded through the controller, not the
            // object returned at creation.
            presenter.JpkDocument = controller.GetJpkDocumentById(document.Id);
            presenter.ShowView(false, null);
            try
            {
                // The sales row's base at 23% typed in the register grid: its tax follows.
                DataGridView grid = Find<DataGridView>(Find<UcDynamicGrid>(view.Editor, "ucSprzedazWiersz"));
                // Worked example: a base of 200 at 23% gives tax 46, which the assertion on K_20
                // checks after the save.
                grid.Rows[0].Cells["K_19"].Value = "200";
                Assert.True(((IJPKEditor)view.Editor).IsDocumentModified);
                // Checking the file and showing its XML save nothing: the edit still counts as unsaved.
                Find<UcNaglowekJpk>(view.Editor).Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
                presenter.ShowXml();
                Assert.True(((IJPKEditor)view.Editor).IsDocumentModified);
                Assert.True(presenter.Save());
            }
            finally
            {
                // Disposed in finally so the editor's controls are released even when an assertion
                // fails.
                view.Dispose();
            }

            JpkDocument saved = controller.GetJpkDocumentById(document.Id);
            Assert.True(saved.IsXmlValid);
            Assert.Equal(200m, Value(saved.JpkFile, "K_19"));
            Assert.Equal(46m, Value(saved.JpkFile, "K_20"));

            string folder = Path.Combine(Path.GetTempPath(), "jpk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // The main view answer selects the document and names the target folder; SaveXml
                // writes the file there as the CustomName plus .xml, the name loaded below.
                var mainView = new MainViewAnswer { SelectedJpkDocumentSummaryIds = new List<int> { document.Id }, Folder = folder };
                MainPresenter(mainView).SaveXml();
                var written = new XmlDocument();
                written.Load(Path.Combine(folder, saved.CustomName + ".xml"));
                Assert.Equal(200m, Value(written, "K_19"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void FileWithAnEmptyControlCountIsShownAndSavedWithTheCountOfItsRows()
        {
            XmlDocument file = JpkFormsTests.WriteJpkV7M();
            // The control count is emptied; after the save it reads 1, the number of sales rows in
            // the file.
            file.SelectSingleNode("//*[local-name()='LiczbaWierszySprzedazy']").InnerText = "";
            // global:: is needed because inside namespace eDeklaracje.Tests.Jpk the name Jpk would
            // resolve to that namespace, not to the top-level Jpk namespace.
            JpkDocument document = controller.CreateJpkDocument(global::Jpk.Forms.JpkFormCreator.CreateJpkForm(file, "JPK_V7M bez liczby"), taxPayer);
            var view = new XmlPreviewView();
            var presenter = new XmlPreviewPresenter(view, JpkChain.LicenceManager(server), new HelpPresenter(), new ThrowingErrorPresenter(),
                new JpkDocumentRepository(), new PrintPresenter(new RecordingPrintView(), new JpkDocumentDataProvider()));
            presenter.JpkDocument = controller.GetJpkDocumentById(document.Id);
            try
            {
                // Here ShowView is inside the try, so the view is disposed even if showing the
                // file throws.
                presenter.ShowView(false, null);
                Assert.True(presenter.Save());
            }
            finally
            {
                view.Dispose();
            }
            Assert.Equal(1m, Value(controller.GetJpkDocumentById(document.Id).JpkFile, "LiczbaWierszySprzedazy"));
        }

        [Fact]
        public void UnlicensedSendIsRefusedAndTheStatusOfASentFileComesBackWithItsUpoPdf()
        {
            JpkDocument document = JpkChain.AddJpkV7M(controller, taxPayer);
            X509 encryption = new X509();
            using (var certificate = new TestCertificate("Jan Podatnik"))
            {
                // The stand-in grants no licence, so the program sends nothing.
                Assert.Throws<InvalidLicenseException>(() => controller.SignAndSend(document.Id, certificate.FromStore(), encryption.Certificate, JpkDocumentType.Production, null, null));
                // The refusal leaves the document's folder unchanged.
                Assert.Equal(Folder.Imported, controller.GetJpkDocumentById(document.Id).Folder);

                // Sent by the gateway itself, and marked sent as the controller does.
                string path = Path.Combine(Path.GetTempPath(), "JPK_V7M-" + Guid.NewGuid().ToString("N") + ".xml");
                document.JpkFile.Save(path);
                // Production gateway, with the form codes and schema version that the reader
                // reports for this V7M file.
                JPKSendFileReceipt receipt = new JPKGateway { UseTestGateway = false }.SendFile(
                    new JPKFileData { FilePath = path, FormCode = "JPK_VAT", FormSystemCode = "JPK_V7M (3)", SchemaVersion = "1-0E" },
                    JPKDocumentTypeEnum.Normal, certificate.FromStore(), (RSACryptoServiceProvider)encryption.Certificate.PublicKey.Key, null);
                File.Delete(path);
                document.ReferenceNumber = receipt.ReferenceNumber;
                document.Folder = Folder.Sent;
                // The reference number and the Sent folder are persisted before GetDeliveryNote,
                // whose result is checked against this number.
                new JpkDocumentRepository().UpdateJpkDocument(document);
            }

            // The status comes back as 200 and the document moves from Sent to Delivered with the
            // delivery note XML attached.
            JpkDocument delivered = controller.GetDeliveryNote(document.Id);
            Assert.Equal(Folder.Delivered, delivered.Folder);
            Assert.Equal(200, delivered.StatusNumber);
            Assert.Equal(document.ReferenceNumber, delivered.DeliveryNote.SelectSingleNode("//NumerReferencyjny").InnerText);

            var printView = new RecordingPrintView();
            // RecordingPrintView keeps the paths it was asked to open; the delivery note PDF must
            // be the single one.
            new PrintPresenter(printView, new JpkDocumentDataProvider()) { JpkDocuments = new[] { controller.GetJpkDocumentById(document.Id) } }.PrintDeliveryNote();
            var reader = new PdfReader(printView.Opened.Single());
            // The reference number is searched for in the PDF's document-level JavaScript.
            Assert.Contains(document.ReferenceNumber, reader.JavaScript);
            reader.Close();
            // The reader is closed before its file is deleted.
            File.Delete(printView.Opened.Single());
        }

        [Fact]
        public void FileIsPrintedRenamedAndMovedBetweenFolders()
        {
            JpkDocument document = controller.CreateJpkDocument(global::Jpk.Forms.JpkFormCreator.CreateJpkForm(JpkChain.WriteJpkV7K2(), "JPK_V7K marzec"), taxPayer);

            // PrintEwidencja adds the register, which carries the invoice number checked below;
            // the NIP comes from the header.
            var printView = new RecordingPrintView { PrintEwidencja = true };
            new PrintPresenter(printView, new JpkDocumentDataProvider()) { JpkDocuments = new[] { document } }.PrintJpkDocument();
            string html = File.ReadAllText(printView.Opened.Single());
            Assert.Contains("1234563218", html);
            Assert.Contains("FV/1/2022", html);

            // RenameAnswer supplies the new name as the user's input; ShowView must report true,
            // and the summary then shows that name.
            var rename = new RenamePresenter(new RenameAnswer { NewName = "JPK_V7K I kwartał" }, new JpkDocumentRepository(), new HelpPresenter());
            rename.JpkDocument = controller.GetJpkDocumentById(document.Id);
            Assert.True(rename.ShowView());
            Assert.Equal("JPK_V7K I kwartał", controller.GetJpkDocumentSummaryById(document.Id).CustomName);

            // Moved as the module's list does it: each action on the file selected in its folder.
            var mainView = new MainViewAnswer();
            MainPresenterJPK presenter = MainPresenter(mainView);
            // Folder first, selection second: the selected id is set after ChangeCurrentFolder, as
            // a user picks the row in the list just shown.
            Action<Folder> select = folder =>
            {
                presenter.ChangeCurrentFolder(folder);
                mainView.SelectedJpkDocumentSummaryIds = new List<int> { document.Id };
            };
            select(Folder.Imported);
            presenter.MoveToArchive();
            Assert.Contains("archiwum", mainView.Messages.Last());
            // No new selection is needed: the same id is still selected, and the bin then holds
            // one file.
            presenter.MoveToBin();
            Assert.Equal(1, mainView.CountInFolders[Folder.Bin]);
            select(Folder.Bin);
            presenter.RestoreFromBin();
            Assert.Equal(Folder.Imported, controller.GetJpkDocumentById(document.Id).Folder);
            select(Folder.Imported);
            // Delete outside the bin answers with a message that mentions the bin; the file is
            // then moved there and deleted from the bin, after which the bin is empty.
            presenter.Delete();
            Assert.Contains("kosz", mainView.Messages.Last());
            presenter.MoveToBin();
            select(Folder.Bin);
            presenter.Delete();
            Assert.Empty(controller.GetJpkDocumentSummariesFromFolder(Folder.Bin, taxPayer));
        }

        /// <summary>
        /// A main presenter on the test's controller with the current taxpayer set, and with its
        /// usage log and licence manager at the fixture's port.
        /// </summary>
        private MainPresenterJPK MainPresenter(MainViewAnswer view)
        {
            return new MainPresenterJPK(new ApplicationAnswer { CurrentTaxPayer = taxPayer }, controller, new JpkDocumentDataProvider(), view,
                new ProgramUsageLog(new eDeklaracje.eUslugiProxy.EUslugiProxy { Url = "http://127.0.0.1:" + server.Port + "/eUslugi/" }, new TraceExceptionLogger()),
                JpkChain.LicenceManager(server));
        }

        /// <summary>
        /// Reads the first element with the given local name, ignoring namespaces, and parses its
        /// text with the invariant culture, so 46 or 46.00 both give 46m; if no element matches,
        /// InnerText on null throws and fails the test.
        /// </summary>
        private static decimal Value(XmlDocument document, string name)
        {
            return decimal.Parse(document.SelectSingleNode("//*[local-name()='" + name + "']").InnerText, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Depth-first pre-order search: each child is tested before its own children, a null name
        /// matches any control of type T, and null is returned when nothing matches.
        /// </summary>
        private static T Find<T>(Control parent, string name = null) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T && (name == null || control.Name == name))
                    return (T)control;
                T found = Find<T>(control, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The encryption certificate as the send dialog offers it by default.</summary>
        private sealed class X509
        {
            public readonly System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate = new CertificateProvider().GetDefaultCertificateKeyEncryption();
        }
    }
}
