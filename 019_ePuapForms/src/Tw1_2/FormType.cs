using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Forms.Tw1_2
{
    /// <summary>
    /// The enforcement title in version 2 of its schema; a new one is built from field values.
    /// </summary>
    public class FormType : Tw1FormType
    {
        public override int Version { get { return 2; } }

        public override string VersionDescription { get { return "TW-1(2)"; } }

        public override DateTime ValidSince { get { return new DateTime(2015, 2, 5); } }

        internal override string SchemaFile { get { return "TW1_2.xsd"; } }

        public override ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> values)
        {
            return CreateFromXML(new DeclarationConstructor(this).BuildDocument(values));
        }
    }
}
