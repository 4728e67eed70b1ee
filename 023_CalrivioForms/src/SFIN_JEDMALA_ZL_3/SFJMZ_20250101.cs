#pragma warning disable 1591

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/" +
        "JednostkaMalaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/" +
        "JednostkaMalaWZlotych", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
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
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        public object Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/" +
        "JednostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;

        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public TInformacjaDodatkowa[] DodatkoweInformacjeIObjasnienia {
            get {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }
        
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }
}
#pragma warning restore 1591
