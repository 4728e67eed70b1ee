namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13818/")]
    public class TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_6 {
        
        private string[] p_6AField;
        
        private string[] p_6BField;
        
        private string[] p_6CField;
        
        private string[] p_6DField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_6D")]
        public string[] P_6D {
            get {
                return this.p_6DField;
            }
            set {
                this.p_6DField = value;
            }
        }
    }
}
