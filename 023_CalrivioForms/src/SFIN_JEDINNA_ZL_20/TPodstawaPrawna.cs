namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPodstawaPrawna {
        
        private string artField;
        
        private string ustField;
        
        private string pktField;
        
        private string litField;
        public string Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        public string Ust {
            get {
                return this.ustField;
            }
            set {
                this.ustField = value;
            }
        }
        public string Pkt {
            get {
                return this.pktField;
            }
            set {
                this.pktField = value;
            }
        }
        public string Lit {
            get {
                return this.litField;
            }
            set {
                this.litField = value;
            }
        }
    }
}
