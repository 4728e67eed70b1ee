namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroS" +
        "truktury/")]
    public partial class BilansJednostkaMikroPasywaPasywa_B : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_B_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_B_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_B_1 {
            get {
                return this.pasywa_B_1Field;
            }
            set {
                this.pasywa_B_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_B_2 {
            get {
                return this.pasywa_B_2Field;
            }
            set {
                this.pasywa_B_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroS" +
        "truktury/")]
    public partial class BilansJednostkaMikroPasywaPasywa_A : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_A_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_A_1 {
            get {
                return this.pasywa_A_1Field;
            }
            set {
                this.pasywa_A_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("DaneDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public partial class DaneDokumentuTyp {
        
        private NaglowekTyp naglowekField;
        
        private DataTyp dataField;
        
        private PodmiotTyp[] adresaciField;
        
        private TworcaTyp[] tworcyField;
        
        private PodmiotTyp[] nadawcyField;

        /// <remarks/>
        public NaglowekTyp Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
        public PodmiotTyp[] Adresaci {
            get {
                return this.adresaciField;
            }
            set {
                this.adresaciField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public partial class DostepTyp {
        
        private DostepTypDostepnosc dostepnoscField;
        
        private string uwagiField;
        
        private DataTyp dataField;

        /// <remarks/>
        public DostepTypDostepnosc Dostepnosc {
            get {
                return this.dostepnoscField;
            }
            set {
                this.dostepnoscField = value;
            }
        }
        
        /// <remarks/>
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        /// <remarks/>
        public DataTyp Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public partial class DataTyp {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private TypDaty typDatyField;
        
        private string typDatyUzupelnienieField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Czas", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Do", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Od", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypDaty typDaty {
            get {
                return this.typDatyField;
            }
            set {
                this.typDatyField = value;
            }
        }
        
        /// <remarks/>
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
}
