/*
 * Imports declarations from an XML file and from a text file in the program's text format. Both go
 * through TaxDeclarationDataProvider, and each result is given the taxpayer and the Imported
 * folder before the controller adds it. Reading the folder back checks custom names, types,
 * validity and the stored namespace. The second test shows that the reader factory refuses an
 * unknown extension, and that an unknown form name still parses but has no form type in the
 * catalogue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using Xunit;

namespace eDeklaracje.Tests.Declarations
{
    /// <summary>
    /// Import as the main window does it: the file is read by the data provider (an XML document,
    /// or the lines of a text file from the reader its extension picks) and each declaration of a
    /// known form type is added to the imported folder.
    /// </summary>
    [Collection("Configurator")]
    public class ImportTests
    {
        [Fact]
        public void ImportsAnXmlAndATextFileIntoTheImportedFolder()
        {
            TaxPayer taxPayer = Declarations.CreateDatabaseAndTaxPayer();
            TaxDeclarationController controller = Declarations.Controller();
            string xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // The XML file is built from version 2 of TW-1; the namespace asserted at the end is
            // that of the declaration read from this file.
            new TaxDeclarationFormTypeCatalog().GetFormType("TW-1", 2).CreateFromDictionary(Declarations.Tw1Values()).XML.Save(xml);
            string text = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Constants.TXT_EZ_EXTENSION);
            // The header line holds the form type and, after the bar, the custom name; the other
            // lines are key=value fields. The file is written in code page 1250, so the
            // custom-name assertion also shows the reader for this extension decodes that page.
            File.WriteAllLines(text, new[] { "[TW-1|Tytuł żółty]" }.Concat(Declarations.Tw1Values().Select(v => v.Key + "=" + v.Value)), Encoding.GetEncoding(1250));

            var provider = new TaxDeclarationDataProvider(new TaxDeclarationDataParser());
            // The XML import is added first, so it gets the lower Id and comes first once the
            // folder is ordered by Id.
            var datas = new List<TaxDeclarationData> { provider.GetTaxDeclarationDataFromXml(xml) };
            datas.AddRange(provider.GetTaxDeclarationData(FileReaderFactory.GetFileReader(Path.GetExtension(text)).GetTextFileLinesFromFile(text)));
            foreach (TaxDeclarationData data in datas)
            {
                data.TaxDeclaration.TaxPayerID = taxPayer.Id;
                data.TaxDeclaration.Folder = Folder.Imported;
                controller.Add(data.TaxDeclaration);
            }

            var imported = controller.GetTaxDeclarationSummariesFromFolder(Folder.Imported, taxPayer).OrderBy(s => s.Id).ToList();
            // The XML file has no custom name of its own and takes its file name without
            // extension; the text file's name comes from its header line.
            Assert.Equal(new[] { Path.GetFileNameWithoutExtension(xml), "Tytuł żółty" }, imported.Select(s => s.CustomName));
            Assert.All(imported, s => Assert.Equal("TW-1", s.TaxDeclarationType));
            Assert.All(imported, s => Assert.True(s.IsXmlValid));
            Assert.Equal("http://crd.gov.pl/wzor/2015/02/05/2033/", controller.GetTaxDeclarationById(imported[0].Id).XmlTaxDeclaration.DocumentElement.NamespaceURI);
        }

        [Fact]
        public void AFileOfAnotherFormatIsRefusedAndAnUnknownFormIsNotImported()
        {
            Assert.Throws<NotSupportedException>(() => FileReaderFactory.GetFileReader(".pdf"));

            var data = new TaxDeclarationDataProvider(new TaxDeclarationDataParser())
                .GetTaxDeclarationData(new List<string> { "[PIT-99]", "P_1=1" }).Single();
            // Here the form is shown to be unknown by the catalogue returning null for its type.
            Assert.Null(new TaxDeclarationFormTypeCatalog().GetFormType(data.TaxDeclaration.TaxDeclarationType));
        }
    }
}
