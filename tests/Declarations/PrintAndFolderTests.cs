/*
 * Covers the declaration controller and the print path, each on a fresh database with one imported
 * TW-1 declaration. It checks PDF output read back through iTextSharp's form fields and a failed
 * print reported by one message box. It also checks the folder rules for moving, copying and
 * deleting, and how a declaration with invalid XML is stored and validated.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using eDeklaracje.Presentation;
using eDeklaracje.Presentation.PrintPres;
using eDeklaracje.Tests.Common;
using iTextSharp.text.pdf;
using Xunit;

namespace eDeklaracje.Tests.Declarations
{
    /// <summary>
    /// Printing a declaration to a PDF file and a failed print, moving it between folders, renaming it,
    /// its XML and its validation errors.
    /// </summary>
    [Collection("Configurator")]
    public class PrintAndFolderTests
    {
        [Fact]
        public void PrintsADeclarationToAPdfFileMarkedAsDemo()
        {
            TaxDeclarationController controller = Declarations.Controller();
            TaxDeclaration declaration = Declarations.Import(controller, Declarations.CreateDatabaseAndTaxPayer());
            // No licence: the service address of the settings has no server in the tests.
            var printManager = new PrintManager(new PdfConstructor(), new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()));

            // The method returns the path of the written PDF; the test reads two of its form
            // fields and deletes the file afterwards.
            string pdf = printManager.GetTaxDeclarationPdf(controller.GetTaxDeclarationById(declaration.Id));

            var reader = new PdfReader(pdf);
            Assert.Contains("Kowalski", reader.AcroFields.GetField("Dokument"));
            Assert.Equal("Wersja demonstracyjna", reader.AcroFields.GetField("Licencja"));
            // The reader is closed first so the file is not held open when it is deleted.
            reader.Close();
            File.Delete(pdf);
        }

        [Fact]
        public void AFailedPrintIsReported()
        {
            TaxPayer taxPayer = Declarations.CreateDatabaseAndTaxPayer();
            TaxDeclarationController controller = Declarations.Controller();
            TaxDeclaration declaration = Declarations.Import(controller, taxPayer);
            // The presenter is obtained as the program obtains it, then given the declaration to
            // print.
            IPrintPresenter print = new ApplicationController().GetPresenter<IPrintPresenter>();
            print.TaxDeclarations = new[] { controller.GetTaxDeclarationById(declaration.Id) };
            // No print server answers (as with cupsd stopped); where lp is missing, starting it fails.
            string server = Environment.GetEnvironmentVariable("CUPS_SERVER");
            Environment.SetEnvironmentVariable("CUPS_SERVER", "127.0.0.1:1");
            // The previous value, which may be null, is restored in finally, so later tests see
            // the variable as before even if printing throws.
            try
            {
                using (var answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    print.PrintTaxDeclaration();
                    // One answered message box means the failure was reported exactly once.
                    Assert.Equal(1, answer.Answered);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CUPS_SERVER", server);
            }
        }

        [Fact]
        public void MovesRenamesAndDeletesFromTheBinOnly()
        {
            TaxPayer taxPayer = Declarations.CreateDatabaseAndTaxPayer();
            TaxDeclarationController controller = Declarations.Controller();
            int id = Declarations.Import(controller, taxPayer).Id;

            // Drafts then Bin is allowed, but Archive from the Bin is refused. RestoreFromBin
            // brings the declaration back to Drafts, the folder it left.
            controller.MoveToDrafts(id);
            controller.MoveToBin(id);
            Assert.Throws<InvalidOperationException>(() => controller.MoveToArchive(id));
            controller.RestoreFromBin(id);
            Assert.Equal(Folder.Drafts, controller.GetTaxDeclarationById(id).Folder);
            controller.MoveToImported(id);
            // CopyToImported adds a second declaration. Delete is refused outside the Bin, so the
            // original is moved there first and then deleted, leaving only the copy.
            controller.CopyToImported(id);
            Assert.Throws<InvalidOperationException>(() => controller.Delete(id));
            controller.MoveToBin(id);
            controller.Delete(id);

            TaxDeclarationSummary copy = controller.GetTaxDeclarationSummariesFromFolder(Folder.Imported, taxPayer).Single();
            // The copy's name is the original's with " (kopia)" appended.
            Assert.Equal("TW-1 test (kopia)", copy.CustomName);
            TaxDeclaration renamed = controller.GetTaxDeclarationById(copy.Id);
            renamed.CustomName = "Tytuł 2024/1";
            controller.Update(renamed);
            // The renamed value is read through the summary query, not the full declaration.
            Assert.Equal("Tytuł 2024/1", controller.GetTaxDeclarationSummaryById(copy.Id).CustomName);
            Assert.Equal(1, controller.GetTaxDeclarationCountInFolders(taxPayer)[Folder.Imported]);
        }

        [Fact]
        public void ShowsTheValidationErrorsOfADeclarationAndSavesItsXml()
        {
            TaxDeclarationController controller = Declarations.Controller();
            TaxDeclaration declaration = Declarations.Import(controller, Declarations.CreateDatabaseAndTaxPayer());
            XmlDocument broken = (XmlDocument)declaration.XmlTaxDeclaration.Clone();
            // Replacing the text of the first child of a Pozycja element with a word makes the
            // document invalid for the form, yet it is still built and stored.
            broken.SelectSingleNode("//*[local-name()='Pozycja']/*[1]").InnerText = "sto";
            TaxDeclaration invalid = new TaxDeclarationConstructor().ConstructTaxDeclaration(
                new TaxDeclarationFormTypeCatalog().GetFormType("TW-1").CreateFromXML(broken), "zła");
            invalid.TaxPayerID = declaration.TaxPayerID;
            controller.Add(invalid);

            TaxDeclaration stored = controller.GetTaxDeclarationById(invalid.Id);
            // Validity is kept as a flag on the stored row, while Validate on the form rebuilt
            // from the stored XML lists the errors again.
            Assert.False(stored.IsXmlValid);
            Assert.NotEmpty(new TaxDeclarationFormTypeCatalog().GetFormType(stored.TaxDeclarationType).CreateFromXML(stored.XmlTaxDeclaration).Validate());
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            controller.GetTaxDeclarationById(declaration.Id).XmlTaxDeclaration.Save(file);
            // Only the root elements are compared, which leaves out anything saved outside the
            // root element.
            Assert.Equal(declaration.XmlTaxDeclaration.DocumentElement.OuterXml, XmlOf(file).DocumentElement.OuterXml);
        }

        private static XmlDocument XmlOf(string file)
        {
            var document = new XmlDocument();
            document.Load(file);
            return document;
        }
    }
}
