namespace Calrivio.Forms.SFIN_JEDOP_ZL_2 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOr" +
        "ganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpInformacjaDodatkowaJednostkaOp {
        
        private TInformacjaDodatkowa[] informacjaDodatkowaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("InformacjaDodatkowa")]
        public TInformacjaDodatkowa[] InformacjaDodatkowa {
            get {
                return this.informacjaDodatkowaField;
            }
            set {
                this.informacjaDodatkowaField = value;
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
