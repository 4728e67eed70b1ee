namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
        "09/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 {
        
        private TNazwaSiedziba p_1AField;
        
        private TAdresZOpcZagranicznym p_1BField;
        
        private PodklasyPKD_Type[] p_1CField;
        
        private TIdentyfikatorPodmiotu p_1DField;
        
        public TNazwaSiedziba P_1A {
            get {
                return this.p_1AField;
            }
            set {
                this.p_1AField = value;
            }
        }
        
        public TAdresZOpcZagranicznym P_1B {
            get {
                return this.p_1BField;
            }
            set {
                this.p_1BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
            "09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable=false)]
        public PodklasyPKD_Type[] P_1C {
            get {
                return this.p_1CField;
            }
            set {
                this.p_1CField = value;
            }
        }
        
        public TIdentyfikatorPodmiotu P_1D {
            get {
                return this.p_1DField;
            }
            set {
                this.p_1DField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
        "09/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 {
        
        private bool p_5AField;
        
        private bool p_5BField;
        
        private string p_5CField;
        
        public bool P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }
        
        public bool P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }
        
        public string P_5C {
            get {
                return this.p_5CField;
            }
            set {
                this.p_5CField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
        "09/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 {
        
        private bool p_6AField;
        
        private string p_6BField;
        
        public bool P_6A {
            get {
                return this.p_6AField;
            }
            set {
                this.p_6AField = value;
            }
        }
        
        public string P_6B {
            get {
                return this.p_6BField;
            }
            set {
                this.p_6BField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
        "09/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 {
        
        private string[] p_7AField;
        
        private string[] p_7BField;
        
        private string[] p_7CField;
        
        private string[] p_7DField;
        
        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public string[] P_7A {
            get {
                return this.p_7AField;
            }
            set {
                this.p_7AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public string[] P_7B {
            get {
                return this.p_7BField;
            }
            set {
                this.p_7BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public string[] P_7C {
            get {
                return this.p_7CField;
            }
            set {
                this.p_7CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7D")]
        public string[] P_7D {
            get {
                return this.p_7DField;
            }
            set {
                this.p_7DField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
        "09/JednostkaMalaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaMalaWZlotych", IsNullable=false)]
    public class JednostkaMala {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych naglowekField;
        
        private object itemField;
        
        private object item1Field;
        
        private object item2Field;
        
        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleJednostkaInnaField;
        
        private RachPrzeplywowJednostkaInna rachPrzeplywowJednostkaInnaField;
        
        private object item3Field;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMala", typeof(RZiSJednostkaMala))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(RZiSJednostkaInna))]
        public object Item2 {
            get {
                return this.item2Field;
            }
            set {
                this.item2Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna {
            get {
                return this.zestZmianWKapitaleJednostkaInnaField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInnaField = value;
            }
        }
        
        public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna {
            get {
                return this.rachPrzeplywowJednostkaInnaField;
            }
            set {
                this.rachPrzeplywowJednostkaInnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))]
        public object Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/" +
        "09/JednostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowegoTys informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public TInformacjaDodatkowa[] DodatkoweInformacjeIObjasnienia {
            get {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }
        
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowegoTys InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }
}
