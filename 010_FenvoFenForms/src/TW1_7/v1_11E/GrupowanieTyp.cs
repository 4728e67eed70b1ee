namespace FenvoFen.Forms.TW1_7.v1_11E {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class GrupowanieTyp {
        
        private string kodGrupowaniaField;
        
        private string opisKoduGrupowaniaField;
        
        private string typGrupowaniaField;
        
        /// <remarks/>
        public string KodGrupowania {
            get {
                return this.kodGrupowaniaField;
            }
            set {
                this.kodGrupowaniaField = value;
            }
        }
        
        /// <remarks/>
        public string OpisKoduGrupowania {
            get {
                return this.opisKoduGrupowaniaField;
            }
            set {
                this.opisKoduGrupowaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typGrupowania {
            get {
                return this.typGrupowaniaField;
            }
            set {
                this.typGrupowaniaField = value;
            }
        }
    }
}
