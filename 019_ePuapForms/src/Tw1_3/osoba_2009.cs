namespace ePuap.Forms.Tw1_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("IdOsoby", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class IdOsobyTyp {
        
        private string pESELField;
        
        private string nIPField;
        
        private InnyIdentyfikatorTyp1[] innyIdentyfikatorField;
        
        public IdOsobyTyp() {
        }
        
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp1[] InnyIdentyfikator {
            get {
                return this.innyIdentyfikatorField;
            }
            set {
                this.innyIdentyfikatorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InnyIdentyfikatorTyp", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("InnyIdentyfikator", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class InnyIdentyfikatorTyp1 {
        
        private string typIdentyfikatoraField;
        
        private string wartoscIdentyfikatoraField;
        
        public InnyIdentyfikatorTyp1() {
        }
        
        public string TypIdentyfikatora {
            get {
                return this.typIdentyfikatoraField;
            }
            set {
                this.typIdentyfikatoraField = value;
            }
        }
        
        public string WartoscIdentyfikatora {
            get {
                return this.wartoscIdentyfikatoraField;
            }
            set {
                this.wartoscIdentyfikatoraField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Nazwisko", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class NazwiskoTyp {
        
        private rodzajCzlonuTyp rodzajCzlonuField;
        
        private bool rodzajCzlonuFieldSpecified;
        
        private string valueField;
        
        public NazwiskoTyp() {
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajCzlonuTyp rodzajCzlonu {
            get {
                return this.rodzajCzlonuField;
            }
            set {
                this.rodzajCzlonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajCzlonuSpecified {
            get {
                return this.rodzajCzlonuFieldSpecified;
            }
            set {
                this.rodzajCzlonuFieldSpecified = value;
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
