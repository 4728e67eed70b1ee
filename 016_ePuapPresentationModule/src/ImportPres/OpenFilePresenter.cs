/*
 * Imports tax declaration data from the file whose path the view supplies. A path ending in .XCD
 * is read as a single XML declaration. Any other path is read as text lines by a reader chosen
 * from the file extension, then parsed into a list of declarations. A successful import replaces
 * the contents of DocumentDatas, and a text import also fills in stored default field values
 * first. The constructor attaches the presenter to the view, the view calls
 * ImportTaxDeclarationData once a path is chosen, and failures are reported through the view's
 * ShowMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using eDeklaracje.Model;
using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.DataAccess.Contracts;

namespace ePuap.Presentation.Module.ImportPres
{
    public class OpenFilePresenter : IOpenFilePresenter
    {
        private readonly IApplicationController applicationController;
        private readonly ITaxDeclarationFormTypeCatalog formCatalog;
        private readonly ITaxDeclarationDataProvider dataProvider;
        private readonly IFileReader textFileReader;
        private readonly IOpenFileView view;

        private readonly ITaxDeclarationFormDefaultsRepository formDefaultsRepository;

        /// <summary>
        /// One list instance is created in the constructor and kept; imports clear and refill it,
        /// so a caller holding the reference from DocumentDatas sees the new contents.
        /// </summary>
        private List<TaxDeclarationData> documentDatas;
        /// <summary>
        /// Number of declarations in the last import that received at least one default value; each
        /// import resets it to 0, so an XML import always leaves it at 0.
        /// </summary>
        private int defaultValuesUsedCount;

        public OpenFilePresenter(IApplicationController applicationController, ITaxDeclarationFormTypeCatalog formCatalog, ITaxDeclarationDataProvider dataProvider, IFileReader textFileReader, IOpenFileView view, ITaxDeclarationFormDefaultsRepository formDefaultsRepository)
        {
            if (applicationController == null)
            {
                throw new ArgumentNullException("applicationController");
            }
            if (formCatalog == null)
            {
                throw new ArgumentNullException("formCatalog");
            }
            if (dataProvider == null)
            {
                throw new ArgumentNullException("dataProvider");
            }
            if (textFileReader == null)
            {
                throw new ArgumentNullException("textFileReader");
            }
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (formDefaultsRepository == null)
            {
                throw new ArgumentNullException("formDefaultsRepository");
            }
            this.applicationController = applicationController;
            this.formCatalog = formCatalog;
            this.dataProvider = dataProvider;
            this.textFileReader = textFileReader;
            this.view = view;
            this.formDefaultsRepository = formDefaultsRepository;
            // Set here so DocumentDatas is never null, even before the first import.
            SetDocumentDatas(new List<TaxDeclarationData>());
            // Done last, after every field is assigned, because the view keeps this presenter and
            // calls back into it.
            view.AttachPresenter(this);
        }

        public List<TaxDeclarationData> DocumentDatas
        {
            get { return documentDatas; }
        }

        private void SetDocumentDatas(List<TaxDeclarationData> documentDatas)
        {
            this.documentDatas = documentDatas;
        }

        public int DefaultValuesUsedCount
        {
            get { return defaultValuesUsedCount; }
        }

        private void SetDefaultValuesUsedCount(int defaultValuesUsedCount)
        {
            this.defaultValuesUsedCount = defaultValuesUsedCount;
        }

        //Metoda wywoływana przez widok po wybraniu pliku
        public void ImportTaxDeclarationData()
        {
            // The ToUpper comparison ignores case, so both "a.xcd" and "A.XCD" take the XML route.
            if (this.view.Path.ToUpper().EndsWith(".XCD"))
            {
                ImportTaxDeclarationDataXml();
            }
            else
            {
                ImportTaxDeclarationDataText();
            }

        }

        private void ImportTaxDeclarationDataXml()
        {
            SetDefaultValuesUsedCount(0);
            List<TaxDeclarationData> result;
            try
            {
                // Any exception from the provider shows an error message and returns, leaving
                // DocumentDatas as it was.
                TaxDeclarationData taxDeclarationData = this.dataProvider.GetTaxDeclarationDataFromXml(this.view.Path);
                result = new List<TaxDeclarationData>();
                result.Add(taxDeclarationData);
            }
            catch (Exception)
            {
                this.view.ShowMessage("Operacja zakończona niepowodzeniem. Wybrany plik zawiera błędy i nie mógł zostać zaimportowany.", "Błąd");
                return;
            }

            // The list is cleared only after a successful read, so a failed import keeps the
            // previous result.
            DocumentDatas.Clear();
            DocumentDatas.AddRange(result);
        }

        private void ImportTaxDeclarationDataText()
        {
            SetDefaultValuesUsedCount(0);
            List<string> lines = null;

            try
            {
                FileInfo file = new FileInfo(this.view.Path);
                string extension = file.Extension;
                // FileInfo.Extension includes the leading dot, and the reader is chosen from that
                // value.
                IFileReader fileReader = FileReaderFactory.GetFileReader(extension);
                lines = fileReader.GetTextFileLinesFromFile(this.view.Path);
            }
            catch (FileNotFoundException)
            {
                this.view.ShowMessage("Wybrany plik nie istnieje.", "Błąd");
            }
            catch (DirectoryNotFoundException)
            {
                this.view.ShowMessage("Wybrany plik nie istnieje.", "Błąd");
            }
            catch (System.Security.SecurityException)
            {
                this.view.ShowMessage("Brak wymaganych uprawnień do wykonania operacji.", "Błąd");
            }
            catch (Exception)
            {
                this.view.ShowMessage("Odczyt pliku nie powiódł się.", "Błąd");
            }

            List<TaxDeclarationData> parsedDeclarations;
            try
            {
                // A parse failure shows an error message and returns without touching
                // DocumentDatas.
                parsedDeclarations = this.dataProvider.GetTaxDeclarationData(lines);
            }
            catch (Exception)
            {
                this.view.ShowMessage("Operacja zakończona niepowodzeniem. Wybrany plik zawiera błędy i nie mógł zostać zaimportowany.", "Błąd");
                return;
            }

            // A null or empty result counts as a file with no records, and the previous
            // DocumentDatas is kept.
            if (parsedDeclarations == null || parsedDeclarations.Count == 0)
            {
                view.ShowMessage("Plik nie zawiera żadnych rekordów.", "Błąd");
                return;
            }

            //wprowadzenie wartości domyślnych
            InsertDefaultValues(parsedDeclarations);

            // Defaults have already been written into the parsed declarations, so the stored list
            // holds the filled-in values.
            DocumentDatas.Clear();
            DocumentDatas.AddRange(parsedDeclarations);
        }
        
        /// <summary>
        /// Writes stored default values into the declarations in place, according to the configured
        /// mode: none does nothing, overwrite sets every default field, and keep adds only the
        /// fields a declaration lacks. Declarations are grouped by form code and version, and each
        /// group loads its own defaults.
        /// </summary>
        private void InsertDefaultValues(List<TaxDeclarationData> parsedDeclarations)
        {
            Configuration config = Configurator.GetCurrentConfiguration();
            // The configuration is read once here, and the mode it holds is used for every
            // declaration.
            if (config.DefaultValuesImportOptions == DefaultValuesImportOptions.none)
            {
                return;
            }

            // liczba deklaracji dla każdego unikalnego kodu formularza
            var formCounts = parsedDeclarations.Select(e => e.TaxDeclarationType).Distinct()
                .ToDictionary(e => e, e => parsedDeclarations.Count(d => d.TaxDeclarationType == e));

            // wybór unikalnych kodow formularzy
            var formCodes = parsedDeclarations.Select(e => e.TaxDeclarationType).Distinct()
                // utworzenie słownika: Kod formularza -> klasa z informacjami o formularzu
                .ToDictionary(e => e, e => formCatalog.GetFormTypeByCode(e));

            // grupowanie deklaracji według unikalnych wersji formularzy (kod + wersja)
            var formVersions = parsedDeclarations
                .Select(e => new {
                    Declaration = e,
                    FormType = formCodes[e.TaxDeclarationType],
                    Count = formCounts[e.TaxDeclarationType]
                })
                .Select(e => new {
                    Declaration = e.Declaration,
                    Version = (e.Count == 1 ?
                        e.FormType.Version :
                        e.FormType.SelectVersion(e.Declaration.TaxDeclarationFields))
                })
                .GroupBy(e => new { Code = e.Declaration.TaxDeclarationType, Version = e.Version }, e => e.Declaration)
                .Select(g => new
                    {
                        Code = g.Key.Code,
                        Version = g.Key.Version,
                        Declarations = g.AsEnumerable()
                    }
                );

            // dla każdej unikalnej wersji formularza
            foreach (var formVersion in formVersions)
            {
                // The version comes from the catalog's Version when a form code appears only once
                // in the file; otherwise SelectVersion picks it from each declaration's fields, so
                // three declarations of one code can split into two groups. Defaults are fetched
                // for the current taxpayer, the form's type and the version, and ToDictionary
                // throws if a field name repeats.
                var typeId = formCodes[formVersion.Code].Type;
                // słownik wartości domyślnych
                var defaultValues = formDefaultsRepository.GetDefaultValues(applicationController.CurrentTaxPayer.Id, typeId, formVersion.Version)
                    .ToDictionary(e => e.FieldName, e => e.Value);
                foreach (var declaration in formVersion.Declarations)
                {
                    // This flag makes each declaration count at most once, however many default
                    // fields it receives.
                    bool usedDefaultValues = false;
                    // dla każdego unikalnego pola wartości domyślnej
                    foreach (var fieldName in defaultValues.Keys)
                    {
                        // Example: a declaration has field A, and the defaults are A and B.
                        // Overwrite sets both A and B, while keep sets only B and leaves A as
                        // imported.
                        if (config.DefaultValuesImportOptions == DefaultValuesImportOptions.overwrite ||
                            (config.DefaultValuesImportOptions == DefaultValuesImportOptions.keep && 
                                !declaration.TaxDeclarationFields.ContainsKey(fieldName)))
                        {
                            // The indexer adds a missing key or replaces an existing value.
                            declaration.TaxDeclarationFields[fieldName] = defaultValues[fieldName];
                            // informacja, że zastosowano co najmniej 1 pole
                            if (!usedDefaultValues)
                            {
                                // The counter is incremented through its setter on the first
                                // applied field only.
                                int defValCount = this.DefaultValuesUsedCount;
                                SetDefaultValuesUsedCount(defValCount + 1);
                                usedDefaultValues = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Control passes to the view; with OpenFileView, the import runs only if the user confirms
        /// the dialog.
        /// </summary>
        public void ShowView()
        {
            view.ShowDialog();
        }
    }
}
