namespace FenvoFen.Forms.TW1_7.v1_11E {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("InnyIdentyfikator", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    public class InnyIdentyfikatorTyp {
        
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
