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
    [XmlRootAttribute("Nazwisko", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable = false)]
    public class NazwiskoTyp
    {

        private rodzajCzlonuTyp rodzajCzlonuField;

        private bool rodzajCzlonuFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajCzlonuTyp rodzajCzlonu
        {
            get
            {
                return this.rodzajCzlonuField;
            }
            set
            {
                this.rodzajCzlonuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajCzlonuSpecified
        {
            get
            {
                return this.rodzajCzlonuFieldSpecified;
            }
            set
            {
                this.rodzajCzlonuFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
