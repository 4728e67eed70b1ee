using System;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych", AnonymousType=true)]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala {
    
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;

        public JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala() {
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
