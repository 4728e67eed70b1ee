namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikr" +
        "oWZlotych", AnonymousType=true)]
    public class JednostkaMikroInformacjeOgolneJednostkaMikroP_6 {
        
        private string[] p_6AField;
        
        private string[] p_6BField;
        
        private string[] p_6CField;
        
        [System.Xml.Serialization.XmlElementAttribute("P_6A")]
        public string[] P_6A {
            get {
                return this.p_6AField;
            }
            set {
                this.p_6AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6B")]
        public string[] P_6B {
            get {
                return this.p_6BField;
            }
            set {
                this.p_6BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6C")]
        public string[] P_6C {
            get {
                return this.p_6CField;
            }
            set {
                this.p_6CField = value;
            }
        }
    }
}
