namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public partial class RelacjaTyp {
        
        private IdentyfikatorTyp identyfikatorField;
        
        private RodzajRelacjiTyp rodzajRelacjiField;
        
        private string typInnejRelacjiField;

        /// <remarks/>
        public IdentyfikatorTyp Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        /// <remarks/>
        public RodzajRelacjiTyp RodzajRelacji {
            get {
                return this.rodzajRelacjiField;
            }
            set {
                this.rodzajRelacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typInnejRelacji {
            get {
                return this.typInnejRelacjiField;
            }
            set {
                this.typInnejRelacjiField = value;
            }
        }
    }
}
