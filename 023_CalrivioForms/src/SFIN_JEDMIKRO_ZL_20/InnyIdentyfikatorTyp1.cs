using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20 {

    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(TypeName = "InnyIdentyfikatorTyp", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [XmlRootAttribute("InnyIdentyfikator", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable = false)]
    public class InnyIdentyfikatorTyp1 {
        public string TypIdentyfikatora {
            get {
                return this.typIdentyfikatoraField;
            }
            set {
                this.typIdentyfikatoraField = value;
            }
        }

        public string WartoscIdentyfikatora {
            get {
                return this.wartoscIdentyfikatoraField;
            }
            set {
                this.wartoscIdentyfikatoraField = value;
            }
        }
        private string typIdentyfikatoraField;

        private string wartoscIdentyfikatoraField;
    }
}
