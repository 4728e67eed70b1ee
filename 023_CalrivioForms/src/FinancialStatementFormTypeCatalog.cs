using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calrivio.Forms
{
    /// <summary>
    /// All financial statement form types the program knows, and the form type of a given
    /// statement document.
    /// </summary>
    public static class FinancialStatementFormTypeCatalog
    {
        private static readonly IFinancialStatementFormType[] formTypes = new IFinancialStatementFormType[]
        {
            new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType(),
            new Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormType(),
            new Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormType(),
            new Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormType(),
            new Calrivio.Forms.SFIN_JEDOP_ZL_20.FormType(),
            new Calrivio.Forms.SFIN_JEDOP_ZL_3.FormType(),
            new Calrivio.Forms.SFIN_JEDOP_ZL_2.FormType(),
            new Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormType(),
            new Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormType(),
            new Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormType(),
            new Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormType(),
            new Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType(),
            new Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormType(),
            new Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormType(),
            new Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormType(),
            new Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType(),
            new Calrivio.Forms.SFIN_JEDOP_ZL_1.FormType(),
            new Calrivio.Forms.SFIN_JEDMIKRO_ZL_2.FormType(),
        };

        public static IEnumerable<IFinancialStatementFormType> GetAllFormTypes()
        {
            return formTypes;
        }

        /// <summary>
        /// The form type of the system code and schema version; null when there is none.
        /// </summary>
        public static IFinancialStatementFormType GetFormType(string formSystemCode, string schemaVersion)
        {
            return formTypes.FirstOrDefault(t => t.FormSystemCode == formSystemCode && t.SchemaVersion == schemaVersion);
        }

        /// <summary>
        /// Makes the statement of the document. Its form type is the one whose main schema has the
        /// namespace of the root element; where several versions share that namespace, the one
        /// named by the system code and schema version of the statement's code element (or whose
        /// new statements carry the same code element), else the latest of them.
        /// </summary>
        public static IFinancialStatementForm CreateFinancialStatement(string name, XmlDocument document)
        {
            IFinancialStatementFormType formType = GetFormType(document);
            if (formType == null)
            {
                throw new ArgumentException("Nieznany rodzaj sprawozdania finansowego");
            }
            return formType.CreateForm(name, document);
        }

        private static IFinancialStatementFormType GetFormType(XmlDocument document)
        {
            XmlElement root = document.DocumentElement;
            if (root == null)
            {
                return null;
            }
            IFinancialStatementFormType[] candidates = formTypes
                .Where(t => t.XmlSchemaDocumentMain == SchemaCatalogue.GetSchemaFileFromNamespace(root.NamespaceURI, t.SchemaVersion))
                .ToArray();
            if (candidates.Length <= 1)
            {
                return candidates.FirstOrDefault();
            }

            XmlElement kodSprawozdania = root.SelectSingleNode("//*[local-name() = 'KodSprawozdania']") as XmlElement;
            if (kodSprawozdania != null)
            {
                string kodSystemowy = kodSprawozdania.GetAttribute("kodSystemowy");
                string wersjaSchemy = kodSprawozdania.GetAttribute("wersjaSchemy");
                IFinancialStatementFormType named = candidates.FirstOrDefault(t => t.FormSystemCode == kodSystemowy && t.SchemaVersion == wersjaSchemy)
                    ?? candidates.FirstOrDefault(t => t.SchemaVersion == wersjaSchemy)
                    ?? candidates.FirstOrDefault(t => GetOwnCode(t) == kodSystemowy + "|" + wersjaSchemy);
                if (named != null)
                {
                    return named;
                }
            }
            return candidates.OrderByDescending(t => t.ValidSince).First();
        }

        private static readonly Dictionary<IFinancialStatementFormType, string> ownCodes = new Dictionary<IFinancialStatementFormType, string>();

        /// <summary>
        /// The system code and schema version that a new statement of the form type carries in its
        /// code element (documents made by this program carry the form classes' own values).
        /// </summary>
        private static string GetOwnCode(IFinancialStatementFormType formType)
        {
            lock (ownCodes)
            {
                string code;
                if (!ownCodes.TryGetValue(formType, out code))
                {
                    XmlElement kod = formType.CreateEmptyForm(null).Document.SelectSingleNode("//*[local-name() = 'KodSprawozdania']") as XmlElement;
                    code = kod == null ? null : kod.GetAttribute("kodSystemowy") + "|" + kod.GetAttribute("wersjaSchemy");
                    ownCodes[formType] = code;
                }
                return code;
            }
        }
    }
}
