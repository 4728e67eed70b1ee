namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaMikroStruktury")]
    public partial class RZiSJednostkaMikro {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private RZiSJednostkaMikroA aField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private RZiSJednostkaMikroB bField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private RZiSJednostkaMikroC cField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private RZiSJednostkaMikroD dField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
        private TPozycjaSprawozdania eField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_6Field;
        
        private TPozycjaSprawozdania fField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_7Field;
        
        public RZiSJednostkaMikro() {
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
        
        public RZiSJednostkaMikroA A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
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
        
        public RZiSJednostkaMikroB B {
            get {
                return this.bField;
            }
            set {
                this.bField = value;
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
        
        public RZiSJednostkaMikroC C {
            get {
                return this.cField;
            }
            set {
                this.cField = value;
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
        
        public RZiSJednostkaMikroD D {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }
        
        public TPozycjaSprawozdania E {
            get {
                return this.eField;
            }
            set {
                this.eField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_6 {
            get {
                return this.pozycjaUszczegolawiajaca_6Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_6Field = value;
            }
        }
        
        public TPozycjaSprawozdania F {
            get {
                return this.fField;
            }
            set {
                this.fField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaMikroStruktury", AnonymousType=true)]
    public partial class RZiSJednostkaMikroA : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania a_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        public RZiSJednostkaMikroA() {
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
        
        public TPozycjaSprawozdania A_1 {
            get {
                return this.a_1Field;
            }
            set {
                this.a_1Field = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaMikroStruktury", AnonymousType=true)]
    public partial class RZiSJednostkaMikroB : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania b_IField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania b_IIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania b_IIIField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private TPozycjaSprawozdania b_IVField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
        public RZiSJednostkaMikroB() {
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
        
        public TPozycjaSprawozdania B_I {
            get {
                return this.b_IField;
            }
            set {
                this.b_IField = value;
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
        
        public TPozycjaSprawozdania B_II {
            get {
                return this.b_IIField;
            }
            set {
                this.b_IIField = value;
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
        
        public TPozycjaSprawozdania B_III {
            get {
                return this.b_IIIField;
            }
            set {
                this.b_IIIField = value;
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
        
        public TPozycjaSprawozdania B_IV {
            get {
                return this.b_IVField;
            }
            set {
                this.b_IVField = value;
            }
        }
        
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
