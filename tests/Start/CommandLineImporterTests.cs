/*
 * Tests the command-line import path. WriteTextFile builds a temporary text declaration: a
 * "[type|custom name]" header followed by key=value lines from Tw1Values in code page 1250. Import
 * runs CommandLineImporter over the real TaxPayerRepository with Console.Out redirected into a
 * StringWriter and returns what was printed. The tests then read the taxpayer's Imported folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation;
using eDeklaracje.Tests.Declarations;
using Xunit;

namespace eDeklaracje.Tests.Start
{
    /// <summary>
    /// The start with arguments: <c>exe "taxpayer name" file</c> imports the file for that taxpayer,
    /// with no window, as the exe joins the importer (over the taxpayer repository).
    /// </summary>
    [Collection("Configurator")]
    public class CommandLineImporterTests
    {
        private static string WriteTextFile()
        {
            // The GUID in "N" form (32 hex digits) makes the name unique; the program's text
            // extension is appended.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Constants.TXT_EZ_EXTENSION);
            // The header's two parts become the document type and custom name, which the first
            // test checks.
            File.WriteAllLines(file, new[] { "[TW-1|Z wiersza poleceń]" }.Concat(Declarations.Declarations.Tw1Values().Select(v => v.Key + "=" + v.Value)), Encoding.GetEncoding(1250));
            return file;
        }

        private static string Import(params string[] args)
        {
            // The original writer is restored in finally, even when the importer throws, so later
            // output is not lost.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                new CommandLineImporter(new TaxPayerRepository()).Import(args);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void ImportsTheFileForTheNamedTaxPayer()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();

            // The name is upper-cased, so a successful import shows that the lookup ignores case.
            Import(taxPayer.Name.ToUpper(), WriteTextFile());

            var imported = Declarations.Declarations.Controller().GetTaxDeclarationSummariesFromFolder(Folder.Imported, taxPayer);
            // Assert.Single also proves that exactly one document was imported.
            Assert.Equal("Z wiersza poleceń", Assert.Single(imported).CustomName);
            Assert.Equal("TW-1", imported[0].TaxDeclarationType);
        }

        [Fact]
        public void AnUnknownTaxPayerIsReportedAndNothingIsImported()
        {
            TaxPayer taxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();

            // The text names no taxpayer in the new database.
            string output = Import("Nie ma takiego płatnika", WriteTextFile());

            // The refusal is only visible in the captured console text, which is why Import
            // returns it.
            Assert.Contains("Tax payer named Nie ma takiego płatnika does not exist", output);
            Assert.Empty(Declarations.Declarations.Controller().GetTaxDeclarationSummariesFromFolder(Folder.Imported, taxPayer));
        }
    }
}
