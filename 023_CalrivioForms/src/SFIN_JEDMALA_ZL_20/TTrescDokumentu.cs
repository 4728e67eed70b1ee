namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/08/07/13818/")]
    public class TTrescDokumentu : TrescDokumentuTyp {
        
        private TTrescDokumentuJednostkaMala jednostkaMalaField;

        public TTrescDokumentuJednostkaMala JednostkaMala {
            get {
                return this.jednostkaMalaField;
            }
            set {
                this.jednostkaMalaField = value;
            }
        }
    }
}
