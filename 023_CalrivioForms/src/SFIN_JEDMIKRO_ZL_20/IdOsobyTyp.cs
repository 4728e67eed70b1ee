using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [XmlRootAttribute("IdOsoby", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable = false)]
    public class IdOsobyTyp
    {
        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp1[] InnyIdentyfikator
        {
            get
            {
                return this.innyIdentyfikatorField;
            }
            set
            {
                this.innyIdentyfikatorField = value;
            }
        }
        private string pESELField;

        private string nIPField;

        private InnyIdentyfikatorTyp1[] innyIdentyfikatorField;

        public string PESEL
        {
            get
            {
                return this.pESELField;
            }
            set
            {
                this.pESELField = value;
            }
        }

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }


    }
}
