/*
 * Tests the ePUAP module's document presenters on a fresh database and taxpayer from the
 * Declarations helpers, with documents made by the EPuap helper. Presenters are built with real
 * repositories, the form catalog and a LicenceManager over a real EUslugiProxy. Windows and
 * sub-presenters are replaced by the nested classes or by factories in
 * FakeApplicationController.Presenters. Errors sent to the fake controller collect in
 * Errors.Shown, and the tests assert there that an action was accepted or refused. Each test calls
 * presenter methods as the buttons would, then checks both the fake views and the stored
 * documents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.Tests.Model;
using ePuap.Model;
using ePuap.Presentation.Module;
using ePuap.Presentation.Module.HelpPres;
using ePuap.Presentation.Module.ImportPres;
using ePuap.Presentation.Module.RenamePres;
using ePuap.Presentation.Module.TaxDeclarationFormPres;
using ePuap.Presentation.Module.TaxDeclarationPreviewPres;
using ePuap.Presentation.Module.XmlPreviewPres;
using iTextSharp.text.pdf;
using Xunit;

namespace eDeklaracje.Tests.ePuap
{
    /// <summary>
    /// The ePUAP module's documents: a new TW-1 from the form list, import from a file, the PDF
    /// preview, folder moves, rename and XML, and a send through the gateway.
    /// </summary>
    [Collection("Configurator")]
    public class DocumentTests
    {
        [Fact]
        public void NewTw1FromTheFormListIsFilledFromTheDocumentDefaults()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            // Stores defaults for TW-1 version 3 from Tw1Values; the assert on version 3 below
            // shows the stored defaults choose the form version.
            new TaxDeclarationFormDefaultsRepository().SetDefaultValues(taxPayer.Id, "TW-1", 3,
                Declarations.Declarations.Tw1Values().Select(v => new TaxDeclarationFormField { FieldName = v.Key, Value = v.Value }));
            var application = new FakeApplicationController(taxPayer);
            var preview = new RecordingPreview();
            // The factory always returns this one instance, so the test can read what Fill handed
            // to the preview.
            application.Presenters[typeof(ITaxDeclarationPreviewPresenter)] = () => preview;
            var view = new FormListView();
            var presenter = new FormManagementPresenter(application, new TaxDeclarationFormTypeCatalog(), view, new TaxPayerRepository(),
                new EPuapDocumentConstructor(), new TaxDeclarationFormDefaultsRepository(),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new HelpPresenter());

            // The form list's selection drives Fill; if a version must be chosen, FormListView
            // picks the first offered.
            view.Selected.Add(presenter.TaxDeclarationForms.First(f => f.Type == "TW-1"));
            // Fill builds the new document from the stored defaults and passes it, with its form
            // type, to the preview presenter.
            presenter.Fill();

            Assert.Empty(application.Errors.Shown);
            Assert.Equal(3, preview.TaxDeclarationFormType.Version);
            Assert.Equal("TW-1", preview.EPuapDocument.DocumentType);
            // A new document starts in the Imported folder.
            Assert.Equal(Folder.Imported, preview.EPuapDocument.Folder);
            // The surname from Tw1Values in the XML shows that the defaults filled the form.
            Assert.Contains("Kowalski", preview.EPuapDocument.DocumentFile_AsXML.OuterXml);
        }

        [Fact]
        public void ImportsATw1DocumentFromAFile()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xcd");
            // The file is produced by the catalog's own TW-1 form type from Tw1Values, so the
            // importer can recognise it.
            new TaxDeclarationFormTypeCatalog().GetFormType("TW-1").CreateFromDictionary(Declarations.Declarations.Tw1Values()).XML.Save(file);
            var application = new FakeApplicationController(taxPayer);
            // The open-file presenter gets a view built with this path, so the import reads the
            // file without a dialog.
            application.Presenters[typeof(IOpenFilePresenter)] = () => new OpenFilePresenter(application, new TaxDeclarationFormTypeCatalog(),
                new TaxDeclarationDataProvider(new TaxDeclarationDataParser()), new TextFileReader(), new TextOpenFileView(file),
                new TaxDeclarationFormDefaultsRepository());
            EPuapDocumentController controller = EPuap.Controller();
            var view = new FakeMainView();
            new MainPresenterEPuap(application, controller, view, new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new TaxDeclarationFormTypeCatalog()).ImportData();

            Assert.Empty(application.Errors.Shown);
            EPuapDocumentSummary imported = controller.GetEPuapDocumentSummaryFromFolder(Folder.Imported, taxPayer).Single();
            // The custom name is the file name without its extension, for example "<32 hex
            // digits>.xcd" gives "<32 hex digits>".
            Assert.Equal(Path.GetFileNameWithoutExtension(file), imported.CustomName);
            Assert.Equal("TW-1", imported.DocumentType);
            Assert.Contains("Kowalski", controller.GetEPuapDocumentById(imported.Id).DocumentFile_AsXML.OuterXml);
            // After import the new document is the only one selected in the main view.
            Assert.Equal(imported.Id, view.SelectedDocumentSummaryIds.Single());
            File.Delete(file);
        }

        [Fact]
        public void ReportsADocumentOfAFormVersionTheCatalogueLacksAsNotRecognised()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xcd");
            // The file comes from the FenvoFen catalog as a form the TaxDeclarationFormTypeCatalog
            // does not hold, so the import cannot map it.
            global::FenvoFen.Forms.FenvoFenDocumentFormTypeCatalog.GetFormType("TW-1 (7)", "1-10E").CreateEmptyForm("TW-1 (7)").Document.Save(file);
            var application = new FakeApplicationController(taxPayer);
            application.Presenters[typeof(IOpenFilePresenter)] = () => new OpenFilePresenter(application, new TaxDeclarationFormTypeCatalog(),
                new TaxDeclarationDataProvider(new TaxDeclarationDataParser()), new TextFileReader(), new TextOpenFileView(file),
                new TaxDeclarationFormDefaultsRepository());
            var view = new FakeMainView();
            new MainPresenterEPuap(application, EPuap.Controller(), view, new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new TaxDeclarationFormTypeCatalog()).ImportData();

            // The expected summary is built from the program's own message formats: one file, one
            // unknown document and zero for the other two counts. Exactly one message may be
            // shown.
            Assert.Equal(string.Format(MainViewMessages.IMPORT_SUCCESS_SUMMARY, 1, string.Format(MainViewMessages.IMPORT_UNKNOWN_DOCUMENTS, 1), 0, 0),
                view.Messages.Single());
            File.Delete(file);
        }

        [Fact]
        public void PreviewShowsThePdfOfTheStoredDocumentEditableBeforeSending()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            // Stores a TW-1 document through the controller; the test then works on the copy read
            // back from the repository.
            EPuapDocument document = EPuap.NewTw1(EPuap.Controller(), taxPayer);
            var view = new PdfView();
            var presenter = new TaxDeclarationPreviewAddEditPresenter(new FakeApplicationController(taxPayer), new EPuapDocumentRepository(), view,
                new FakeErrorPresenter(), new XmlXFADataExtractorFacade("eDeklaracje.", Encoding.UTF8), new EPuapDocumentConstructor(),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new AdobeReaderHelper());
            presenter.EPuapDocument = new EPuapDocumentRepository().GetEPuapDocumentById(document.Id);
            presenter.TaxDeclarationFormType = new TaxDeclarationFormTypeCatalog().GetFormType("TW-1");

            // ShowView sets the edit state and name; RefreshPDF writes a PDF and has PdfView read
            // its "Dokument" field.
            presenter.ShowView(false, null);
            presenter.RefreshPDF();

            Assert.True(view.EditEnabled);
            // The custom name given by NewTw1 becomes the name shown in the preview.
            Assert.Equal("TW-1 ePUAP", view.TaxDeclarationName);
            // The form data reached the PDF's document field.
            Assert.Contains("Kowalski", view.DocumentField);

            // Once sent, the document opens read-only.
            presenter.EPuapDocument.Folder = Folder.Sent;
            // Only the in-memory folder changed; ShowView alone decides that a sent document is
            // not editable.
            presenter.ShowView(false, null);
            Assert.False(view.EditEnabled);
        }

        [Fact]
        public void MovesBetweenFoldersAndDeletesFromTheBinOnly()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            EPuapDocumentController controller = EPuap.Controller();
            int id = EPuap.NewTw1(controller, taxPayer).Id;
            var application = new FakeApplicationController(taxPayer);
            var view = new FakeMainView();
            var presenter = new MainPresenterEPuap(application, controller, view, new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new TaxDeclarationFormTypeCatalog());
            // Every action works on the selected ids, and earlier actions can change the
            // selection, so it is reset to the one document before each call.
            Action<Action> onTheDocument = action => { view.SelectedDocumentSummaryIds = new List<int> { id }; action(); };

            // Archiving this Imported document is refused with one error.
            onTheDocument(presenter.MoveToArchive);
            Assert.Single(application.Errors.Shown);
            onTheDocument(presenter.MoveToBin);
            presenter.ChangeCurrentFolder(Folder.Usuniete);
            // After the move to the bin, switching to the Usuniete folder lists and selects the
            // document.
            Assert.Equal(id, view.SelectedDocumentSummaryIds.Single());
            onTheDocument(presenter.RestoreFromBin);
            // Restore puts it back into Imported.
            Assert.Equal(Folder.Imported, controller.GetEPuapDocumentById(id).Folder);
            // The copy gets " (kopia)" appended to its name and later remains the only document.
            onTheDocument(presenter.CopyToImported);
            // Delete outside the bin is refused, which raises the error count to two.
            onTheDocument(presenter.Delete);
            Assert.Equal(2, application.Errors.Shown.Count);
            onTheDocument(presenter.MoveToBin);
            // The original goes to the bin and emptying the bin removes it for good.
            presenter.EmptyBinFolder();

            Assert.Equal("TW-1 ePUAP (kopia)", controller.GetEPuapDocumentSummaryFromFolder(Folder.Imported, taxPayer).Single().CustomName);
            // The sum over all folders shows that nothing remains but the copy.
            Assert.Equal(1, controller.GetEPuapDocumentCountInFolders(taxPayer).Values.Sum());
        }

        [Fact]
        public void TheBinOffersRestoreAndDeleteOfTheSelectedDocument()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            EPuapDocumentController controller = EPuap.Controller();
            // The document is already in the bin before the presenter exists, so the button state
            // comes only from ChangeCurrentFolder.
            controller.MoveToBin(EPuap.NewTw1(controller, taxPayer).Id);
            var view = new FakeMainView();
            new MainPresenterEPuap(new FakeApplicationController(taxPayer), controller, view, new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new TaxDeclarationFormTypeCatalog()).ChangeCurrentFolder(Folder.Usuniete);

            // In the bin, restore and delete are shown and enabled while move-to-bin is hidden.
            Assert.True(view.ButtonsController.RestoreFromBinBtnVisible && view.ButtonsController.RestoreFromBinBtnEnabled);
            Assert.True(view.ButtonsController.DeleteBtnVisible && view.ButtonsController.DeleteBtnEnabled);
            Assert.False(view.ButtonsController.MoveToBinBtnVisible);
        }

        [Fact]
        public void RenamesShowsAndSavesTheXml()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            EPuapDocumentController controller = EPuap.Controller();
            EPuapDocument document = EPuap.NewTw1(controller, taxPayer);
            var application = new FakeApplicationController(taxPayer);
            var xmlPreview = new XmlPreview();
            application.Presenters[typeof(IXmlPreviewPresenter)] = () => xmlPreview;
            // RenameTo answers the rename dialog with the new name and OK.
            application.Presenters[typeof(IRenamePresenter)] = () => new RenamePresenter(new RenameTo("Tytuł 2024/1"), new EPuapDocumentRepository(), new HelpPresenter());
            // A unique temporary path that SaveToFile writes to.
            var view = new FakeMainView { SavePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml") };
            var presenter = new MainPresenterEPuap(application, controller, view, new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()),
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), new TaxDeclarationFormTypeCatalog());
            view.SelectedDocumentSummaryIds = new List<int> { document.Id };

            // Rename runs first, so the XML preview already carries the new name.
            presenter.Rename();
            presenter.ShowXML();
            presenter.SaveToFile();

            Assert.Empty(application.Errors.Shown);
            Assert.Equal("Tytuł 2024/1", controller.GetEPuapDocumentSummaryById(document.Id).CustomName);
            Assert.Contains("Nazwa dokumentu: Tytuł 2024/1", xmlPreview.XmlText);
            Assert.Contains("Kowalski", xmlPreview.XmlText);
            // The saved file matches the stored document byte for byte.
            Assert.Equal(document.DocumentFile, File.ReadAllBytes(view.SavePath));
            File.Delete(view.SavePath);
        }

        /// <summary>
        /// The gateway's WS-Security inspector looks up the SOAP header through hidden strings
        /// (stable names here), finds none and fails before the request leaves: the document keeps
        /// its folder and gets no receipt.
        /// </summary>
        [Fact]
        public void AFailedSendRecordsNothing()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            EPuapDocumentController controller = EPuap.Controller();
            int id = EPuap.NewTw1(controller, taxPayer).Id;

            // The certificate is removed from the store again as soon as the send attempt has
            // thrown.
            using (var certificate = new TestCertificate("Jan Kowalski"))
                Assert.ThrowsAny<Exception>(() => controller.SignAndSend(id, certificate.FromStore(), "nadawca", "ebox://nadawca", "/urzad/skrytka", null));

            // Read back from the database so the asserts see stored state, not the object given to
            // the send.
            EPuapDocument document = controller.GetEPuapDocumentById(id);
            Assert.Equal(Folder.Imported, document.Folder);
            Assert.Null(document.SendDate);
            Assert.Null(document.UppReferenceNumber);
        }

        private class FormListView : IFormManagementView
        {
            /// <summary>
            /// Stands in for the list box selection; the presenter reads it through
            /// SelectedTaxDeclarationForms.
            /// </summary>
            public readonly BindingListEx<TaxDeclarationForm> Selected = new BindingListEx<TaxDeclarationForm>();
            public BindingListEx<TaxDeclarationForm> SelectedTaxDeclarationForms { get { return Selected; } }
            /// <summary>
            /// When a form has several versions, the first one offered is taken.
            /// </summary>
            public TaxDeclarationForm ShowFormTypeVersionSelect(IEnumerable<TaxDeclarationForm> versions) { return versions.First(); }
            public void AttatchPresenter(IFormManagementPresenter formManagementPresenter) { }
            public void Show() { }
            public void Show(IWin32Window parent) { }
            public void ShowDialog() { }
            public void ShowDialog(IWin32Window parent) { }
            public void Close() { }
        }

        /// <summary>
        /// Only stores what the form-list presenter assigns; showing and refreshing do nothing.
        /// </summary>
        private class RecordingPreview : ITaxDeclarationPreviewPresenter
        {
            public EPuapDocument EPuapDocument { get; set; }
            public ITaxDeclarationFormType TaxDeclarationFormType { get; set; }
            public bool Visible { get { return false; } }
            public event EventHandler VisibleChanged { add { } remove { } }
            public void Activate() { }
            public void RefreshPDF() { }
            public void ShowView() { }
            public void ShowView(bool modal, IWin32Window parent) { }
            public void Close() { }
            public bool Save(int acrobatProcessId) { return false; }
        }

        /// <summary>The preview window: reads the document field of the PDF it is given.</summary>
        private class PdfView : ITaxDeclarationPreviewView
        {
            /// <summary>
            /// Filled only by RefreshPdfPreview.
            /// </summary>
            public string DocumentField;
            public string PdfFilePath { get; set; }
            public bool EditEnabled { get; set; }
            public string Comment { get; set; }
            public string TaxDeclarationName { get; set; }
            public bool Visible { get { return false; } }
            public event EventHandler VisibleChanged { add { } remove { } }
            public void Activate() { }
            public void Show() { }
            public void Show(IWin32Window parent) { }
            public DialogResult ShowDialog() { return DialogResult.OK; }
            public DialogResult ShowDialog(IWin32Window parent) { return DialogResult.OK; }
            public void Close() { }
            public DialogResult ShowMessage(string message, string title, MessageType type) { return DialogResult.OK; }
            public void AttatchPresenter(ITaxDeclarationPreviewPresenter presenter) { }

            /// <summary>
            /// Called by the presenter once the PDF is written.
            /// </summary>
            public void RefreshPdfPreview()
            {
                // iTextSharp opens the file at PdfFilePath and reads the AcroForm field
                // "Dokument".
                var reader = new PdfReader(PdfFilePath);
                DocumentField = reader.AcroFields.GetField("Dokument");
                // Closing the reader releases the file before it is deleted.
                reader.Close();
                File.Delete(PdfFilePath);
            }
        }

        private class XmlPreview : IXmlPreviewPresenter
        {
            /// <summary>
            /// Whatever text the main presenter assigns before calling ShowView.
            /// </summary>
            public string XmlText { get; set; }
            /// <summary>
            /// Reports the preview as shown without opening a window.
            /// </summary>
            public bool ShowView() { return true; }
            public void ShowHelp() { }
            public void CopyToClipboard() { }
        }

        private class RenameTo : IRenameView
        {
            private readonly string name;
            public RenameTo(string name) { this.name = name; }
            public string EPuapDocumentName { get; set; }
            /// <summary>
            /// Acts as typing the name and clicking OK in one step.
            /// </summary>
            public DialogResult ShowDialog() { EPuapDocumentName = name; return DialogResult.OK; }
        }
    }
}
