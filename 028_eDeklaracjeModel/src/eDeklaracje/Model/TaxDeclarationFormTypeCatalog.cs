/*
 * Lists the program's form types from two static arrays. Lookups by type name filter all of them
 * on Type. GetFormType(type) picks the highest Version among available ones, while
 * GetFormType(type, version) ignores availability. A document is recognised by comparing its root
 * element's name and namespace with a dictionary built once, under a lock, and shared by all
 * instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Katalog typów formularzy, które program ma: tytuł wykonawczy TW-1 (wersje 2 i 3, ePuap.Forms)
    /// modułu ePUAP. Moduł deklaracji nie ma w tej wersji programu własnych formularzy.
    /// Dokument XML jest rozpoznawany po przestrzeni nazw i nazwie swojego elementu głównego.
    /// </summary>
    public class TaxDeclarationFormTypeCatalog : ITaxDeclarationFormTypeCatalog
    {
        /// <summary>
        /// Empty, so GetAllFormTypes gives only the ePUAP types and GetModuleDeclaractionsFormTypes
        /// gives an empty sequence.
        /// </summary>
        private static readonly ITaxDeclarationFormType[] declarationFormTypes = new ITaxDeclarationFormType[0];

        private static readonly ITaxDeclarationFormType[] ePuapFormTypes = new ITaxDeclarationFormType[]
        {
            new ePuap.Forms.Tw1_2.FormType(),
            new ePuap.Forms.Tw1_3.FormType(),
        };

        private static readonly object sync = new object();
        private static Dictionary<ITaxDeclarationFormType, XmlQualifiedName> rootElements;

        public IEnumerable<ITaxDeclarationFormType> GetAllFormTypes()
        {
            // ToArray returns a new array, so callers cannot change the static ones.
            return declarationFormTypes.Concat(ePuapFormTypes).ToArray();
        }

        public IEnumerable<ITaxDeclarationFormType> GetModuleDeclaractionsFormTypes()
        {
            return declarationFormTypes.ToArray();
        }

        public IEnumerable<ITaxDeclarationFormType> GetModuleEPuapFormTypes()
        {
            return ePuapFormTypes.ToArray();
        }

        public ITaxDeclarationFormType GetFormType(string type)
        {
            // If versions 2 and 3 are both available, 3 is returned. If 3 is unavailable, 2 is
            // returned. If none is available, or the type is unknown, the result is null.
            return GetFormTypeVersions(type).Where(t => t.VersionIsAvailable).OrderByDescending(t => t.Version).FirstOrDefault();
        }

        public ITaxDeclarationFormType GetFormType(string type, int version)
        {
            // Returns the exact version even when it is not available.
            return GetFormTypeVersions(type).FirstOrDefault(t => t.Version == version);
        }

        public ITaxDeclarationFormType GetFormTypeByCode(string code)
        {
            // A code is looked up as a type name, with the same version choice.
            return GetFormType(code);
        }

        public int GetFormTypeVersionCount(string type)
        {
            // Counts every version, available or not.
            return GetFormTypeVersions(type).Count();
        }

        public IEnumerable<ITaxDeclarationFormType> GetFormTypeVersions(string type)
        {
            // Type names are compared with ==, which is ordinal and case-sensitive.
            return GetAllFormTypes().Where(t => t.Type == type).ToArray();
        }

        /// <summary>
        /// Wersja formularza, w której zapisano dokument; null, gdy to dokument żadnego z nich.
        /// </summary>
        internal ITaxDeclarationFormType GetFormTypeOfDocument(XmlDocument xml)
        {
            if (xml == null || xml.DocumentElement == null)
                return null;
            // XmlQualifiedName equality compares both the local name and the namespace. A root
            // with the right name in another namespace does not match.
            XmlQualifiedName root = new XmlQualifiedName(xml.DocumentElement.LocalName, xml.DocumentElement.NamespaceURI);
            // No match gives null.
            return RootElements.Where(r => r.Value == root).Select(r => r.Key).FirstOrDefault();
        }

        /// <summary>
        /// Element główny dokumentów każdej wersji: z pustego dokumentu, który ta wersja tworzy.
        /// </summary>
        private static Dictionary<ITaxDeclarationFormType, XmlQualifiedName> RootElements
        {
            get
            {
                // The lock makes concurrent first calls build the dictionary only once. The static
                // field keeps it for every later call and instance.
                lock (sync)
                {
                    if (rootElements == null)
                    {
                        rootElements = new Dictionary<ITaxDeclarationFormType, XmlQualifiedName>();
                        foreach (ITaxDeclarationFormType formType in declarationFormTypes.Concat(ePuapFormTypes))
                        {
                            // Each form type must be able to create a document from an empty set
                            // of values, because that document's root defines how its files are
                            // recognised.
                            XmlElement root = formType.CreateFromDictionary(new Dictionary<string, string>()).XML.DocumentElement;
                            rootElements.Add(formType, new XmlQualifiedName(root.LocalName, root.NamespaceURI));
                        }
                    }
                    return rootElements;
                }
            }
        }
    }
}
