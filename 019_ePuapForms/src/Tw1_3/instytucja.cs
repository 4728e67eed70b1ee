namespace ePuap.Forms.Tw1_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Instytucja", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    public class InstytucjaTyp {
        
        private IdInstytucjiTyp idInstytucjiField;
        
        private string nazwaInstytucjiField;
        
        private AdresTyp adresField;
        
        private KontaktTyp kontaktField;
        
        private JednostkaTyp jednostkaField;
        
        private PracownikTyp pracownikField;
        
        public InstytucjaTyp() {
        }
        
        public IdInstytucjiTyp IdInstytucji {
            get {
                return this.idInstytucjiField;
            }
            set {
                this.idInstytucjiField = value;
            }
        }
        
        public string NazwaInstytucji {
            get {
                return this.nazwaInstytucjiField;
            }
            set {
                this.nazwaInstytucjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        public JednostkaTyp Jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
        
        public PracownikTyp Pracownik {
            get {
                return this.pracownikField;
            }
            set {
                this.pracownikField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Jednostka", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    public class JednostkaTyp {
        
        private string nazwaInstytucjiField;
        
        private AdresTyp adresField;
        
        private KontaktTyp kontaktField;
        
        private string poziomField;
        
        private JednostkaTyp jednostkaField;
        
        private PracownikTyp pracownikField;
        
        public JednostkaTyp() {
        }
        
        public string NazwaInstytucji {
            get {
                return this.nazwaInstytucjiField;
            }
            set {
                this.nazwaInstytucjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        public string Poziom {
            get {
                return this.poziomField;
            }
            set {
                this.poziomField = value;
            }
        }
        
        public JednostkaTyp Jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
        
        public PracownikTyp Pracownik {
            get {
                return this.pracownikField;
            }
            set {
                this.pracownikField = value;
            }
        }
    }
}
