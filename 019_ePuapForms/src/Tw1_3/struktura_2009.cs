namespace ePuap.Forms.Tw1_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Nadawcy", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class NadawcyTyp {
        
        private PodmiotTyp[] podmiotField;
        
        public NadawcyTyp() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Naglowek", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class NaglowekTyp {
        
        private string nazwaDokumentuField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        public NaglowekTyp() {
        }
        
        public string NazwaDokumentu {
            get {
                return this.nazwaDokumentuField;
            }
            set {
                this.nazwaDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
    }
}
