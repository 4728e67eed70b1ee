namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2 {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TInformacjaDodatkowaDotyczacaPodatkuDochodowego {
        
        private TKwotaOkres p_ID_1Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_2Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_3Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_4Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_5Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_6Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_7Field;
        
        private TPozycjaInformacjiDodatkowej2 p_ID_8Field;
        
        private TPozycjaInformacjiDodatkowej p_ID_9Field;
        
        private TKwotaOkres p_ID_10Field;
        
        private TKwotaOkres p_ID_11Field;
        public TKwotaOkres P_ID_1 {
            get {
                return this.p_ID_1Field;
            }
            set {
                this.p_ID_1Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_2 {
            get {
                return this.p_ID_2Field;
            }
            set {
                this.p_ID_2Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_3 {
            get {
                return this.p_ID_3Field;
            }
            set {
                this.p_ID_3Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_4 {
            get {
                return this.p_ID_4Field;
            }
            set {
                this.p_ID_4Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_5 {
            get {
                return this.p_ID_5Field;
            }
            set {
                this.p_ID_5Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_6 {
            get {
                return this.p_ID_6Field;
            }
            set {
                this.p_ID_6Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_7 {
            get {
                return this.p_ID_7Field;
            }
            set {
                this.p_ID_7Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej2 P_ID_8 {
            get {
                return this.p_ID_8Field;
            }
            set {
                this.p_ID_8Field = value;
            }
        }
        public TPozycjaInformacjiDodatkowej P_ID_9 {
            get {
                return this.p_ID_9Field;
            }
            set {
                this.p_ID_9Field = value;
            }
        }
        public TKwotaOkres P_ID_10 {
            get {
                return this.p_ID_10Field;
            }
            set {
                this.p_ID_10Field = value;
            }
        }
        public TKwotaOkres P_ID_11 {
            get {
                return this.p_ID_11Field;
            }
            set {
                this.p_ID_11Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaInformacjiDodatkowej {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private bool kwotaBFieldSpecified;
        
        private decimal kwotaCField;
        
        private bool kwotaCFieldSpecified;
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaBSpecified {
            get {
                return this.kwotaBFieldSpecified;
            }
            set {
                this.kwotaBFieldSpecified = value;
            }
        }
        public decimal KwotaC {
            get {
                return this.kwotaCField;
            }
            set {
                this.kwotaCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaCSpecified {
            get {
                return this.kwotaCFieldSpecified;
            }
            set {
                this.kwotaCFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaInformacjiDodatkowejZPodstawaPrawna {
        
        private TKwotaInformacjiDodatkowej kwotaField;
        
        private TPodstawaPrawna podstawaPrawnaField;
        public TKwotaInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        public TPodstawaPrawna PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaOkres {
        
        private decimal rbField;
        
        private decimal rpField;
        
        private bool rpFieldSpecified;
        public decimal RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        public decimal RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPSpecified {
            get {
                return this.rpFieldSpecified;
            }
            set {
                this.rpFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaOkresInformacjiDodatkowej {
        
        private TKwotaInformacjiDodatkowej rbField;
        
        private TKwotaInformacjiDodatkowej rpField;
        public TKwotaInformacjiDodatkowej RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        public TKwotaInformacjiDodatkowej RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaOkresInformacjiDodatkowejZPodstawaPrawna {
        
        private TKwotaInformacjiDodatkowejZPodstawaPrawna rbField;
        
        private TKwotaInformacjiDodatkowej rpField;
        public TKwotaInformacjiDodatkowejZPodstawaPrawna RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        public TKwotaInformacjiDodatkowej RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaOkresUzytkownikaInformacjiDodatkowej {
        
        private string nazwaPozycjiField;
        
        private TKwotaOkresInformacjiDodatkowej kwotyField;
        
        private TKwotaOkresUzytkownikaInformacjiDodatkowej[] podpozycjaField;
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        public TKwotaOkresInformacjiDodatkowej Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public TKwotaOkresUzytkownikaInformacjiDodatkowej[] Podpozycja {
            get {
                return this.podpozycjaField;
            }
            set {
                this.podpozycjaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPozycjaSprawozdania))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotyPozycji {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private bool kwotaB1FieldSpecified;
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaB1Specified {
            get {
                return this.kwotaB1FieldSpecified;
            }
            set {
                this.kwotaB1FieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotyPozycjiSprawozdania {
        
        private string nazwaPozycjiField;
        
        private TKwotyPozycji kwotyPozycjiField;
        
        private TKwotyPozycjiSprawozdania[] podpozycjaField;
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        public TKwotyPozycji KwotyPozycji {
            get {
                return this.kwotyPozycjiField;
            }
            set {
                this.kwotyPozycjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public TKwotyPozycjiSprawozdania[] Podpozycja {
            get {
                return this.podpozycjaField;
            }
            set {
                this.podpozycjaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacach : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacachKodSprawozdania kodSprawozdaniaField;
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacachWariantSprawozdania wariantSprawozdaniaField;
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return this.kodSprawozdaniaField;
            }
            set {
                this.kodSprawozdaniaField = value;
            }
        }
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacachWariantSprawozdania WariantSprawozdania {
            get {
                return this.wariantSprawozdaniaField;
            }
            set {
                this.wariantSprawozdaniaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacachKodSprawozdania {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private string valueField;
        
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWTysiacachKodSprawozdania() {
            this.kodSystemowyField = av.mt(2056913551);
            this.wersjaSchemyField = av.mt(2056959962);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotych : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania kodSprawozdaniaField;
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychWariantSprawozdania wariantSprawozdaniaField;
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania KodSprawozdania {
            get {
                return this.kodSprawozdaniaField;
            }
            set {
                this.kodSprawozdaniaField = value;
            }
        }
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychWariantSprawozdania WariantSprawozdania {
            get {
                return this.wariantSprawozdaniaField;
            }
            set {
                this.wariantSprawozdaniaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private string valueField;
        
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania() {
            this.kodSystemowyField = av.mt(2056912914);
            this.wersjaSchemyField = av.mt(2056959962);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TNazwaSiedziba {
        
        private string nazwaFirmyField;
        
        private TSiedziba siedzibaField;
        public string NazwaFirmy {
            get {
                return this.nazwaFirmyField;
            }
            set {
                this.nazwaFirmyField = value;
            }
        }
        public TSiedziba Siedziba {
            get {
                return this.siedzibaField;
            }
            set {
                this.siedzibaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPodstawaPrawna {
        
        private string artField;
        
        private string ustField;
        
        private string pktField;
        
        private string litField;
        public string Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        public string Ust {
            get {
                return this.ustField;
            }
            set {
                this.ustField = value;
            }
        }
        public string Pkt {
            get {
                return this.pktField;
            }
            set {
                this.pktField = value;
            }
        }
        public string Lit {
            get {
                return this.litField;
            }
            set {
                this.litField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPozycjaInformacjiDodatkowej {
        
        private TKwotaOkresInformacjiDodatkowej kwotaField;
        
        private TPozycjaUzytkownikaInformacjiDodatkowej[] pozycjaUzytkownikaField;
        
        private TKwotaOkresInformacjiDodatkowej pozostaleField;
        public TKwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public TPozycjaUzytkownikaInformacjiDodatkowej[] PozycjaUzytkownika {
            get {
                return this.pozycjaUzytkownikaField;
            }
            set {
                this.pozycjaUzytkownikaField = value;
            }
        }
        public TKwotaOkresInformacjiDodatkowej Pozostale {
            get {
                return this.pozostaleField;
            }
            set {
                this.pozostaleField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPozycjaInformacjiDodatkowej2 {
        
        private TKwotaOkresInformacjiDodatkowej kwotaField;
        
        private TKwotaOkresUzytkownikaInformacjiDodatkowej[] pozycjaUzytkownikaField;
        public TKwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public TKwotaOkresUzytkownikaInformacjiDodatkowej[] PozycjaUzytkownika {
            get {
                return this.pozycjaUzytkownikaField;
            }
            set {
                this.pozycjaUzytkownikaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPozycjaSprawozdania : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajacaField;
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca {
            get {
                return this.pozycjaUszczegolawiajacaField;
            }
            set {
                this.pozycjaUszczegolawiajacaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPozycjaUzytkownika {
        
        private string nazwaPozycjiField;
        
        private string[] opisField;
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Opis")]
        public string[] Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPozycjaUzytkownikaInformacjiDodatkowej {
        
        private string nazwaPozycjiField;
        
        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;
        
        private TPozycjaUzytkownikaInformacjiDodatkowej[] podpozycjaField;
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public TPozycjaUzytkownikaInformacjiDodatkowej[] Podpozycja {
            get {
                return this.podpozycjaField;
            }
            set {
                this.podpozycjaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TSiedziba {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TZakresDatOpcjonalnych {
        
        private System.DateTime dataOdField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataDo", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DataDoOpis", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TZakresDatSF {
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TZalacznik {
        
        private string nazwaField;
        
        private byte[] zawartoscField;
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Zawartosc {
            get {
                return this.zawartoscField;
            }
            set {
                this.zawartoscField = value;
            }
        }
    }
}
