using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
        "nostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaWZlotych", IsNullable=false)]
    public partial class JednostkaInna {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych naglowekField;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;
        
        private BilansJednostkaInna bilansField;
        
        private RZiSJednostkaInna rZiSField;
        
        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleField;
        
        private RachPrzeplywowJednostkaInna rachPrzeplywowField;
        
        private JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnieniaJednostkaInnaField;
        
        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego {
            get {
                return this.wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set {
                this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInna Bilans {
            get {
                return this.bilansField;
            }
            set {
                this.bilansField = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInna RZiS {
            get {
                return this.rZiSField;
            }
            set {
                this.rZiSField = value;
            }
        }
        
        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitale {
            get {
                return this.zestZmianWKapitaleField;
            }
            set {
                this.zestZmianWKapitaleField = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInna RachPrzeplywow {
            get {
                return this.rachPrzeplywowField;
            }
            set {
                this.rachPrzeplywowField = value;
            }
        }
        
        /// <remarks/>
        public JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna {
            get {
                return this.dodatkoweInformacjeIObjasnieniaJednostkaInnaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaJednostkaInnaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
        "nostkaInnaWZlotych")]
    public partial class JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public TInformacjaDodatkowa[] DodatkoweInformacjeIObjasnienia {
            get {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }
        
        /// <remarks/>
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
