namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    public class TKwotaOkres {
        private decimal rbField;        
        private decimal rpField;        
        private bool rpFieldSpecified;

        public decimal RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        
        public decimal RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPSpecified {
            get {
                return this.rpFieldSpecified;
            }
            set {
                this.rpFieldSpecified = value;
            }
        }
    }
}
