namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class IdentyfikatorTyp {
        
        private string wartoscField;
        
        private PodmiotTyp podmiotField;
        
        private string typIdentyfikatoraField;

        /// <remarks/>
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
        
        /// <remarks/>
        public PodmiotTyp Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typIdentyfikatora {
            get {
                return this.typIdentyfikatoraField;
            }
            set {
                this.typIdentyfikatoraField = value;
            }
        }
    }
}
