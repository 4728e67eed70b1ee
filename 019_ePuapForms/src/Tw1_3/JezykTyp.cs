namespace ePuap.Forms.Tw1_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class JezykTyp {
        
        private string kodJezykaField;
        
        private string valueField;
        
        public JezykTyp() {
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodJezyka {
            get {
                return this.kodJezykaField;
            }
            set {
                this.kodJezykaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
