namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class TNaglowek {
        
        private TNaglowekKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        private sbyte celZlozeniaField;
        
        private System.DateTime dataWytworzeniaJPKField;
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        private System.DateTime rokDataOdField;
        
        private System.DateTime rokDataDoField;
        
        private System.DateTime rokPdDataOdField;
        
        private bool rokPdDataOdFieldSpecified;
        
        private System.DateTime rokPdDataDoField;
        
        private bool rokPdDataDoFieldSpecified;
        
        private TKodWaluty domyslnyKodWalutyField;
        
        private TKodUS kodUrzeduField;
        
        public TNaglowek() {
            this.domyslnyKodWalutyField = TKodWaluty.PLN;
        }
        
        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataWytworzeniaJPK {
            get {
                return this.dataWytworzeniaJPKField;
            }
            set {
                this.dataWytworzeniaJPKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RokDataOd {
            get {
                return this.rokDataOdField;
            }
            set {
                this.rokDataOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RokDataDo {
            get {
                return this.rokDataDoField;
            }
            set {
                this.rokDataDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RokPdDataOd {
            get {
                return this.rokPdDataOdField;
            }
            set {
                this.rokPdDataOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RokPdDataOdSpecified {
            get {
                return this.rokPdDataOdFieldSpecified;
            }
            set {
                this.rokPdDataOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RokPdDataDo {
            get {
                return this.rokPdDataDoField;
            }
            set {
                this.rokPdDataDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RokPdDataDoSpecified {
            get {
                return this.rokPdDataDoFieldSpecified;
            }
            set {
                this.rokPdDataDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TKodWaluty DomyslnyKodWaluty {
            get {
                return this.domyslnyKodWalutyField;
            }
            set {
                this.domyslnyKodWalutyField = value;
            }
        }
        
        /// <remarks/>
        public TKodUS KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
    }
}
