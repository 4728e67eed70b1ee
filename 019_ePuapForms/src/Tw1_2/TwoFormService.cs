namespace ePuap.Forms.Tw1_2 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOsobaNiefizycznaBazowy {
        
        private string nazwaField;
        
        private string[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REGON", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOznaczenieWierzyciela {
        
        private string nazwaUrzeduField;
        
        private TAdresPolski adresField;
        
        private string nIPField;
        
        private string rEGONField;
        
        private TOznaczenieWierzycielaBeneficjent beneficjentField;
        
        private TOznaczenieWierzycielaWniosekOWszczecie wniosekOWszczecieField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaUrzedu {
            get {
                return this.nazwaUrzeduField;
            }
            set {
                this.nazwaUrzeduField = value;
            }
        }

        public TAdresPolski Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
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
        
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        public TOznaczenieWierzycielaBeneficjent Beneficjent {
            get {
                return this.beneficjentField;
            }
            set {
                this.beneficjentField = value;
            }
        }
        
        public TOznaczenieWierzycielaWniosekOWszczecie WniosekOWszczecie {
            get {
                return this.wniosekOWszczecieField;
            }
            set {
                this.wniosekOWszczecieField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOznaczenieWierzycielaBeneficjent {
        
        private string nazwaField;
        
        private TAdresPolski adresField;
        
        private string nrRachunkuPLField;
        
        private string daneRefPlatnosciField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        public TAdresPolski Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public string NrRachunkuPL {
            get {
                return this.nrRachunkuPLField;
            }
            set {
                this.nrRachunkuPLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DaneRefPlatnosci {
            get {
                return this.daneRefPlatnosciField;
            }
            set {
                this.daneRefPlatnosciField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrescDokumentuTyp1))]
    [System.Xml.Serialization.XmlRootAttribute("TrescDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public abstract class TrescDokumentuTyp {
        
        private rodzajTyp rodzajField;
        
        private bool rodzajFieldSpecified;
        
        private string formatField;
        
        private kodowanieTyp kodowanieField;
        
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
                return this.rodzajFieldSpecified;
            }
            set {
                this.rodzajFieldSpecified = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrescDokumentuTyp", Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TrescDokumentuTyp1 : TrescDokumentuTyp {
        
        private TWniosek wniosekField;
        
        private ZalacznikTyp[] zalacznikiField;
        
        public TWniosek Wniosek {
            get {
                return this.wniosekField;
            }
            set {
                this.wniosekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Zalacznik", IsNullable=false)]
        public ZalacznikTyp[] Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TTW1 {
        
        private TDaneReferencyjne daneReferencyjneField;
        
        private TZobowiazany zobowiazanyField;
        
        private TTW1ZobowiazanyPierwotny zobowiazanyPierwotnyField;
        
        private TNaleznoscPieniezna naleznoscPienieznaField;
        
        private TOznaczenieWierzyciela oznaczenieWierzycielaField;
        
        private TTW1Pouczenie pouczenieField;
        
        public TDaneReferencyjne DaneReferencyjne {
            get {
                return this.daneReferencyjneField;
            }
            set {
                this.daneReferencyjneField = value;
            }
        }
        
        public TZobowiazany Zobowiazany {
            get {
                return this.zobowiazanyField;
            }
            set {
                this.zobowiazanyField = value;
            }
        }
        
        public TTW1ZobowiazanyPierwotny ZobowiazanyPierwotny {
            get {
                return this.zobowiazanyPierwotnyField;
            }
            set {
                this.zobowiazanyPierwotnyField = value;
            }
        }
        
        public TNaleznoscPieniezna NaleznoscPieniezna {
            get {
                return this.naleznoscPienieznaField;
            }
            set {
                this.naleznoscPienieznaField = value;
            }
        }

        public TOznaczenieWierzyciela OznaczenieWierzyciela {
            get {
                return this.oznaczenieWierzycielaField;
            }
            set {
                this.oznaczenieWierzycielaField = value;
            }
        }
        
        public TTW1Pouczenie Pouczenie {
            get {
                return this.pouczenieField;
            }
            set {
                this.pouczenieField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TTW1ZobowiazanyPierwotny {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TOsobaFizycznaBazowy))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TOsobaNiefizycznaBazowy))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TWierzyciel {
        
        private string nazwaField;
        
        private string stanowiskoSluzboweField;
        
        private string kodWierzycielaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StanowiskoSluzbowe {
            get {
                return this.stanowiskoSluzboweField;
            }
            set {
                this.stanowiskoSluzboweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodWierzyciela {
            get {
                return this.kodWierzycielaField;
            }
            set {
                this.kodWierzycielaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TWniosek {

        private TNaglowek naglowekField;

        private TWierzyciel wierzycielField;

        private TTW1[] tW1Field;
        
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public TWierzyciel Wierzyciel {
            get {
                return this.wierzycielField;
            }
            set {
                this.wierzycielField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TW-1")]
        public TTW1[] TW1 {
            get {
                return this.tW1Field;
            }
            set {
                this.tW1Field = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Tworca", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class TworcaTyp {
        
        private string funkcjaField;
        
        private PodmiotTyp podmiotField;
        
        public string Funkcja {
            get {
                return this.funkcjaField;
            }
            set {
                this.funkcjaField = value;
            }
        }
        
        public PodmiotTyp Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Tworcy", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class TworcyTyp {

        private TworcaTyp[] tworcaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Tworca")]
        public TworcaTyp[] Tworca {
            get {
                return this.tworcaField;
            }
            set {
                this.tworcaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TZobowiazany {

        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("MalzonekOdpowiedzialnyMajatkiemWspolnym", typeof(TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym))]
        [System.Xml.Serialization.XmlElementAttribute("MalzonekOdpowiedzialnySolidarnie", typeof(TOsobaFizycznaPelna))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TZobowiazanyOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TZobowiazanyOsobaNiefizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("Wspolnik", typeof(TZobowiazanyWspolnik))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym : TOsobaFizyczna {

        private string podstawaPrawnaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TZobowiazanyOsobaFizyczna : TOsobaFizycznaPelna {
        
        private sbyte rodzajOdpowiedzialnosciField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte rodzajOdpowiedzialnosci {
            get {
                return this.rodzajOdpowiedzialnosciField;
            }
            set {
                this.rodzajOdpowiedzialnosciField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TZobowiazanyOsobaNiefizyczna : TOsobaNiefizyczna {

        private sbyte rodzajOdpowiedzialnosciField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte rodzajOdpowiedzialnosci {
            get {
                return this.rodzajOdpowiedzialnosciField;
            }
            set {
                this.rodzajOdpowiedzialnosciField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TZobowiazanyWspolnik {

        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TOsobaNiefizyczna))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Ulica", Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IsNullable=false)]
    public class UlicaTyp {
        
        private rodzajUlicyTyp rodzajUlicyField;
        
        private bool rodzajUlicyFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajUlicyTyp rodzajUlicy {
            get {
                return this.rodzajUlicyField;
            }
            set {
                this.rodzajUlicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajUlicySpecified {
            get {
                return this.rodzajUlicyFieldSpecified;
            }
            set {
                this.rodzajUlicyFieldSpecified = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalaczniki", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class ZalacznikiTyp {

        private ZalacznikTyp[] zalacznikField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik")]
        public ZalacznikTyp[] Zalacznik {
            get {
                return this.zalacznikField;
            }
            set {
                this.zalacznikField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class ZalacznikTyp {
        
        private string daneZalacznikaField;
        
        private string opisZalacznikaField;
        
        private string rodzajZalacznikaField;
        
        private string formatField;
        
        private ZalacznikKodowanieTyp kodowanieField;
        
        private string nazwaPlikuField;
        
        public string DaneZalacznika {
            get {
                return this.daneZalacznikaField;
            }
            set {
                this.daneZalacznikaField = value;
            }
        }
        
        public string OpisZalacznika {
            get {
                return this.opisZalacznikaField;
            }
            set {
                this.opisZalacznikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZalacznika {
            get {
                return this.rodzajZalacznikaField;
            }
            set {
                this.rodzajZalacznikaField = value;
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
        public ZalacznikKodowanieTyp kodowanie {
            get {
                return this.kodowanieField;
            }
            set {
                this.kodowanieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwaPliku {
            get {
                return this.nazwaPlikuField;
            }
            set {
                this.nazwaPlikuField = value;
            }
        }
    }
}
