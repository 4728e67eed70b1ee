namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/", IsNullable=false)]
    public class JPK {
        
        private TNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private JPKKontrahent[] kontrahentField;
        
        private JPKZOiS zOiSField;
        
        private JPKDziennik[] dziennikField;
        
        private JPKCtrl ctrlField;
        
        private JPKRPD rPDField;
        
        /// <remarks/>
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public JPKPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Kontrahent")]
        public JPKKontrahent[] Kontrahent {
            get {
                return this.kontrahentField;
            }
            set {
                this.kontrahentField = value;
            }
        }
        
        /// <remarks/>
        public JPKZOiS ZOiS {
            get {
                return this.zOiSField;
            }
            set {
                this.zOiSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dziennik")]
        public JPKDziennik[] Dziennik {
            get {
                return this.dziennikField;
            }
            set {
                this.dziennikField = value;
            }
        }
        
        /// <remarks/>
        public JPKCtrl Ctrl {
            get {
                return this.ctrlField;
            }
            set {
                this.ctrlField = value;
            }
        }
        
        /// <remarks/>
        public JPKRPD RPD {
            get {
                return this.rPDField;
            }
            set {
                this.rPDField = value;
            }
        }
    }
}
