namespace Calrivio.Forms.SFIN_JEDOP_ZL_20 {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Osoba", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class OsobaTyp {
        
        private IdOsobyTyp idOsobyField;
        
        private string imieField;
        
        private string imieDrugieField;
        
        private NazwiskoTyp[] nazwiskoField;
        
        private AdresTyp adresField;
        
        private KontaktTyp kontaktField;
        
        public IdOsobyTyp IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        public string ImieDrugie {
            get {
                return this.imieDrugieField;
            }
            set {
                this.imieDrugieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public NazwiskoTyp[] Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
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
    }
}
