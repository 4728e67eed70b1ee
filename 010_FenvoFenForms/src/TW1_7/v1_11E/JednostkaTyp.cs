namespace FenvoFen.Forms.TW1_7.v1_11E {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
        
        /// <remarks/>
        public string NazwaInstytucji {
            get {
                return this.nazwaInstytucjiField;
            }
            set {
                this.nazwaInstytucjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        /// <remarks/>
        public string Poziom {
            get {
                return this.poziomField;
            }
            set {
                this.poziomField = value;
            }
        }
        
        /// <remarks/>
        public JednostkaTyp Jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
        
        /// <remarks/>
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
