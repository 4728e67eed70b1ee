namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class StatusTyp {
        
        private string rodzajStatusuField;
        
        private string wersjaStatusuField;
        
        private string opisWersjiField;
        
        /// <remarks/>
        public string RodzajStatusu {
            get {
                return this.rodzajStatusuField;
            }
            set {
                this.rodzajStatusuField = value;
            }
        }
        
        /// <remarks/>
        public string WersjaStatusu {
            get {
                return this.wersjaStatusuField;
            }
            set {
                this.wersjaStatusuField = value;
            }
        }
        
        /// <remarks/>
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
