using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Naglowek", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class NaglowekTyp
    {

        private string nazwaDokumentuField;

        private IdentyfikatorTyp[] identyfikatorField;

        public string NazwaDokumentu
        {
            get
            {
                return this.nazwaDokumentuField;
            }
            set
            {
                this.nazwaDokumentuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator
        {
            get
            {
                return this.identyfikatorField;
            }
            set
            {
                this.identyfikatorField = value;
            }
        }
    }
}
