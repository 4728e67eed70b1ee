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
    [XmlRootAttribute("Nadawcy", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class NadawcyTyp
    {
        [System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }
        private PodmiotTyp[] podmiotField;
    }
}
