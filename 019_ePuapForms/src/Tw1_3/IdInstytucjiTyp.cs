namespace ePuap.Forms.Tw1_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("IdInstytucji", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    public class IdInstytucjiTyp {
        
        private string calriVioField;
        
        private string nIPField;
        
        private string rEGONField;
        
        private InnyIdentyfikatorTyp[] innyIdentyfikatorField;
        
        public IdInstytucjiTyp() {
        }
        
        public string CALRIVIO {
            get {
                return this.calriVioField;
            }
            set {
                this.calriVioField = value;
            }
        }
        
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp[] InnyIdentyfikator {
            get {
                return this.innyIdentyfikatorField;
            }
            set {
                this.innyIdentyfikatorField = value;
            }
        }
    }
}
