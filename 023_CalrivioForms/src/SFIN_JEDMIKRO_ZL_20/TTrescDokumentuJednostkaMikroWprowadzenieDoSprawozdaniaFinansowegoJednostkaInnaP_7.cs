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
    public class TTrescDokumentuJednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 {
        
        private string[] p_7AField;
        
        private string[] p_7BField;
        
        private string[] p_7CField;
        
        private string[] p_7DField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public string[] P_7A {
            get {
                return this.p_7AField;
            }
            set {
                this.p_7AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public string[] P_7B {
            get {
                return this.p_7BField;
            }
            set {
                this.p_7BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public string[] P_7C {
            get {
                return this.p_7CField;
            }
            set {
                this.p_7CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7D")]
        public string[] P_7D {
            get {
                return this.p_7DField;
            }
            set {
                this.p_7DField = value;
            }
        }
    }
}
