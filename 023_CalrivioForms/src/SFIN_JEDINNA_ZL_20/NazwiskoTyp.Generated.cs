namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Nazwisko", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class NazwiskoTyp {
        
        private rodzajCzlonuTyp rodzajCzlonuField;
        
        private bool rodzajCzlonuFieldSpecified;

        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajCzlonuTyp rodzajCzlonu {
            get {
                return this.rodzajCzlonuField;
            }
            set {
                this.rodzajCzlonuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajCzlonuSpecified {
            get {
                return this.rodzajCzlonuFieldSpecified;
            }
            set {
                this.rodzajCzlonuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
