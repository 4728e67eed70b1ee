namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/SkonsolidowanaJednostkaInnaStruktury", AnonymousType=true)]
    public partial class SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_A aktywa_A_V_3_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_B aktywa_A_V_3_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_C aktywa_A_V_3_CField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_D aktywa_A_V_3_DField;
        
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_A Aktywa_A_V_3_A {
            get {
                return this.aktywa_A_V_3_AField;
            }
            set {
                this.aktywa_A_V_3_AField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_B Aktywa_A_V_3_B {
            get {
                return this.aktywa_A_V_3_BField;
            }
            set {
                this.aktywa_A_V_3_BField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_C Aktywa_A_V_3_C {
            get {
                return this.aktywa_A_V_3_CField;
            }
            set {
                this.aktywa_A_V_3_CField = value;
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
        public SkonsolidowanyBilansJednostkaInnaAktywaAktywa_AAktywa_A_VAktywa_A_V_3Aktywa_A_V_3_D Aktywa_A_V_3_D {
            get {
                return this.aktywa_A_V_3_DField;
            }
            set {
                this.aktywa_A_V_3_DField = value;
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
