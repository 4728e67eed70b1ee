namespace FenvoFen.Forms.TW1_7.v1_11E {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Adresaci", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class AdresaciTyp {
        
        private PodmiotTyp[] podmiotField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }
}
