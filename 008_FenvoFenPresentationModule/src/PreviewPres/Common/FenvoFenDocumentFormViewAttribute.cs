/*
 * Tags a class with a form system code and schema version, stored as given (null included) and
 * exposed read-only. AllowMultiple lets one class carry several such pairs, and Inherited = false
 * keeps them off derived classes.
 */
using System;

namespace FenvoFen.Presentation.Module.PreviewPres.Common
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    internal sealed class FenvoFenDocumentFormViewAttribute : Attribute
    {
        private readonly string formSystemCode;
        private readonly string schemaVersion;

        public FenvoFenDocumentFormViewAttribute(string formSystemCode, string schemaVersion)
        {
            this.formSystemCode = formSystemCode;
            this.schemaVersion = schemaVersion;
        }

        public string FormSystemCode
        {
            get
            {
                return this.formSystemCode;
            }
        }

        public string SchemaVersion
        {
            get
            {
                return this.schemaVersion;
            }
        }
    }
}
