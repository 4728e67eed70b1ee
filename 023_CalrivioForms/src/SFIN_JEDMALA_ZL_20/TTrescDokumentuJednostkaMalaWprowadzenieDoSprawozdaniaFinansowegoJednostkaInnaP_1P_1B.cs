namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13818/")]
    public class TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1P_1B {
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("FormaPrawna", typeof(TFormaPrawna))]
        [System.Xml.Serialization.XmlElementAttribute("InneNazwa", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("InneWybor", typeof(sbyte))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
