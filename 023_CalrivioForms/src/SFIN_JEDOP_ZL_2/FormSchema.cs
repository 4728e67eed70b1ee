#pragma warning disable 1591

namespace Calrivio.Forms.SFIN_JEDOP_ZL_2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A iA_1_1_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B iA_1_1_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A IA_1_1_A {
            get {
                return this.iA_1_1_AField;
            }
            set {
                this.iA_1_1_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B IA_1_1_B {
            get {
                return this.iA_1_1_BField;
            }
            set {
                this.iA_1_1_BField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_1_1_A_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_1_1_A_1 {
            get {
                return this.iA_1_1_A_1Field;
            }
            set {
                this.iA_1_1_A_1Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_1_1_B_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_1_1_B_1 {
            get {
                return this.iA_1_1_B_1Field;
            }
            set {
                this.iA_1_1_B_1Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_2 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1 iA_2_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania iA_2_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1 IA_2_1 {
            get {
                return this.iA_2_1Field;
            }
            set {
                this.iA_2_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_2_2 {
            get {
                return this.iA_2_2Field;
            }
            set {
                this.iA_2_2Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A iA_2_1_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B iA_2_1_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A IA_2_1_A {
            get {
                return this.iA_2_1_AField;
            }
            set {
                this.iA_2_1_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B IA_2_1_B {
            get {
                return this.iA_2_1_BField;
            }
            set {
                this.iA_2_1_BField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_2_1_A_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania iA_2_1_A_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania iA_2_1_A_3Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_2_1_A_1 {
            get {
                return this.iA_2_1_A_1Field;
            }
            set {
                this.iA_2_1_A_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_2_1_A_2 {
            get {
                return this.iA_2_1_A_2Field;
            }
            set {
                this.iA_2_1_A_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_2_1_A_3 {
            get {
                return this.iA_2_1_A_3Field;
            }
            set {
                this.iA_2_1_A_3Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_2_1_B_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_2_1_B_1 {
            get {
                return this.iA_2_1_B_1Field;
            }
            set {
                this.iA_2_1_B_1Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_3 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1 iA_3_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania iA_3_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_3() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1 IA_3_1 {
            get {
                return this.iA_3_1Field;
            }
            set {
                this.iA_3_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_3_2 {
            get {
                return this.iA_3_2Field;
            }
            set {
                this.iA_3_2Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_3_1_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B iA_3_1_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_3_1_A {
            get {
                return this.iA_3_1_AField;
            }
            set {
                this.iA_3_1_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B IA_3_1_B {
            get {
                return this.iA_3_1_BField;
            }
            set {
                this.iA_3_1_BField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_3_1_B_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_3_1_B_1 {
            get {
                return this.iA_3_1_B_1Field;
            }
            set {
                this.iA_3_1_B_1Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_4 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_4IA_4_1 iA_4_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania iA_4_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_4() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_4IA_4_1 IA_4_1 {
            get {
                return this.iA_4_1Field;
            }
            set {
                this.iA_4_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_4_2 {
            get {
                return this.iA_4_2Field;
            }
            set {
                this.iA_4_2Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_4IA_4_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_4_1_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania iA_4_1_BField;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_4IA_4_1() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_4_1_A {
            get {
                return this.iA_4_1_AField;
            }
            set {
                this.iA_4_1_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public TPozycjaSprawozdania IA_4_1_B {
            get {
                return this.iA_4_1_BField;
            }
            set {
                this.iA_4_1_BField = value;
            }
        }
    }
}

#pragma warning restore 1591
