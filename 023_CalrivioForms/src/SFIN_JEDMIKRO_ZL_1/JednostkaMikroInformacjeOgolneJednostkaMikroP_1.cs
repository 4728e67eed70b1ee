namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikr" +
        "oWZlotych", AnonymousType=true)]
    public class JednostkaMikroInformacjeOgolneJednostkaMikroP_1 {
        
        private TNazwaSiedziba p_1AField;
        
        private TAdresZOpcZagranicznym p_1BField;
        
        private TIdentyfikatorPodmiotu p_1CField;
        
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
        
        public TIdentyfikatorPodmiotu P_1C {
            get {
                return this.p_1CField;
            }
            set {
                this.p_1CField = value;
            }
        }
    }
}
