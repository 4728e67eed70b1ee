namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_A : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_I aktywa_A_IField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_II aktywa_A_IIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_III aktywa_A_IIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_IV aktywa_A_IVField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_V aktywa_A_VField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_6Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VI aktywa_A_VIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_7Field;
        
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_I Aktywa_A_I {
            get {
                return this.aktywa_A_IField;
            }
            set {
                this.aktywa_A_IField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_II Aktywa_A_II {
            get {
                return this.aktywa_A_IIField;
            }
            set {
                this.aktywa_A_IIField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_III Aktywa_A_III {
            get {
                return this.aktywa_A_IIIField;
            }
            set {
                this.aktywa_A_IIIField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_IV Aktywa_A_IV {
            get {
                return this.aktywa_A_IVField;
            }
            set {
                this.aktywa_A_IVField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_V Aktywa_A_V {
            get {
                return this.aktywa_A_VField;
            }
            set {
                this.aktywa_A_VField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VI Aktywa_A_VI {
            get {
                return this.aktywa_A_VIField;
            }
            set {
                this.aktywa_A_VIField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_I : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_A_I_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_I_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_A_I_3Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private TPozycjaSprawozdania aktywa_A_I_4Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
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
        public TPozycjaSprawozdania Aktywa_A_I_1 {
            get {
                return this.aktywa_A_I_1Field;
            }
            set {
                this.aktywa_A_I_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_I_2 {
            get {
                return this.aktywa_A_I_2Field;
            }
            set {
                this.aktywa_A_I_2Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_I_3 {
            get {
                return this.aktywa_A_I_3Field;
            }
            set {
                this.aktywa_A_I_3Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_I_4 {
            get {
                return this.aktywa_A_I_4Field;
            }
            set {
                this.aktywa_A_I_4Field = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_II : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_A_II_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_II_2Field;
        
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
        public TPozycjaSprawozdania Aktywa_A_II_1 {
            get {
                return this.aktywa_A_II_1Field;
            }
            set {
                this.aktywa_A_II_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_II_2 {
            get {
                return this.aktywa_A_II_2Field;
            }
            set {
                this.aktywa_A_II_2Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_III : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_IIIAktywa_A_III_1 aktywa_A_III_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_III_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_A_III_3Field;
        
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_IIIAktywa_A_III_1 Aktywa_A_III_1 {
            get {
                return this.aktywa_A_III_1Field;
            }
            set {
                this.aktywa_A_III_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_2 {
            get {
                return this.aktywa_A_III_2Field;
            }
            set {
                this.aktywa_A_III_2Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_3 {
            get {
                return this.aktywa_A_III_3Field;
            }
            set {
                this.aktywa_A_III_3Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_IIIAktywa_A_III_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_A_III_1_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_III_1_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_A_III_1_CField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private TPozycjaSprawozdania aktywa_A_III_1_DField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
        private TPozycjaSprawozdania aktywa_A_III_1_EField;
        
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
        public TPozycjaSprawozdania Aktywa_A_III_1_A {
            get {
                return this.aktywa_A_III_1_AField;
            }
            set {
                this.aktywa_A_III_1_AField = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_1_B {
            get {
                return this.aktywa_A_III_1_BField;
            }
            set {
                this.aktywa_A_III_1_BField = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_1_C {
            get {
                return this.aktywa_A_III_1_CField;
            }
            set {
                this.aktywa_A_III_1_CField = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_1_D {
            get {
                return this.aktywa_A_III_1_DField;
            }
            set {
                this.aktywa_A_III_1_DField = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_1_E {
            get {
                return this.aktywa_A_III_1_EField;
            }
            set {
                this.aktywa_A_III_1_EField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_IV : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_A_IV_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_IV_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_A_IV_3Field;
        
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
        public TPozycjaSprawozdania Aktywa_A_IV_1 {
            get {
                return this.aktywa_A_IV_1Field;
            }
            set {
                this.aktywa_A_IV_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_IV_2 {
            get {
                return this.aktywa_A_IV_2Field;
            }
            set {
                this.aktywa_A_IV_2Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_IV_3 {
            get {
                return this.aktywa_A_IV_3Field;
            }
            set {
                this.aktywa_A_IV_3Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury")]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_V : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_A_V_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_V_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3 aktywa_A_V_3Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private TPozycjaSprawozdania aktywa_A_V_4Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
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
        public TPozycjaSprawozdania Aktywa_A_V_1 {
            get {
                return this.aktywa_A_V_1Field;
            }
            set {
                this.aktywa_A_V_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_V_2 {
            get {
                return this.aktywa_A_V_2Field;
            }
            set {
                this.aktywa_A_V_2Field = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3 Aktywa_A_V_3 {
            get {
                return this.aktywa_A_V_3Field;
            }
            set {
                this.aktywa_A_V_3Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_V_4 {
            get {
                return this.aktywa_A_V_4Field;
            }
            set {
                this.aktywa_A_V_4Field = value;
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
    }
}
