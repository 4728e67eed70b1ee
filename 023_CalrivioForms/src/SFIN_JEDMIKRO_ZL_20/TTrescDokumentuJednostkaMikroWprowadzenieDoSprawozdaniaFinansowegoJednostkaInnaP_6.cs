namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13820/")]
    public class TTrescDokumentuJednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 {
        
        private bool p_6AField;
        
        private string p_6BField;
        
        /// <remarks/>
        public bool P_6A {
            get {
                return this.p_6AField;
            }
            set {
                this.p_6AField = value;
            }
        }
        
        /// <remarks/>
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
