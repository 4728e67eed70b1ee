namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBank {
        
        private BilansBankAktywa aktywaField;
        
        private BilansBankPasywa pasywaField;
        
        private TWspolczynnikiPozycji wspWypField;
        
        /// <remarks/>
        public BilansBankAktywa Aktywa {
            get {
                return this.aktywaField;
            }
            set {
                this.aktywaField = value;
            }
        }
        
        /// <remarks/>
        public BilansBankPasywa Pasywa {
            get {
                return this.pasywaField;
            }
            set {
                this.pasywaField = value;
            }
        }
        
        /// <remarks/>
        public TWspolczynnikiPozycji WspWyp {
            get {
                return this.wspWypField;
            }
            set {
                this.wspWypField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywa : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private BilansBankAktywaAktywa_I aktywa_IField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_IIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private BilansBankAktywaAktywa_III aktywa_IIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private BilansBankAktywaAktywa_IV aktywa_IVField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
        private BilansBankAktywaAktywa_V aktywa_VField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_6Field;
        
        private TPozycjaSprawozdania aktywa_VIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_7Field;
        
        private BilansBankAktywaAktywa_VII aktywa_VIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_8Field;
        
        private BilansBankAktywaAktywa_VIII aktywa_VIIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_9Field;
        
        private BilansBankAktywaAktywa_IX aktywa_IXField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_10Field;
        
        private BilansBankAktywaAktywa_X aktywa_XField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_11Field;
        
        private BilansBankAktywaAktywa_XI aktywa_XIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_12Field;
        
        private TPozycjaSprawozdania aktywa_XIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_13Field;
        
        private BilansBankAktywaAktywa_XIII aktywa_XIIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_14Field;
        
        private TPozycjaSprawozdania aktywa_XIVField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_15Field;
        
        private BilansBankAktywaAktywa_XV aktywa_XVField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_16Field;
        
        private BilansBankAktywaAktywa_XVI aktywa_XVIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_17Field;
        
        private TPozycjaSprawozdania aktywa_XVIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_18Field;
        
        private TPozycjaSprawozdania aktywa_XVIIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_19Field;
        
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
        public BilansBankAktywaAktywa_I Aktywa_I {
            get {
                return this.aktywa_IField;
            }
            set {
                this.aktywa_IField = value;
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
        public TPozycjaSprawozdania Aktywa_II {
            get {
                return this.aktywa_IIField;
            }
            set {
                this.aktywa_IIField = value;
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
        
        /// <remarks/>
        public BilansBankAktywaAktywa_III Aktywa_III {
            get {
                return this.aktywa_IIIField;
            }
            set {
                this.aktywa_IIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_IV Aktywa_IV {
            get {
                return this.aktywa_IVField;
            }
            set {
                this.aktywa_IVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_V Aktywa_V {
            get {
                return this.aktywa_VField;
            }
            set {
                this.aktywa_VField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_6 {
            get {
                return this.pozycjaUszczegolawiajaca_6Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_6Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_VI {
            get {
                return this.aktywa_VIField;
            }
            set {
                this.aktywa_VIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_7 {
            get {
                return this.pozycjaUszczegolawiajaca_7Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_7Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_VII Aktywa_VII {
            get {
                return this.aktywa_VIIField;
            }
            set {
                this.aktywa_VIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_8 {
            get {
                return this.pozycjaUszczegolawiajaca_8Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_8Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_VIII Aktywa_VIII {
            get {
                return this.aktywa_VIIIField;
            }
            set {
                this.aktywa_VIIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_9")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_9 {
            get {
                return this.pozycjaUszczegolawiajaca_9Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_9Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_IX Aktywa_IX {
            get {
                return this.aktywa_IXField;
            }
            set {
                this.aktywa_IXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_10")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_10 {
            get {
                return this.pozycjaUszczegolawiajaca_10Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_10Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_X Aktywa_X {
            get {
                return this.aktywa_XField;
            }
            set {
                this.aktywa_XField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_11")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_11 {
            get {
                return this.pozycjaUszczegolawiajaca_11Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_11Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_XI Aktywa_XI {
            get {
                return this.aktywa_XIField;
            }
            set {
                this.aktywa_XIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_12")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_12 {
            get {
                return this.pozycjaUszczegolawiajaca_12Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_12Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_XII {
            get {
                return this.aktywa_XIIField;
            }
            set {
                this.aktywa_XIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_13")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_13 {
            get {
                return this.pozycjaUszczegolawiajaca_13Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_13Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_XIII Aktywa_XIII {
            get {
                return this.aktywa_XIIIField;
            }
            set {
                this.aktywa_XIIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_14")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_14 {
            get {
                return this.pozycjaUszczegolawiajaca_14Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_14Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_XIV {
            get {
                return this.aktywa_XIVField;
            }
            set {
                this.aktywa_XIVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_15")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_15 {
            get {
                return this.pozycjaUszczegolawiajaca_15Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_15Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_XV Aktywa_XV {
            get {
                return this.aktywa_XVField;
            }
            set {
                this.aktywa_XVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_16")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_16 {
            get {
                return this.pozycjaUszczegolawiajaca_16Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_16Field = value;
            }
        }
        
        /// <remarks/>
        public BilansBankAktywaAktywa_XVI Aktywa_XVI {
            get {
                return this.aktywa_XVIField;
            }
            set {
                this.aktywa_XVIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_17")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_17 {
            get {
                return this.pozycjaUszczegolawiajaca_17Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_17Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_XVII {
            get {
                return this.aktywa_XVIIField;
            }
            set {
                this.aktywa_XVIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_18")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_18 {
            get {
                return this.pozycjaUszczegolawiajaca_18Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_18Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_XVIII {
            get {
                return this.aktywa_XVIIIField;
            }
            set {
                this.aktywa_XVIIIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_19")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_19 {
            get {
                return this.pozycjaUszczegolawiajaca_19Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_19Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywaAktywa_I : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_I_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_I_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_I_3Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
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
        public TPozycjaSprawozdania Aktywa_I_1 {
            get {
                return this.aktywa_I_1Field;
            }
            set {
                this.aktywa_I_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_I_2 {
            get {
                return this.aktywa_I_2Field;
            }
            set {
                this.aktywa_I_2Field = value;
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
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_I_3 {
            get {
                return this.aktywa_I_3Field;
            }
            set {
                this.aktywa_I_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywaAktywa_III : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_III_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_III_2Field;
        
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
        public TPozycjaSprawozdania Aktywa_III_1 {
            get {
                return this.aktywa_III_1Field;
            }
            set {
                this.aktywa_III_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_III_2 {
            get {
                return this.aktywa_III_2Field;
            }
            set {
                this.aktywa_III_2Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywaAktywa_IV : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_IV_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_IV_2Field;
        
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
        public TPozycjaSprawozdania Aktywa_IV_1 {
            get {
                return this.aktywa_IV_1Field;
            }
            set {
                this.aktywa_IV_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_IV_2 {
            get {
                return this.aktywa_IV_2Field;
            }
            set {
                this.aktywa_IV_2Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywaAktywa_IX : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_IX_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_IX_2Field;
        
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
        public TPozycjaSprawozdania Aktywa_IX_1 {
            get {
                return this.aktywa_IX_1Field;
            }
            set {
                this.aktywa_IX_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_IX_2 {
            get {
                return this.aktywa_IX_2Field;
            }
            set {
                this.aktywa_IX_2Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywaAktywa_V : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_V_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_V_2Field;
        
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
        public TPozycjaSprawozdania Aktywa_V_1 {
            get {
                return this.aktywa_V_1Field;
            }
            set {
                this.aktywa_V_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_V_2 {
            get {
                return this.aktywa_V_2Field;
            }
            set {
                this.aktywa_V_2Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankS" +
        "truktury")]
    public partial class BilansBankAktywaAktywa_VII : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_VII_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_VII_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_VII_3Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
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
        public TPozycjaSprawozdania Aktywa_VII_1 {
            get {
                return this.aktywa_VII_1Field;
            }
            set {
                this.aktywa_VII_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_VII_2 {
            get {
                return this.aktywa_VII_2Field;
            }
            set {
                this.aktywa_VII_2Field = value;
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
        
        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_VII_3 {
            get {
                return this.aktywa_VII_3Field;
            }
            set {
                this.aktywa_VII_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankW" +
        "Zlotych")]
    public partial class BankWprowadzenieDoSprawozdaniaFinansowegoP_9 {
        
        private string[] p_9AField;
        
        private decimal[] p_9BField;
        
        private decimal[] p_9CField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_9A")]
        public string[] P_9A {
            get {
                return this.p_9AField;
            }
            set {
                this.p_9AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_9B")]
        public decimal[] P_9B {
            get {
                return this.p_9BField;
            }
            set {
                this.p_9BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_9C")]
        public decimal[] P_9C {
            get {
                return this.p_9CField;
            }
            set {
                this.p_9CField = value;
            }
        }
    }
}
