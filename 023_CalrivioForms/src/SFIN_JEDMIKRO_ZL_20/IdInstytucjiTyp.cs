using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [XmlRootAttribute("IdInstytucji", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
    public class IdInstytucjiTyp
    {

        private string calriVioField;

        private string nIPField;

        private string rEGONField;

        private InnyIdentyfikatorTyp[] innyIdentyfikatorField;

        public string CALRIVIO
        {
            get
            {
                return this.calriVioField;
            }
            set
            {
                this.calriVioField = value;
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

        public string REGON
        {
            get
            {
                return this.rEGONField;
            }
            set
            {
                this.rEGONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp[] InnyIdentyfikator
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
    }
}
