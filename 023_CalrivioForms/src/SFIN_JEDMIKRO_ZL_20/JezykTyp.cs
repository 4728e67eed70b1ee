using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Jezyk", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class JezykTyp
    {

        private string kodJezykaField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodJezyka
        {
            get
            {
                return this.kodJezykaField;
            }
            set
            {
                this.kodJezykaField = value;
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
