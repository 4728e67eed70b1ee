namespace FenvoFen.Forms.TW1_7.v1_10E {
    using System.Xml.Serialization;
    
    // The sections B to G of the writ under TW1, as the editor controls of the preview read and
    // write them: creditor, claims, enforcement authority, signer and contact details.
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTW1Wierzyciel {
        
        private string kodWierzycielaField;
        
        private string nazwaField;
        
        private TAdres adresField;
        
        public string KodWierzyciela {
            get {
                return this.kodWierzycielaField;
            }
            set {
                this.kodWierzycielaField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTW1Naleznosc {
        
        private string kodKlasyfikacjiField;
        
        private string kodNaleznosciField;
        
        private string rodzajNaleznosciField;
        
        private string podstawaPrawnaField;
        
        private System.DateTime okresOdField;
        
        private System.DateTime okresDoField;
        
        private decimal kwotaField;
        
        public string KodKlasyfikacji {
            get {
                return this.kodKlasyfikacjiField;
            }
            set {
                this.kodKlasyfikacjiField = value;
            }
        }
        
        public string KodNaleznosci {
            get {
                return this.kodNaleznosciField;
            }
            set {
                this.kodNaleznosciField = value;
            }
        }
        
        public string RodzajNaleznosci {
            get {
                return this.rodzajNaleznosciField;
            }
            set {
                this.rodzajNaleznosciField = value;
            }
        }
        
        public string PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OkresOd {
            get {
                return this.okresOdField;
            }
            set {
                this.okresOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OkresDo {
            get {
                return this.okresDoField;
            }
            set {
                this.okresDoField = value;
            }
        }
        
        public decimal Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTW1OrganEgzekucyjny {
        
        private string kodUrzeduField;
        
        private string nazwaField;
        
        public string KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTW1Podpis {
        
        private string imieField;
        
        private string nazwiskoField;
        
        private string stanowiskoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        public string Stanowisko {
            get {
                return this.stanowiskoField;
            }
            set {
                this.stanowiskoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTW1DaneKontaktowe {
        
        private TNumerTelefonu nrTelefonuField;
        
        private string emailField;
        
        public TNumerTelefonu NrTelefonu {
            get {
                return this.nrTelefonuField;
            }
            set {
                this.nrTelefonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
