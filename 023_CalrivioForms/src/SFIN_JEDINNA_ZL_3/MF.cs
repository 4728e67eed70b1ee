#pragma warning disable 1591

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_5IA_5_5 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_5IA_5_5IA_5_5_A iA_5_5_AField;

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_5IA_5_5IA_5_5_A IA_5_5_A {
            get {
                return this.iA_5_5_AField;
            }
            set {
                this.iA_5_5_AField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private TPozycjaSprawozdania iA_5_5_BField;

        /// <remarks/>
        public TPozycjaSprawozdania IA_5_5_B {
            get {
                return this.iA_5_5_BField;
            }
            set {
                this.iA_5_5_BField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_5IA_5_5IA_5_5_A : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private TPozycjaSprawozdania iA_5_5_A_1Field;

        /// <remarks/>
        public TPozycjaSprawozdania IA_5_5_A_1 {
            get {
                return this.iA_5_5_A_1Field;
            }
            set {
                this.iA_5_5_A_1Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_6 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private TPozycjaSprawozdania iA_6_AField;

        /// <remarks/>
        public TPozycjaSprawozdania IA_6_A {
            get {
                return this.iA_6_AField;
            }
            set {
                this.iA_6_AField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private TPozycjaSprawozdania iA_6_BField;

        /// <remarks/>
        public TPozycjaSprawozdania IA_6_B {
            get {
                return this.iA_6_BField;
            }
            set {
                this.iA_6_BField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private TPozycjaSprawozdania iA_6_CField;

        /// <remarks/>
        public TPozycjaSprawozdania IA_6_C {
            get {
                return this.iA_6_CField;
            }
            set {
                this.iA_6_CField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
}

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednostk" +
        "aInnaStruktury")]
    public partial class BilansJednostkaInna {
        
        private BilansJednostkaInnaAktywa aktywaField;
        
        private BilansJednostkaInnaPasywa pasywaField;

        /// <remarks/>
        public BilansJednostkaInnaAktywa Aktywa {
            get {
                return this.aktywaField;
            }
            set {
                this.aktywaField = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaPasywa Pasywa {
            get {
                return this.pasywaField;
            }
            set {
                this.pasywaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywa : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_A aktywa_AField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_A Aktywa_A {
            get {
                return this.aktywa_AField;
            }
            set {
                this.aktywa_AField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_B aktywa_BField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_B Aktywa_B {
            get {
                return this.aktywa_BField;
            }
            set {
                this.aktywa_BField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private TPozycjaSprawozdania aktywa_CField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_C {
            get {
                return this.aktywa_CField;
            }
            set {
                this.aktywa_CField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
        
        private TPozycjaSprawozdania aktywa_DField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_D {
            get {
                return this.aktywa_DField;
            }
            set {
                this.aktywa_DField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_A : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_I aktywa_A_IField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_I Aktywa_A_I {
            get {
                return this.aktywa_A_IField;
            }
            set {
                this.aktywa_A_IField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_II aktywa_A_IIField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_II Aktywa_A_II {
            get {
                return this.aktywa_A_IIField;
            }
            set {
                this.aktywa_A_IIField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_III aktywa_A_IIIField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_III Aktywa_A_III {
            get {
                return this.aktywa_A_IIIField;
            }
            set {
                this.aktywa_A_IIIField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_IV aktywa_A_IVField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_IV Aktywa_A_IV {
            get {
                return this.aktywa_A_IVField;
            }
            set {
                this.aktywa_A_IVField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_V aktywa_A_VField;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_V Aktywa_A_V {
            get {
                return this.aktywa_A_VField;
            }
            set {
                this.aktywa_A_VField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_6Field;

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_AAktywa_A_I : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private TPozycjaSprawozdania aktywa_A_I_1Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_I_1 {
            get {
                return this.aktywa_A_I_1Field;
            }
            set {
                this.aktywa_A_I_1Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private TPozycjaSprawozdania aktywa_A_I_2Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_I_2 {
            get {
                return this.aktywa_A_I_2Field;
            }
            set {
                this.aktywa_A_I_2Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private TPozycjaSprawozdania aktywa_A_I_3Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_I_3 {
            get {
                return this.aktywa_A_I_3Field;
            }
            set {
                this.aktywa_A_I_3Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
        
        private TPozycjaSprawozdania aktywa_A_I_4Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_I_4 {
            get {
                return this.aktywa_A_I_4Field;
            }
            set {
                this.aktywa_A_I_4Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_AAktywa_A_II : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_IIAktywa_A_II_1 aktywa_A_II_1Field;

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_IIAktywa_A_II_1 Aktywa_A_II_1 {
            get {
                return this.aktywa_A_II_1Field;
            }
            set {
                this.aktywa_A_II_1Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_2Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_2 {
            get {
                return this.aktywa_A_II_2Field;
            }
            set {
                this.aktywa_A_II_2Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_3Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_3 {
            get {
                return this.aktywa_A_II_3Field;
            }
            set {
                this.aktywa_A_II_3Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_AAktywa_A_IIAktywa_A_II_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_1_AField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_1_A {
            get {
                return this.aktywa_A_II_1_AField;
            }
            set {
                this.aktywa_A_II_1_AField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_1_BField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_1_B {
            get {
                return this.aktywa_A_II_1_BField;
            }
            set {
                this.aktywa_A_II_1_BField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_1_CField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_1_C {
            get {
                return this.aktywa_A_II_1_CField;
            }
            set {
                this.aktywa_A_II_1_CField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_1_DField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_1_D {
            get {
                return this.aktywa_A_II_1_DField;
            }
            set {
                this.aktywa_A_II_1_DField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;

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
        
        private TPozycjaSprawozdania aktywa_A_II_1_EField;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_II_1_E {
            get {
                return this.aktywa_A_II_1_EField;
            }
            set {
                this.aktywa_A_II_1_EField = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_6Field;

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_AAktywa_A_III : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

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
        
        private TPozycjaSprawozdania aktywa_A_III_1Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_III_1 {
            get {
                return this.aktywa_A_III_1Field;
            }
            set {
                this.aktywa_A_III_1Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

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
        
        private TPozycjaSprawozdania aktywa_A_III_2Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_III_2 {
            get {
                return this.aktywa_A_III_2Field;
            }
            set {
                this.aktywa_A_III_2Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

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
        
        private TPozycjaSprawozdania aktywa_A_III_3Field;

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_A_III_3 {
            get {
                return this.aktywa_A_III_3Field;
            }
            set {
                this.aktywa_A_III_3Field = value;
            }
        }
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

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
}

#pragma warning restore 1591
