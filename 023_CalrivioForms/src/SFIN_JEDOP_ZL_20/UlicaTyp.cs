namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Ulica", Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IsNullable=false)]
    public class UlicaTyp {
        
        private rodzajUlicyTyp rodzajUlicyField;
        
        private bool rodzajUlicyFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajUlicyTyp rodzajUlicy {
            get {
                return this.rodzajUlicyField;
            }
            set {
                this.rodzajUlicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajUlicySpecified {
            get {
                return this.rodzajUlicyFieldSpecified;
            }
            set {
                this.rodzajUlicyFieldSpecified = value;
            }
        }
        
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
