namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/S" +
        "konsolidowanaJednostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Sk" +
        "onsolidowanaJednostkaInnaWZlotych", IsNullable=false)]
    public class SkonsolidowanaJednostkaInna {
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotych naglowekField;
        
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;
        
        private SkonsolidowanyBilansJednostkaInna bilansField;
        
        private SkonsolidowanyRZiSJednostkaInna rZiSField;
        
        private SkonsolidowanyRachPrzeplywowJednostkaInna rachPrzeplywowField;
        
        private SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna zestZmianWKapitaleField;
        
        private SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[] dodatkoweInformacjeIObjasnieniaJednostkaInnaField;

        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego {
            get {
                return this.wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set {
                this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }
        
        public SkonsolidowanyBilansJednostkaInna Bilans {
            get {
                return this.bilansField;
            }
            set {
                this.bilansField = value;
            }
        }
        
        public SkonsolidowanyRZiSJednostkaInna RZiS {
            get {
                return this.rZiSField;
            }
            set {
                this.rZiSField = value;
            }
        }
        
        public SkonsolidowanyRachPrzeplywowJednostkaInna RachPrzeplywow {
            get {
                return this.rachPrzeplywowField;
            }
            set {
                this.rachPrzeplywowField = value;
            }
        }
        
        public SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna ZestZmianWKapitale {
            get {
                return this.zestZmianWKapitaleField;
            }
            set {
                this.zestZmianWKapitaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[] DodatkoweInformacjeIObjasnieniaJednostkaInna {
            get {
                return this.dodatkoweInformacjeIObjasnieniaJednostkaInnaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaJednostkaInnaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/S" +
        "konsolidowanaJednostkaInnaWZlotych")]
    public class SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private string nazwaJednostkiField;
        
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;

        public string NazwaJednostki {
            get {
                return this.nazwaJednostkiField;
            }
            set {
                this.nazwaJednostkiField = value;
            }
        }
        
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
