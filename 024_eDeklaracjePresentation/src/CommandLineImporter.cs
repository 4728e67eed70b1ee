/*
 * Imports tax declarations from a text file for a tax payer named on the command line. The two
 * arguments are checked first, then the tax payer is found and stored in
 * ApplicationController.TaxPayer, and then the file's existence is checked. An OpenFilePresenter
 * built on a TextOpenFileView for the path yields parsed items. Each item is turned into a
 * declaration through its registered form type and created by the tax declaration controller for
 * the stored tax payer. Only the creation loop is guarded: its failures are traced and printed to
 * the console, and they stop the remaining items.
 */
using System;
using System.Text;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation.ImportPres;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Presentation.Import;
using System.Diagnostics;
using System.IO;
using eDeklaracje.DataAccess.LinqImplementation;

namespace eDeklaracje.Presentation
{
	public class CommandLineImporter
	{
		/// <summary>
		/// Scanned in full by TaxPayerExistsandSet to find the payer whose name matches the first
		/// argument.
		/// </summary>
		private readonly ITaxPayerRepository _taxPayerRepository;

		public CommandLineImporter(ITaxPayerRepository taxPayerRepository)
		{
		    if (taxPayerRepository == null) throw new ArgumentNullException("taxPayerRepository");
			_taxPayerRepository = taxPayerRepository;
		}

		public void Import(string[] args)
		{
			// Any count other than two prints the usage and returns before any state is set.
			if (args.Length != 2)
			{
				Console.WriteLine("Invalid number of arguments. Usage eDeklaracje.exe \"tax payer name\" \"full input file name\"");
				return;
			}

			var taxPayerName = args[0];
			var inputFilePath = args[1];
            // This must succeed before the loop, because each declaration is created for
            // ApplicationController.TaxPayer, which this call sets.
            if (!TaxPayerExistsandSet(taxPayerName))
			{
				Console.WriteLine("Invalid tax payer. Tax payer named " + taxPayerName + " does not exist.");
				return;
			}

            // Only existence is checked here; problems reading or parsing the file come up later,
            // in the presenter.
            if (!InputFileExists(inputFilePath))
			{
				Console.WriteLine("Invalid input file path.");
				return;
			}
            var taxDeclarationController = ApplicationController.GetTaxDeclarationController();

			var view = new TextOpenFileView(inputFilePath);
            var presenter = new OpenFilePresenter(new TaxDeclarationDataProvider(new TaxDeclarationDataParser()), new TextFileReader(), view, new TaxDeclarationFormDefaultsRepository());
			
			// The loop below reads presenter.TaxDeclarationDatas after ShowView returns, so the
			// parsed items are expected to be filled in by then.
			presenter.ShowView();

		    // Only the creation loop is guarded; exceptions from the controller lookup, the
		    // presenter construction or ShowView are not caught here.
		    try
		    {
                if (presenter.TaxDeclarationDatas.Count > 0)
                {
                    // Items are processed in order, and an exception on one skips the rest; items
                    // created before it are not undone here.
                    foreach (var item in presenter.TaxDeclarationDatas)
                    {
                        var formType = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(item.TaxDeclarationType);

                        if (formType != null)
                        {
                            var taxDeclaration = formType.CreateFromDictionary(item.TaxDeclarationFields);
                            taxDeclarationController.CreateTaxDeclaration(taxDeclaration, item.CustomName, ApplicationController.TaxPayer);
                        }
                        else
                        {
                            // An unknown type tag stops the whole import through the catch below
                            // rather than skipping just this item.
                            throw new ArgumentException("No registered tax declaration form type for tag: " + item.TaxDeclarationType);
                        }
                    }
                }
		    }
            catch (Exception e)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Wykryto nieobsługiwany wyjątek, który nie może zostać obsłużony przez aplikację.");
                sb.AppendLine().Append("Opis błędu: ").Append(' ').Append(e.Message);

                // The summary and the full exception text are traced under the "error" category,
                // and the stack trace is traced again as a separate line.
                Trace.WriteLine(sb.ToString() + "\r\n" + e.ToString(), "error");
                Trace.WriteLine("StackTrace: " + e.StackTrace);
                
                
                Console.WriteLine("Logowanie do systemu zakończono niepowodzeniem: " + e.ToString());
            }
		}

        /// <summary>
        /// Both names are lowercased before comparing, so "Kowalski" matches "KOWALSKI". The first
        /// match wins and becomes the global tax payer as a side effect.
        /// </summary>
        private bool TaxPayerExistsandSet(string taxPayerName)
		{
			foreach (var taxPayer in _taxPayerRepository.GetAll())
			{
				if(taxPayer.Name.ToLower() == taxPayerName.ToLower())
				{
					ApplicationController.TaxPayer = taxPayer;
					return true;
				}
			}
			return false;
		}

        private bool InputFileExists(string inputFilePath)
		{
			return File.Exists(inputFilePath);
		}
	}

}
