namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKPodmiot1 {
        
        private TIdentyfikatorOsobyNiefizycznej identyfikatorPodmiotuField;
        
        private JPKPodmiot1Adres adresField;
        
        private sbyte znacznik_ESTField;
        
        private bool znacznik_ESTFieldSpecified;
        
        private sbyte znacznik_MSSFField;
        
        private bool znacznik_MSSFFieldSpecified;
        
        /// <remarks/>
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu {
            get {
                return this.identyfikatorPodmiotuField;
            }
            set {
                this.identyfikatorPodmiotuField = value;
            }
        }
        
        /// <remarks/>
        public JPKPodmiot1Adres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        public sbyte Znacznik_EST {
            get {
                return this.znacznik_ESTField;
            }
            set {
                this.znacznik_ESTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Znacznik_ESTSpecified {
            get {
                return this.znacznik_ESTFieldSpecified;
            }
            set {
                this.znacznik_ESTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte Znacznik_MSSF {
            get {
                return this.znacznik_MSSFField;
            }
            set {
                this.znacznik_MSSFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Znacznik_MSSFSpecified {
            get {
                return this.znacznik_MSSFFieldSpecified;
            }
            set {
                this.znacznik_MSSFFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKPodmiot1Adres {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski1))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
