namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("TrescDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TTrescDokumentu))]
    public abstract class TrescDokumentuTyp {
        
        private rodzajTyp rodzajField;
        
        private bool rodzajFieldSpecified;
        
        private string formatField;
        
        private kodowanieTyp kodowanieField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajTyp rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajSpecified {
            get {
                return this.rodzajFieldSpecified;
            }
            set {
                this.rodzajFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kodowanieTyp kodowanie {
            get {
                return this.kodowanieField;
            }
            set {
                this.kodowanieField = value;
            }
        }
    }
}
