namespace Calrivio.Forms.SFIN_JEDOP_ZL_2 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOr" +
        "ganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 {
        
        private string[] p_5AField;
        
        private string[] p_5BField;
        
        private string[] p_5CField;
        
        private string[] p_5DField;
        
        [System.Xml.Serialization.XmlElementAttribute("P_5A")]
        public string[] P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_5B")]
        public string[] P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_5C")]
        public string[] P_5C {
            get {
                return this.p_5CField;
            }
            set {
                this.p_5CField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_5D")]
        public string[] P_5D {
            get {
                return this.p_5DField;
            }
            set {
                this.p_5DField = value;
            }
        }
    }
}
