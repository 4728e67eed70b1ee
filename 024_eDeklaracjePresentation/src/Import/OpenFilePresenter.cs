/*
 * Imports tax declaration records from a file the view supplies. A path whose extension matches
 * Constants.XML_EXTENSION goes whole to the data provider's XML reader and yields one record. Any
 * other extension is read as text lines by a reader from FileReaderFactory, and the provider
 * parses those lines into one or more records. For text imports only, stored default field values
 * are merged in according to the package configuration. TaxDeclarationDatas is replaced only when
 * parsing yields records; every failure is reported through view.ShowMessage. The constructor
 * attaches itself to the view, so the view's dialog can call back into ImportTaxDeclarationData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation.ImportPres;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.Configurator;
using eDeklaracje.DataAccess.Contracts;
using System.Linq;
using System.Security;

namespace eDeklaracje.Presentation.Import
{
    public class OpenFilePresenter : IOpenFilePresenter
    {
        private readonly ITaxDeclarationDataProvider dataProvider;
        private readonly ITaxDeclarationFormDefaultsRepository formDefaultsRepository;
        private readonly IFileReader textFileReader;
        private readonly IOpenFileView view;

        public OpenFilePresenter(ITaxDeclarationDataProvider dataProvider, IFileReader textFileReader, IOpenFileView view, ITaxDeclarationFormDefaultsRepository formDefaultsRepository)
        {
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (textFileReader == null)
                throw new ArgumentNullException("textFileReader");
            if (view == null)
                throw new ArgumentNullException("view");
            if (formDefaultsRepository == null)
                throw new ArgumentNullException("formDefaultsRepository");
            this.dataProvider = dataProvider;
            this.textFileReader = textFileReader;
            this.view = view;
            this.formDefaultsRepository = formDefaultsRepository;
            // The list is created once and then refilled in place, so a caller holding it sees
            // each successful import.
            TaxDeclarationDatas = new List<TaxDeclarationData>();
            view.AttachPresenter(this);
        }

        #region IOpenFilePresenter Members

        public List<TaxDeclarationData> TaxDeclarationDatas { get; private set; }

        public int DefaultValuesUsedCount { get; private set; }

        public void ImportTaxDeclarationData()
        {
            // The counter is reset at the start of every import, before any failure, so it
            // describes only the latest attempt.
            DefaultValuesUsedCount = 0;
            List<string> retFileLines = null;
            string xmlFile = null;
            try
            {
                FileInfo fileInfo = new FileInfo(view.Path);
                // FileInfo.Extension keeps the leading dot, and the comparison ignores case, so
                // "a.XML" and "a.xml" take the same path.
                if (Constants.XML_EXTENSION.Equals(fileInfo.Extension, StringComparison.CurrentCultureIgnoreCase))
                    xmlFile = view.Path;
                else
                    retFileLines = FileReaderFactory.GetFileReader(fileInfo.Extension).GetTextFileLinesFromFile(view.Path);
            }
            catch (FileNotFoundException)
            {
                // After any of these read errors, execution goes on with both xmlFile and
                // retFileLines null, so the parse step below runs with null lines.
                view.ShowMessage(Resources.ImportFileNotFound, Resources.DataError);
            }
            catch (DirectoryNotFoundException)
            {
                view.ShowMessage(Resources.ImportFileNotFound, Resources.DataError);
            }
            catch (SecurityException)
            {
                view.ShowMessage(Resources.ImportFileSecurityError, Resources.DataError);
            }
            catch (Exception)
            {
                view.ShowMessage(Resources.ImportFileStandardException, Resources.DataError);
            }
            List<TaxDeclarationData> taxDeclarationDatas;
            try
            {
                if (xmlFile != null)
                {
                    TaxDeclarationData xmlData = dataProvider.GetTaxDeclarationDataFromXml(xmlFile);
                    taxDeclarationDatas = new List<TaxDeclarationData>{xmlData };
                }
                else
                {
                    taxDeclarationDatas = dataProvider.GetTaxDeclarationData(retFileLines);
                }
            }
            catch (Exception)
            {
                // Any exception thrown while parsing is reported as a corrupted format, and the
                // earlier contents of TaxDeclarationDatas are left unchanged.
                view.ShowMessage(Resources.ImportFileFormatCorruptedException, Resources.DataError);
                return;
            }

            // A null or empty result is reported the same way as a parse exception.
            if (taxDeclarationDatas == null || taxDeclarationDatas.Count <= 0)
            {
                view.ShowMessage(Resources.ImportFileFormatCorruptedException, Resources.DataError);
                return;
            }
            // Defaults are merged only into records read from text, never into XML imports.
            if (xmlFile == null)
            {
                this.PopulateDefaultValues(taxDeclarationDatas);
            }
            TaxDeclarationDatas.Clear();
            TaxDeclarationDatas.AddRange(taxDeclarationDatas);
        }

        /// <summary>
        /// Merges stored defaults into the records, unless the configuration option is None.
        /// Records are grouped by form type and version, and defaults are fetched once per group
        /// for the current taxpayer. With All, every default field overwrites the record's value.
        /// With ImportIfNotFilled, a default is added only when its key is missing from the record.
        /// Any other option assigns nothing.
        /// </summary>
        private void PopulateDefaultValues(List<TaxDeclarationData> taxDeclarationDatas)
        {
            var packageConfig = Configurator.Configurator.GetCurrentConfiguration();
            if (packageConfig.DefaultValuesImportOptions == DefaultValuesImportOptions.None)
                return;
            // Both maps are keyed by distinct declaration type: the first holds the catalog's
            // version count, the second holds the form type.
            var typesDict = taxDeclarationDatas.Select(x => x.TaxDeclarationType).Distinct().ToDictionary(s=>s,s => ApplicationController.TaxDeclarationFormTypeCatalog.GetFormTypeVersionCount(s));
            var formTypesDict = taxDeclarationDatas.Select(x => x.TaxDeclarationType).Distinct().ToDictionary(s => s, s => ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(s));

            // When a type has only one version, the form type's Version is used; otherwise
            // SelectVersion picks one from that record's fields. For example, two type-A records
            // where A has one version, plus one type-B record where B has two, give one A group
            // and a B group for whichever version SelectVersion returns.
            var defaultsByVersionAndType = from x in taxDeclarationDatas
                                           select new
                                                      {
                                                          data = x,
                                                          formtype = formTypesDict[x.TaxDeclarationType],
                                                          formTypeData = new Tuple<TaxDeclarationData, ITaxDeclarationFormType>(x, formTypesDict[x.TaxDeclarationType])
                                                      }
                                               into z
                                               select new Tuple<Tuple<TaxDeclarationData, ITaxDeclarationFormType>, int>(z.formTypeData, typesDict[z.data.TaxDeclarationType] == 1 ? z.formtype.Version : z.formtype.SelectVersion(z.data.TaxDeclarationFields)) into z
                                               group z by new Tuple<string, int>(z.Item1.Item1.TaxDeclarationType, z.Item2) into y
                                               select new
                                               {
                                                   version = y.Key.Item2,
                                                   type = y.Key.Item1,
                                                   items = y.Select(w => w.Item1.Item1)
                                               };

            foreach (var typeGroup in defaultsByVersionAndType)
            {
                var formType = formTypesDict[typeGroup.type];
                // ToDictionary throws if the repository returns two defaults with the same
                // FieldName. ApplicationController.TaxPayer must already be set.
                var defaultValues = formDefaultsRepository.GetDefaultValues(ApplicationController.TaxPayer.Id ,formType.Type, typeGroup.version).ToDictionary(x => x.FieldName, x => x.Value);
                foreach (var single in typeGroup.items)
                {
                    // DefaultValuesUsedCount counts records, not fields: a record that receives
                    // three defaults adds one.
                    bool counted = false;
                    foreach (string key in defaultValues.Keys)
                    {
                        if (packageConfig.DefaultValuesImportOptions == DefaultValuesImportOptions.All ||
                            (packageConfig.DefaultValuesImportOptions == DefaultValuesImportOptions.ImportIfNotFilled && !single.TaxDeclarationFields.ContainsKey(key)))
                        {
                            single.TaxDeclarationFields[key] = defaultValues[key];
                            if (!counted)
                            {
                                ++DefaultValuesUsedCount;
                                counted = true;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// The view's dialog calls ImportTaxDeclarationData itself once a file has been chosen.
        /// </summary>
        public void ShowView()
        {
            view.ShowDialog();
        }

        #endregion
    }
}
