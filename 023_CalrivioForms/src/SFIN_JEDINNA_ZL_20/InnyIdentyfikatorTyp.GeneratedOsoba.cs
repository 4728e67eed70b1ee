namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InnyIdentyfikatorTyp", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("InnyIdentyfikator", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class InnyIdentyfikatorTyp1 {
        
        private string typIdentyfikatoraField;
        
        private string wartoscIdentyfikatoraField;
        
        /// <remarks/>
        public string TypIdentyfikatora {
            get {
                return this.typIdentyfikatoraField;
            }
            set {
                this.typIdentyfikatoraField = value;
            }
        }
        
        /// <remarks/>
        public string WartoscIdentyfikatora {
            get {
                return this.wartoscIdentyfikatoraField;
            }
            set {
                this.wartoscIdentyfikatoraField = value;
            }
        }
    }
}
