namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednostk" +
        "aInnaStruktury")]
    public class RZiSJednostkaInna {
        
        private object itemField;

        public RZiSJednostkaInna() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", typeof(RZiSJednostkaInnaRZiSKalk))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", typeof(RZiSJednostkaInnaRZiSPor))]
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
