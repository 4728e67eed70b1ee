namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMala" +
        "WZlotych", AnonymousType=true)]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 {
        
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
}
