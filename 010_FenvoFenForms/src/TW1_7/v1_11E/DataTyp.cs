namespace FenvoFen.Forms.TW1_7.v1_11E {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class DataTyp {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private TypDaty typDatyField;
        
        private string typDatyUzupelnienieField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Czas", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Do", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Od", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypDaty typDaty {
            get {
                return this.typDatyField;
            }
            set {
                this.typDatyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typDatyUzupelnienie {
            get {
                return this.typDatyUzupelnienieField;
            }
            set {
                this.typDatyUzupelnienieField = value;
            }
        }
    }
}
