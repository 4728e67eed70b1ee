/*
 * Turns an imported XML file or text-file lines into TaxDeclarationData. An XML file is matched to
 * a form version by its root element, and its declaration is built at once. Text lines come from
 * the parser and get CreateTaxDeclaration as a factory, so the declaration is built only from the
 * field values present when the factory is called. In both paths the declaration points back to
 * its data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Dane deklaracji z importowanych plików. Deklaracja formularza, którego katalog nie zna,
    /// ma tylko typ i nazwę (import ją pomija i liczy jako nieznany typ). Deklaracja z pliku
    /// tekstowego powstaje z wartości pól dopiero wtedy, gdy jest potrzebna, tak by objęły ją
    /// wartości domyślne dopisane po odczycie pliku.
    /// </summary>
    public class TaxDeclarationDataProvider : ITaxDeclarationDataProvider
    {
        private readonly TaxDeclarationDataParser parser;
        private readonly TaxDeclarationFormTypeCatalog catalog = new TaxDeclarationFormTypeCatalog();
        private readonly ITaxDeclarationConstructor constructor = new TaxDeclarationConstructor();

        public TaxDeclarationDataProvider(TaxDeclarationDataParser parser)
        {
            if (parser == null) throw new ArgumentNullException("parser");
            this.parser = parser;
        }

        public TaxDeclarationData GetTaxDeclarationDataFromXml(string path)
        {
            XmlDocument xml = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            xml.XmlResolver = null;
            xml.Load(path);

            TaxDeclarationData data = new TaxDeclarationData();
            data.XmlDocument = xml;
            // The file name without extension becomes the name. For example, "dane/tw1.xml" gives
            // "tw1".
            data.CustomName = Path.GetFileNameWithoutExtension(path);
            ITaxDeclarationFormType formType = catalog.GetFormTypeOfDocument(xml);
            if (formType != null)
            {
                data.TaxDeclarationType = formType.Type;
                data.TaxDeclaration = constructor.ConstructTaxDeclaration(formType.CreateFromXML(xml), data.CustomName);
            }
            else
            {
                // For an unknown form, the type is the root element's local name. The record is
                // built without the constructor, so no validation is done, NIP is not read and the
                // folder is not set.
                data.TaxDeclarationType = xml.DocumentElement.LocalName;
                data.TaxDeclaration = new TaxDeclaration() { TaxDeclarationType = data.TaxDeclarationType, CustomName = data.CustomName, XmlTaxDeclaration = xml, ImportDate = DateTime.Now };
            }
            data.TaxDeclaration.TaxDeclarationData = data;
            return data;
        }

        public List<TaxDeclarationData> GetTaxDeclarationData(List<string> lines)
        {
            List<TaxDeclarationData> datas = parser.Parse(lines);
            foreach (TaxDeclarationData data in datas)
                data.TaxDeclarationFactory = CreateTaxDeclaration;
            return datas;
        }

        /// <summary>
        /// Deklaracja z wartości pól, w wersji formularza, której te wartości odpowiadają.
        /// </summary>
        private TaxDeclaration CreateTaxDeclaration(TaxDeclarationData data)
        {
            TaxDeclaration taxDeclaration;
            // GetFormType returns only an available version. If a type's only version is
            // unavailable, the declaration is treated as an unknown form.
            ITaxDeclarationFormType formType = catalog.GetFormType(data.TaxDeclarationType);
            if (formType == null)
            {
                // An unknown form yields a record with type, name and import date but no XML
                // document.
                taxDeclaration = new TaxDeclaration() { TaxDeclarationType = data.TaxDeclarationType, CustomName = data.CustomName, ImportDate = DateTime.Now };
            }
            else
            {
                // With a single version, the one found above is used. With several, SelectVersion
                // chooses from the field values and that exact version is looked up.
                if (catalog.GetFormTypeVersionCount(formType.Type) > 1)
                    formType = catalog.GetFormType(formType.Type, formType.SelectVersion(data.TaxDeclarationFields));
                taxDeclaration = constructor.ConstructTaxDeclaration(formType.CreateFromDictionary(data.TaxDeclarationFields), data.CustomName);
            }
            taxDeclaration.TaxDeclarationData = data;
            return taxDeclaration;
        }
    }
}
