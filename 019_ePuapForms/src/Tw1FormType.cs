/*
 * Describes the TW-1 form for the form catalogue. Subclasses add the version number, description,
 * start date, schema file and building a document from field values. All versions share the same
 * constant catalogue data and the same field list: every field is in section I, is a string and
 * may take a default value. Documents read from XML are wrapped in FormInstance with this type.
 * SelectVersion picks version 2 or 3 from the namespace of the root element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Forms
{
    /// <summary>
    /// What both versions of the enforcement title (TW-1) share: the catalogue data, the fields
    /// that can have default values, and documents read from XML. A document is told apart by the
    /// namespace of its root element.
    /// </summary>
    public abstract class Tw1FormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// These are the root namespaces SelectVersion compares against: Namespace2 marks version 2
        /// documents and Namespace3 marks version 3.
        /// </summary>
        internal const string Namespace2 = "http://crd.gov.pl/wzor/2015/02/05/2033/";
        internal const string Namespace3 = "http://crd.gov.pl/wzor/2017/03/24/4090/";
        /// <summary>
        /// One template serves both versions, and FormInstance prints every document on it.
        /// </summary>
        internal const string PdfFile = "TW1.pdf";

        /// <summary>
        /// Every field belongs to this single section, which covers the creditor's designation.
        /// </summary>
        private const string CreditorSection = "I";

        private static readonly TaxDeclarationSection[] sections =
        {
            new TaxDeclarationSection { Name = CreditorSection, Description = "Oznaczenie wierzyciela" },
        };

        private static readonly TaxDeclarationField[] fields =
        {
            Field("I_18", "Kod urzędu skarbowego"),
            Field("I_19", "Kod wierzyciela"),
            Field("I_22", "Nazwa wierzyciela"),
            Field("I_20", "Stanowisko służbowe"),
            Field("I_703", "Adres wierzyciela - województwo"),
            Field("I_704", "Adres wierzyciela - powiat"),
            Field("I_705", "Adres wierzyciela - gmina"),
            Field("I_706", "Adres wierzyciela - ulica"),
            Field("I_707", "Adres wierzyciela - nr domu"),
            Field("I_708", "Adres wierzyciela - nr lokalu"),
            Field("I_709", "Adres wierzyciela - miejscowość"),
            Field("I_710", "Adres wierzyciela - kod pocztowy"),
            Field("I_711", "Adres wierzyciela - poczta"),
            Field("I_20_16", "NIP wierzyciela"),
            Field("I_20_17", "REGON wierzyciela"),
            Field("I_20_11", "Nazwa beneficjenta"),
            Field("I_20_15", "Numer rachunku beneficjenta"),
            Field("I_2103", "Adres beneficjenta - województwo"),
            Field("I_2104", "Adres beneficjenta - powiat"),
            Field("I_2105", "Adres beneficjenta - gmina"),
            Field("I_2106", "Adres beneficjenta - ulica"),
            Field("I_2107", "Adres beneficjenta - nr domu"),
            Field("I_2108", "Adres beneficjenta - nr lokalu"),
            Field("I_2109", "Adres beneficjenta - miejscowość"),
            Field("I_2110", "Adres beneficjenta - kod pocztowy"),
            Field("I_2111", "Adres beneficjenta - poczta"),
            Field("I_25_41", "Akt normatywny"),
            Field("I_25_42", "Kod podstawy prawnej"),
            Field("I_25_45", "Rodzaj należności pieniężnej"),
        };

        /// <summary>
        /// DisplayName doubles as Description, and every field gets the same data type, section and
        /// default flag, so adding a field needs only its name and label.
        /// </summary>
        private static TaxDeclarationField Field(string name, string displayName)
        {
            return new TaxDeclarationField { Name = name, DisplayName = displayName, Description = displayName, DataType = "string", Section = CreditorSection, CanHaveDefaultValue = true };
        }

        public string Type { get { return "TW-1"; } }

        public string BaseType { get { return "TW-1"; } }

        public abstract int Version { get; }

        public string DisplayName { get { return "TW-1 Tytuł wykonawczy"; } }

        public string Description { get { return "Tytuł wykonawczy stosowany w egzekucji administracyjnej należności pieniężnych"; } }

        public abstract string VersionDescription { get; }

        public bool VersionIsAvailable { get { return true; } }

        public abstract DateTime ValidSince { get; }

        public bool RequiresSigning { get { return true; } }

        public bool SupportedForOnlineProcessing { get { return true; } }

        public bool SupportsDictionaryImport { get { return true; } }

        /// <summary>
        /// Both lists are static, so every version object returns the same arrays.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fields; } }

        public IEnumerable<TaxDeclarationSection> Sections { get { return sections; } }

        /// <summary>
        /// The main schema of this version, embedded beside the XSD class.
        /// </summary>
        internal abstract string SchemaFile { get; }

        public abstract ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> values);

        /// <summary>
        /// The document is wrapped as it is, and its namespace is not compared with this version
        /// here. Validate later uses this object's schema file.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return new FormInstance(this, xml);
        }

        public ITaxDeclarationForm CreateFromXML(XDocument xml)
        {
            var document = new XmlDocument();
            // The reader is disposed once Load has copied the content into the XmlDocument.
            using (XmlReader reader = xml.CreateReader())
            {
                document.Load(reader);
            }
            return CreateFromXML(document);
        }

        /// <summary>
        /// Field values make a document of the newest version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // No value is read, so any dictionary, even an empty one, selects version 3.
            return 3;
        }

        public int SelectVersion(XmlDocument xml)
        {
            // XmlNodeReader feeds the DOM straight into XDocument.Load without writing it out as
            // text.
            using (XmlReader reader = new XmlNodeReader(xml))
            {
                return SelectVersion(XDocument.Load(reader));
            }
        }

        public int SelectVersion(XDocument xml)
        {
            // A document without a root gives a null namespace, which matches neither constant.
            string documentNamespace = xml.Root == null ? null : xml.Root.Name.NamespaceName;
            if (documentNamespace == Namespace2)
                return 2;
            if (documentNamespace == Namespace3)
                return 3;
            // Any other namespace falls back to this object's own version: a version 2 type
            // returns 2 for a document with an unknown namespace.
            return Version;
        }

        /// <summary>
        /// The enforcement title has none of the settings other forms keep (signing method, Acrobat
        /// path, preview kind).
        /// </summary>
        public object GetProperty(string name)
        {
            // Every property name, known or not, gives null.
            return null;
        }
    }
}
