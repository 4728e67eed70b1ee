namespace ePuap.Forms.Tw1_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class RelacjaTyp {
        
        private IdentyfikatorTyp identyfikatorField;
        
        private RodzajRelacjiTyp rodzajRelacjiField;
        
        private string typInnejRelacjiField;
        
        public RelacjaTyp() {
        }
        
        public IdentyfikatorTyp Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        public RodzajRelacjiTyp RodzajRelacji {
            get {
                return this.rodzajRelacjiField;
            }
            set {
                this.rodzajRelacjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typInnejRelacji {
            get {
                return this.typInnejRelacjiField;
            }
            set {
                this.typInnejRelacjiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class RodzajDokumentuTyp {
        
        private RodzajDokumentuTypKategoria kategoriaField;
        
        private string rodzajKategoriiField;
        
        public RodzajDokumentuTyp() {
        }
        
        public RodzajDokumentuTypKategoria Kategoria {
            get {
                return this.kategoriaField;
            }
            set {
                this.kategoriaField = value;
            }
        }
        
        public string RodzajKategorii {
            get {
                return this.rodzajKategoriiField;
            }
            set {
                this.rodzajKategoriiField = value;
            }
        }
    }
}
