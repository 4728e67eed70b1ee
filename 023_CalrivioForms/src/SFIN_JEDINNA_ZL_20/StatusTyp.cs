#pragma warning disable 1591

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class StatusTyp {
        
        private string rodzajStatusuField;
        
        private string wersjaStatusuField;
        
        private string opisWersjiField;
        
        public string RodzajStatusu {
            get {
                return this.rodzajStatusuField;
            }
            set {
                this.rodzajStatusuField = value;
            }
        }
        
        public string WersjaStatusu {
            get {
                return this.wersjaStatusuField;
            }
            set {
                this.wersjaStatusuField = value;
            }
        }
        
        public string OpisWersji {
            get {
                return this.opisWersjiField;
            }
            set {
                this.opisWersjiField = value;
            }
        }
    }
}

#pragma warning restore 1591
