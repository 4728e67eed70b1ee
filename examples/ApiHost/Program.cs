using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using eDeklaracje.API.Contracts;
using eDeklaracje.API.Contracts.DeclarationsModule;
using eDeklaracje.API.Contracts.FenvoFenModule;
using eDeklaracje.API.Contracts.FinancialStatementModule;
using eDeklaracje.API.Contracts.JPKModule;

namespace ApiHost
{
    /// <summary>
    /// A host program's part: it loads the API (eDeklaracje.API) by name, creates its entry point and
    /// uses each of its services once, through the contracts (eDeklaracje.API.Contracts) alone.
    /// The first service asked for initialises the program (settings, database, current taxpayer).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples");

            Assembly api = Assembly.Load("eDeklaracje.API");
            IApiGateway gateway = (IApiGateway)api.CreateInstance("eDeklaracje.API.ApiEntryPoint");
            Console.WriteLine("API " + gateway.ApiVersion);

            // ePodatnik: the program's taxpayers and its update status.
            IApplication application = (IApplication)gateway.GetService("ePodatnik");
            Console.WriteLine("Bieżący podatnik: " + application.TaxPayer.Name);
            TaxPayer taxPayer = application.AddTaxPayer("Przykładowy podatnik");
            application.TaxPayer = taxPayer;
            foreach (TaxPayer each in application.GetAllTaxPayers())
                Console.WriteLine("  podatnik " + each.Id + ": " + each.Name);
            Console.WriteLine("Aktualizacja: " + application.UpdateGetStatus());

            // eDeklaracje: the same application with the main window of the whole program (IApplication2).
            IApplication2 application2 = (IApplication2)gateway.GetService("eDeklaracje");
            application2.InitializeFormCatalog();
            Console.WriteLine("Aktualizacja dostępna: " + application2.UpdateIsUpdateAvailableOnLine());

            // Deklaracje: the form types and a new declaration from field values.
            IDeclarationsModule declarations = (IDeclarationsModule)gateway.GetService("Deklaracje");
            foreach (TaxDeclarationType type in declarations.GetAllDeclarationFormTypes())
                Console.WriteLine("  formularz " + type.Type + " (" + type.Version + "): " + type.DisplayName);
            int declarationId = declarations.AddDeclaration("TW-1", null, "TW-1 z przykładu", new Dictionary<string, string>
            {
                { "Data", "2024-05-06" }, { "I_6", "TW/1/2024" }, { "I_22", "Gmina" }, { "I_709", "Warszawa" },
                { "I_25_31", "7" }, { "I_25_3601_1", "120,50" }, { "I_25_3605_1", "2024-01-01" },
                { "II_1203", "Jan" }, { "II_1204", "Kowalski" },
            });
            Console.WriteLine("Deklaracja dodana: " + declarationId);

            // JPK: a JPK_V7M file checked against its schema and added.
            IJPKModule jpk = (IJPKModule)gateway.GetService("JPK");
            string jpkFile = Path.Combine(samples, "JPK_V7M.xml");
            Console.WriteLine("Błędy JPK: " + jpk.ValidateDocument(File.ReadAllText(jpkFile)).Length);
            Console.WriteLine("JPK dodany: " + jpk.AddJPKDocumentFromFile("JPK z przykładu", jpkFile));

            // FenvoFen: a TW-1 document checked and added.
            IETwModule fenvoFen = (IETwModule)gateway.GetService("FenvoFen");
            string tw1File = Path.Combine(samples, "TW-1.xml");
            Console.WriteLine("Błędy TW-1: " + fenvoFen.ValidateDocument(File.ReadAllText(tw1File)).Length);
            Console.WriteLine("TW-1 dodany: " + fenvoFen.AddFenvoFenDocumentFromFile("TW-1 z przykładu", tw1File));

            // Sprawozdania: the financial statement types and a new statement's balance sheet variants.
            IFinancialStatementModule statements = (IFinancialStatementModule)gateway.GetService("Sprawozdania");
            FinancialStatementType[] types = statements.GetAllFinancialStatementFormTypes();
            foreach (FinancialStatementType type in types)
                Console.WriteLine("  sprawozdanie " + type.FormSystemCode + " (" + type.SchemaVersion + "): " + type.DisplayName);
            if (types.Length > 0)
            {
                IFinancialStatement statement = statements.CreateFinancialStatement(types[0].FormSystemCode, types[0].SchemaVersion, "Sprawozdanie z przykładu");
                foreach (DataVariant variant in statement.GetBilansDataVariants())
                    Console.WriteLine("  wariant bilansu " + variant.Code + ": " + variant.Description);
            }
            return 0;
        }
    }
}
