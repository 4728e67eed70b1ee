using System;
using System.Linq;
using System.Xml;

namespace FenvoFen.Forms
{
    /// <summary>
    /// The TW-1 form types the program handles. A document is matched to its type by the
    /// namespace of its root element.
    /// </summary>
    public static class FenvoFenDocumentFormTypeCatalog
    {
        private static readonly FenvoFenDocumentFormType[] formTypes = new FenvoFenDocumentFormType[]
        {
            new FenvoFenDocumentFormType("TW-1", "TW-1 (7)", "1-10E", "http://crd.gov.pl/wzor/2024/12/03/13598/",
                "TW1_7_v1-10E.xsd", t => new v1_10(t)),
            new FenvoFenDocumentFormType("TW-1", "TW-1 (5)", "1-5E", "http://crd.gov.pl/wzor/2021/06/15/10693/",
                "TW1_5_v1-5E.xsd", t => new v1_5(t)),
        };

        public static IETwDocumentFormType[] GetAllFormTypes()
        {
            return formTypes.Cast<IETwDocumentFormType>().ToArray();
        }

        /// <summary>
        /// Returns null when no form type has this system code and schema version.
        /// </summary>
        public static IETwDocumentFormType GetFormType(string formSystemCode, string schemaVersion)
        {
            return formTypes.FirstOrDefault(t => t.FormSystemCode == formSystemCode && t.SchemaVersion == schemaVersion);
        }

        /// <summary>
        /// Builds the form for <paramref name="document"/>; a document of no known type throws
        /// FenvoFenDocumentFormException.
        /// </summary>
        public static IETwDocumentForm CreateFenvoFenDocument(string customName, XmlDocument document)
        {
            if (document == null)
                throw new ArgumentNullException("document");

            string rootNamespace = document.DocumentElement == null ? null : document.DocumentElement.NamespaceURI;
            FenvoFenDocumentFormType formType = formTypes.FirstOrDefault(t => t.XmlNamespace == rootNamespace);
            if (formType == null)
                throw new FenvoFenDocumentFormException("Nieznany typ dokumentu: " + rootNamespace);

            return formType.CreateForm(customName, document);
        }
    }
}
