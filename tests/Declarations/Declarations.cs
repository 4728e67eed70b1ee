using System.Collections.Generic;
using System.Xml;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.FinancialDepartmentProxy;
using eDeklaracje.Model;
using eDeklaracje.Tests.DataAccess;
using eDeklaracje.Tests.Model;

namespace eDeklaracje.Tests.Declarations
{
    /// <summary>
    /// A fresh built-in database with one taxpayer, and the declarations controller made as
    /// ApplicationController.GetTaxDeclarationController makes it (services at the addresses of the
    /// settings, or of the test's stand-in server).
    /// </summary>
    internal static class Declarations
    {
        public static TaxPayer CreateDatabaseAndTaxPayer()
        {
            TestDatabase.Create();
            var taxPayer = new TaxPayer { Name = "Gmina Testowa" };
            new TaxPayerRepository().Add(taxPayer);
            return taxPayer;
        }

        public static TaxDeclarationController Controller()
        {
            return new TaxDeclarationController(new TaxDeclarationRepository(), new DigitalSignatureProvider(new TraceExceptionLogger()),
                new TaxDeclarationConstructor(), new FinanceDepartmentProxy(), new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()));
        }

        public static TaxDeclarationController Controller(StandInServerFixture server)
        {
            return new TaxDeclarationController(new TaxDeclarationRepository(), new DigitalSignatureProvider(new TraceExceptionLogger()),
                new TaxDeclarationConstructor(), new FinanceDepartmentProxy { Url = "http://127.0.0.1:" + server.Port + "/eDeklaracje/" },
                new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy { Url = server.EUslugiUrl }));
        }

        /// <summary>Field values of an enforcement title (TW-1), the form the catalogue has.</summary>
        public static Dictionary<string, string> Tw1Values()
        {
            return new Dictionary<string, string>
            {
                { "Data", "2024-05-06" }, { "I_6", "TW/1/2024" }, { "I_22", "Gmina" }, { "I_709", "Warszawa" },
                { "I_25_31", "7" }, { "I_25_3601_1", "120,50" }, { "I_25_3605_1", "2024-01-01" },
                { "II_1203", "Jan" }, { "II_1204", "Kowalski" },
            };
        }

        /// <summary>An imported TW-1 declaration of the taxpayer, as the main window's import stores it.</summary>
        public static TaxDeclaration Import(TaxDeclarationController controller, TaxPayer taxPayer)
        {
            TaxDeclaration declaration = new TaxDeclarationConstructor().ConstructTaxDeclaration(
                new TaxDeclarationFormTypeCatalog().GetFormType("TW-1").CreateFromDictionary(Tw1Values()), "TW-1 test");
            declaration.TaxPayerID = taxPayer.Id;
            declaration.Folder = Folder.Imported;
            controller.Add(declaration);
            return declaration;
        }
    }
}
