namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Sko" +
        "nsolidowanaJednostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Sko" +
        "nsolidowanaJednostkaInnaWZlotych", IsNullable=false)]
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
}
