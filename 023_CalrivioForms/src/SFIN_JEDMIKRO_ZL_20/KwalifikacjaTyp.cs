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
    [XmlRootAttribute("Kwalifikacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class KwalifikacjaTyp
    {

        private string kategoriaArchiwalnaField;

        private System.DateTime dataNadaniaField;

        private PodmiotTyp podmiotField;

        public string KategoriaArchiwalna
        {
            get
            {
                return this.kategoriaArchiwalnaField;
            }
            set
            {
                this.kategoriaArchiwalnaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataNadania
        {
            get
            {
                return this.dataNadaniaField;
            }
            set
            {
                this.dataNadaniaField = value;
            }
        }

        public PodmiotTyp Podmiot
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
    }
}
