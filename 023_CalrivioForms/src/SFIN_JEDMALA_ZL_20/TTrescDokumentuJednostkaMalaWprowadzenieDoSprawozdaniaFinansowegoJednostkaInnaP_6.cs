namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13818/")]
    public class TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 {
        private sbyte p_6AField;
        
        private string p_6BField;
        
        public sbyte P_6A {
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
