using System;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Naglowek", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class NaglowekTyp {
        
        private string nazwaDokumentuField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        /// <remarks/>
        public string NazwaDokumentu {
            get {
                return this.nazwaDokumentuField;
            }
            set {
                this.nazwaDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
    }
}
