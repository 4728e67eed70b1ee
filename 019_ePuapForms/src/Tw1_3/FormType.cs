using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Forms.Tw1_3
{
    /// <summary>
    /// The enforcement title in version 3 of its schema; a new one is built from field values as
    /// version 2 and transformed.
    /// </summary>
    public class FormType : Tw1FormType
    {
        public override int Version { get { return 3; } }

        public override string VersionDescription { get { return "TW-1(3)"; } }

        public override DateTime ValidSince { get { return new DateTime(2017, 3, 24); } }

        internal override string SchemaFile { get { return "TW1_3.xsd"; } }

        public override ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> values)
        {
            var document = new ePuap.Forms.Tw1_2.DeclarationConstructor(this).BuildDocument(values);
            return CreateFromXML(new SchemaTransform12to13().TransformFrom12To13(document));
        }
    }
}
