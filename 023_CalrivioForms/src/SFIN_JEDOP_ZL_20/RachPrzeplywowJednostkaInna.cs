namespace Calrivio.Forms.SFIN_JEDOP_ZL_20 {
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public class RachPrzeplywowJednostkaInna {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", typeof(RachPrzeplywowJednostkaInnaPrzeplywyBezp))]
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", typeof(RachPrzeplywowJednostkaInnaPrzeplywyPosr))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
