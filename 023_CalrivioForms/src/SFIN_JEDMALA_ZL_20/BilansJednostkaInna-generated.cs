namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public partial class BilansJednostkaInna {

        private BilansJednostkaInnaAktywa aktywaField;

        private BilansJednostkaInnaPasywa pasywaField;

        /// <remarks/>
        public BilansJednostkaInnaAktywa Aktywa {
            get {
                return this.aktywaField;
            }
            set {
                this.aktywaField = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaPasywa Pasywa {
            get {
                return this.pasywaField;
            }
            set {
                this.pasywaField = value;
            }
        }
	}
}
