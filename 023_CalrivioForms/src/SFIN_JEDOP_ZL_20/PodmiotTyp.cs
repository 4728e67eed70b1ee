namespace Calrivio.Forms.SFIN_JEDOP_ZL_20 {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class PodmiotTyp {
        
        private object itemField;
        
        private string typPodmiotuField;
        
        [System.Xml.Serialization.XmlElementAttribute("Instytucja", typeof(InstytucjaTyp), Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
        [System.Xml.Serialization.XmlElementAttribute("Osoba", typeof(OsobaTyp), Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typPodmiotu {
            get {
                return this.typPodmiotuField;
            }
            set {
                this.typPodmiotuField = value;
            }
        }
    }
}
