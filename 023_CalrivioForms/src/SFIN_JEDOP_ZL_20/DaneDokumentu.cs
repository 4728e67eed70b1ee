namespace Calrivio.Forms.SFIN_JEDOP_ZL_20 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("DaneDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class DaneDokumentuTyp {
        
        private NaglowekTyp naglowekField;
        
        private DataTyp dataField;
        
        private PodmiotTyp[] adresaciField;
        
        private TworcaTyp[] tworcyField;
        
        private PodmiotTyp[] nadawcyField;

        public NaglowekTyp Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
        public PodmiotTyp[] Adresaci {
            get {
                return this.adresaciField;
            }
            set {
                this.adresaciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Tworca", IsNullable=false)]
        public TworcaTyp[] Tworcy {
            get {
                return this.tworcyField;
            }
            set {
                this.tworcyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
        public PodmiotTyp[] Nadawcy {
            get {
                return this.nadawcyField;
            }
            set {
                this.nadawcyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class DataTyp {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private TypDaty typDatyField;
        
        private string typDatyUzupelnienieField;

        [System.Xml.Serialization.XmlElementAttribute("Do", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Od", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Czas", typeof(string))]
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
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypDaty typDaty {
            get {
                return this.typDatyField;
            }
            set {
                this.typDatyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typDatyUzupelnienie {
            get {
                return this.typDatyUzupelnienieField;
            }
            set {
                this.typDatyUzupelnienieField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class DostepTyp {
        
        private DostepTypDostepnosc dostepnoscField;
        
        private string uwagiField;
        
        private DataTyp dataField;

        public DostepTypDostepnosc Dostepnosc {
            get {
                return this.dostepnoscField;
            }
            set {
                this.dostepnoscField = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        public DataTyp Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
