/*
 * Checks what the program's declaration controller and configurator give back after the data has
 * been stored. One test signs a TW-1 declaration and reads it back. One queries an empty database.
 * One reads a text file after changing the saved code page setting. Each test builds its own state
 * through the `Declarations` helpers or the configurator before it queries anything.
 */
using System.IO;
using System.Text;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Tests.Model;
using Xunit;
using Cfg = eDeklaracje.Configurator.Configurator;

namespace eDeklaracje.Tests.Declarations
{
    /// <summary>
    /// What the main window reads back of a stored declaration: its form version, the choice of the
    /// test gateway made at signing, nothing for an id no declaration has; and a text file read in the
    /// code page the settings name.
    /// </summary>
    [Collection("Configurator")]
    public class StoredDeclarationTests
    {
        [Fact]
        public void AStoredDeclarationKeepsItsFormVersionAndTheTestGatewayChosenAtSigning()
        {
            TaxDeclarationController controller = Declarations.Controller();
            // The form values are built as version 2 of the TW-1 form type, so the version read
            // back later has a known expected value of 2.
            TaxDeclaration declaration = new TaxDeclarationConstructor().ConstructTaxDeclaration(
                new TaxDeclarationFormTypeCatalog().GetFormType("TW-1", 2).CreateFromDictionary(Declarations.Tw1Values()), "TW-1 test");
            declaration.TaxPayerID = Declarations.CreateDatabaseAndTaxPayer().Id;
            declaration.Folder = Folder.Imported;
            controller.Add(declaration);
            // The `true` passed to SignAndPackageTaxDeclaration is the choice that IsTestSign must
            // show after reloading. The certificate is disposed once the packaged data has been
            // saved.
            using (var certificate = new TestCertificate("Jan Kowalski"))
                controller.SaveData(controller.SignAndPackageTaxDeclaration(declaration.Id, certificate.FromStore(), true));

            TaxDeclaration stored = controller.GetTaxDeclarationById(declaration.Id);
            Assert.True(stored.TaxDeclarationData.IsTestSign);
            // The version is taken from the reloaded XML through a form type fetched without a
            // version, so only the stored document can supply the 2.
            Assert.Equal(2, new TaxDeclarationFormTypeCatalog().GetFormType("TW-1").SelectVersion(stored.XmlTaxDeclaration));
        }

        [Fact]
        public void NoSummaryForAnIdNoDeclarationHas()
        {
            // Only a taxpayer is created, so the fresh database holds no declaration and id 1
            // matches none.
            Declarations.CreateDatabaseAndTaxPayer();
            Assert.Null(Declarations.Controller().GetTaxDeclarationSummaryById(1));
        }

        [Fact]
        public void ATextFileIsReadInTheCodePageThatReplacedDos852Tme()
        {
            string text = Path.Combine(Path.GetDirectoryName(Tests.Configurator.ConfiguratorTests.ConfigureInTempFolder()), "import" + Constants.TXT_EZ_EXTENSION);
            var configuration = Cfg.GetCurrentConfiguration();
            // The MIK setting is saved before the factory creates a reader. The line below is
            // written in code page 852, so the assertion holds only if reading under MIK gives
            // back the same Polish letters.
            configuration.CodePageTXT = CodePage.MIK;
            Cfg.SaveConfiguration(configuration);
            File.WriteAllLines(text, new[] { "[TW-1|Tytuł żółty]" }, Encoding.GetEncoding(852));

            Assert.Equal("[TW-1|Tytuł żółty]", FileReaderFactory.GetFileReader(Constants.TXT_EZ_EXTENSION).GetTextFileLinesFromFile(text)[0]);
        }
    }
}
