namespace FenvoFen.Forms.TW1_7.v1_10E {
    using System.Xml.Serialization;
    
    // The writ document of TW-1 (7), schema 1-10E, down to the parts that the preview and editor
    // controls read and write.
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", IsNullable=false)]
    public class TDokument {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private DaneDokumentuTyp daneDokumentuField;
        
        private TTrescDokumentu trescDokumentuField;
        
        public OpisDokumentuTyp OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        public DaneDokumentuTyp DaneDokumentu {
            get {
                return this.daneDokumentuField;
            }
            set {
                this.daneDokumentuField = value;
            }
        }
        
        public TTrescDokumentu TrescDokumentu {
            get {
                return this.trescDokumentuField;
            }
            set {
                this.trescDokumentuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public class OpisDokumentuTyp {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public class DaneDokumentuTyp {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTrescDokumentu {
        
        private TWniosek wniosekField;
        
        private rodzajTyp rodzajField;
        
        private bool rodzajSpecifiedField;
        
        private string formatField;
        
        private kodowanieTyp kodowanieField;
        
        public TWniosek Wniosek {
            get {
                return this.wniosekField;
            }
            set {
                this.wniosekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajTyp rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajSpecified {
            get {
                return this.rodzajSpecifiedField;
            }
            set {
                this.rodzajSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kodowanieTyp kodowanie {
            get {
                return this.kodowanieField;
            }
            set {
                this.kodowanieField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum rodzajTyp {
        
        EDYTOWALNA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum kodowanieTyp {
        
        [System.Xml.Serialization.XmlEnumAttribute("UTF-8")]
        UTF8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TWniosek {
        
        private TNaglowekTW1 naglowekField;
        
        private TTW1 tW1Field;
        
        public TNaglowekTW1 Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public TTW1 TW1 {
            get {
                return this.tW1Field;
            }
            set {
                this.tW1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TNaglowekTW1 {
        
        private TNaglowekTW1KodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowekTW1KodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TNaglowekTW1KodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private string valueField;
        
        public TNaglowekTW1KodFormularza() {
            this.kodSystemowyField = "TW-1 (7)";
            this.wersjaSchemyField = "1-10E";
            this.valueField = "TW-1";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TTW1 {
        
        private TDaneReferencyjneTW1 daneReferencyjneField;
        
        private TTW1Zobowiazany zobowiazanyField;
        
        private TTW1Wierzyciel wierzycielField;
        
        private TTW1Naleznosc[] naleznoscField;
        
        private TTW1OrganEgzekucyjny organEgzekucyjnyField;
        
        private string informacjeDodatkoweField;
        
        private TTW1Podpis podpisField;
        
        private TTW1DaneKontaktowe daneKontaktoweField;
        
        private ZalacznikTyp[] zalacznikiField;
        
        public TDaneReferencyjneTW1 DaneReferencyjne {
            get {
                return this.daneReferencyjneField;
            }
            set {
                this.daneReferencyjneField = value;
            }
        }
        
        public TTW1Zobowiazany Zobowiazany {
            get {
                return this.zobowiazanyField;
            }
            set {
                this.zobowiazanyField = value;
            }
        }
        
        public TTW1Wierzyciel Wierzyciel {
            get {
                return this.wierzycielField;
            }
            set {
                this.wierzycielField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Naleznosc")]
        public TTW1Naleznosc[] Naleznosc {
            get {
                return this.naleznoscField;
            }
            set {
                this.naleznoscField = value;
            }
        }
        
        public TTW1OrganEgzekucyjny OrganEgzekucyjny {
            get {
                return this.organEgzekucyjnyField;
            }
            set {
                this.organEgzekucyjnyField = value;
            }
        }
        
        public string InformacjeDodatkowe {
            get {
                return this.informacjeDodatkoweField;
            }
            set {
                this.informacjeDodatkoweField = value;
            }
        }
        
        public TTW1Podpis Podpis {
            get {
                return this.podpisField;
            }
            set {
                this.podpisField = value;
            }
        }
        
        public TTW1DaneKontaktowe DaneKontaktowe {
            get {
                return this.daneKontaktoweField;
            }
            set {
                this.daneKontaktoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("Zalaczniki")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Zalacznik", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
        public ZalacznikTyp[] Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TTW1Zobowiazany {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TOsobaFizycznaTW))]
        [System.Xml.Serialization.XmlElementAttribute("Solidarni", typeof(TTW1ZobowiazanySolidarni))]
        [System.Xml.Serialization.XmlElementAttribute("Odpowiedzialnosc", typeof(TOdpowiedzialnosc))]
        [System.Xml.Serialization.XmlElementAttribute("OdpowiedzialnoscPodmiot", typeof(TOdpowiedzialnoscPodmiot))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TOsobaFizycznaTW {
        
        private string imieField;
        
        private string nazwiskoField;
        
        private string pESELField;
        
        private TAdres adresField;
        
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
        
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TTW1ZobowiazanySolidarni))]
    public class TSolidarni {
        
        private TOsobaFizycznaTW zobowiazanyField;
        
        private TOsobaFizycznaTW malzonekZobowiazanegoField;
        
        public TOsobaFizycznaTW Zobowiazany {
            get {
                return this.zobowiazanyField;
            }
            set {
                this.zobowiazanyField = value;
            }
        }
        
        public TOsobaFizycznaTW MalzonekZobowiazanego {
            get {
                return this.malzonekZobowiazanegoField;
            }
            set {
                this.malzonekZobowiazanegoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TTW1ZobowiazanySolidarni : TSolidarni {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TOdpowiedzialnosc {
        
        private object itemField;
        
        private ItemChoiceType3 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("NastepcaPrawny", typeof(TOdpowiedzialnoscNastepcaPrawny))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaTrzecia", typeof(TOdpowiedzialnoscOsobaTrzecia))]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        NastepcaPrawny,
        
        OsobaTrzecia,
        
        Podmiot,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TOdpowiedzialnoscNastepcaPrawny {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TOdpowiedzialnoscOsobaTrzecia {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TOdpowiedzialnoscPodmiot {
        
        private sbyte podmiotField;
        
        public sbyte Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }
}
