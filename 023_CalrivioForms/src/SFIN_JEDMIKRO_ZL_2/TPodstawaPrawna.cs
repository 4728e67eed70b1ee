namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
