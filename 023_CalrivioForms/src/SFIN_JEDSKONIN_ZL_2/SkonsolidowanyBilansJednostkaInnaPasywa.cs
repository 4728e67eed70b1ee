namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "SkonsolidowanaJednostkaInnaStruktury")]
    public class SkonsolidowanyBilansJednostkaInnaPasywa : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private SkonsolidowanyBilansJednostkaInnaPasywaPasywa_A pasywa_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private SkonsolidowanyBilansJednostkaInnaPasywaPasywa_C pasywa_CField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        private SkonsolidowanyBilansJednostkaInnaPasywaPasywa_D pasywa_DField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public SkonsolidowanyBilansJednostkaInnaPasywaPasywa_A Pasywa_A {
            get {
                return this.pasywa_AField;
            }
            set {
                this.pasywa_AField = value;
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
        
        public TPozycjaSprawozdania Pasywa_B {
            get {
                return this.pasywa_BField;
            }
            set {
                this.pasywa_BField = value;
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
        
        public SkonsolidowanyBilansJednostkaInnaPasywaPasywa_C Pasywa_C {
            get {
                return this.pasywa_CField;
            }
            set {
                this.pasywa_CField = value;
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
        
        public SkonsolidowanyBilansJednostkaInnaPasywaPasywa_D Pasywa_D {
            get {
                return this.pasywa_DField;
            }
            set {
                this.pasywa_DField = value;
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
