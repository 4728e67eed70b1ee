/*
 * Maps a form system code and schema version to a preview view type and creates a view on request.
 * The static constructor scans every type in the executing assembly once and keeps those
 * implementing IFinancialStatementPreviewView. It adds one cache entry for each
 * FinancialStatementFormViewAttribute on such a type. GetFinancialStatementPreviewView looks up
 * the requested pair in that cache and builds a fresh view, and the cache is only written during
 * type initialization.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Atrybut używany przy klasach implementujących interfejs IFinancialStatmentPreviewView do parametryzacji metadanych klasy.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    sealed class FinancialStatementFormViewAttribute : Attribute
    {
        private readonly string formSystemCode;

        private readonly string schemaVersion;

        public FinancialStatementFormViewAttribute(string formSystemCode, string schemaVersion)
        {
            this.formSystemCode = formSystemCode;
            this.schemaVersion = schemaVersion;
        }

        public string FormSystemCode
        {
            get { return formSystemCode; }
        }

        public string SchemaVersion
        {
            get { return schemaVersion; }
        } 
    }

    public static class FormViewCatalogue
    {
        private static Dictionary<FormTypeKey, Type> formViewTypeCache;

        static FormViewCatalogue()
        {
            formViewTypeCache = new Dictionary<FormTypeKey, Type>();

            var attributeType = typeof(FinancialStatementFormViewAttribute);

            // The interface is matched by its simple name through GetInterface, so its namespace
            // is not compared.
            var interfaceName = typeof(IFinancialStatementPreviewView).Name;

            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes()) 
            {
                var interfaceType = type.GetInterface(interfaceName);

                if (interfaceType != null)
                {
                    // Each attribute on a view type registers its own code-version pair,
                    // as AllowMultiple permits.
                    foreach (FinancialStatementFormViewAttribute attribute in Attribute.GetCustomAttributes(type, attributeType))
                    {
                        var key = new FormTypeKey
                        {
                            FormSystemCode = attribute.FormSystemCode,
                            SchemaVersion = attribute.SchemaVersion
                        };
                        // Dictionary.Add throws if a key equal to an existing one is added, on one
                        // type or across types; the type initializer then fails, and every later
                        // use of FormViewCatalogue throws TypeInitializationException.
                        formViewTypeCache.Add(key, type);
                    }
                }
            }            
        }

        /// <summary>
        /// Zwraca odpowiedni widok podglądu dla formularza i wersji schematu.
        /// </summary>
        /// <param name="formSystemCode">Kod formularza</param>
        /// <param name="schemaVersion">Wersja schematu</param>
        public static IFinancialStatementPreviewView GetFinancialStatementPreviewView(string formSystemCode, string schemaVersion)
        {
            IFinancialStatementPreviewView view = null;
            var key = new FormTypeKey { FormSystemCode = formSystemCode, SchemaVersion = schemaVersion };
            Type viewType;
            // An unregistered pair leaves view null, so callers get null rather than an exception.
            if (formViewTypeCache.TryGetValue(key, out viewType))
            {
                // Each call builds a new instance through the public parameterless constructor;
                // for a registered type without one, GetConstructor returns null and the Invoke
                // call fails.
                view = (IFinancialStatementPreviewView)viewType.GetConstructor(new Type[] { }).Invoke(new object[] { });
            }
            return view;
        }
    }
}
