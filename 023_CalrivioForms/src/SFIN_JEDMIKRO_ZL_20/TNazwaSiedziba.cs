namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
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
    public class TNazwaSiedziba {
        
        private string nazwaFirmyField;
        
        private TAdres1 siedzibaField;
        public string NazwaFirmy {
            get {
                return this.nazwaFirmyField;
            }
            set {
                this.nazwaFirmyField = value;
            }
        }
        public TAdres1 Siedziba {
            get {
                return this.siedzibaField;
            }
            set {
                this.siedzibaField = value;
            }
        }
    }
}
