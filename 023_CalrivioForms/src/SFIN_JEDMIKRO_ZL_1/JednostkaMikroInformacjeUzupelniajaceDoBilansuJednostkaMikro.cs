namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikr" +
        "oWZlotych", AnonymousType=true)]
    public class JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro {
        
        private TInformacjaDodatkowa[] informacjeUzupelniajaceDoBilansuField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("InformacjeUzupelniajaceDoBilansu")]
        public TInformacjaDodatkowa[] InformacjeUzupelniajaceDoBilansu {
            get {
                return this.informacjeUzupelniajaceDoBilansuField;
            }
            set {
                this.informacjeUzupelniajaceDoBilansuField = value;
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
