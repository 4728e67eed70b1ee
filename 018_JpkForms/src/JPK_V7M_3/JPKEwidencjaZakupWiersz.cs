namespace Jpk.Forms.JPK_V7M_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/19/14090/")]
    public class JPKEwidencjaZakupWiersz {
        
        private string lpZakupuField;

        private string kodKrajuNadaniaTINField;

        private string nrDostawcyField;

        private string nazwaDostawcyField;

        private string dowodZakupuField;

        private System.DateTime dataZakupuField;

        private System.DateTime dataWplywuField;

        private bool dataWplywuFieldSpecified;

        private object itemField;

        private ItemChoiceType2 itemElementNameField;

        private TDowoduZakupu dokumentZakupuField;

        private bool dokumentZakupuFieldSpecified;

        private sbyte iMPField;

        private bool iMPFieldSpecified;

        private decimal k_40Field;

        private bool k_40FieldSpecified;

        private decimal k_41Field;

        private bool k_41FieldSpecified;

        private decimal k_42Field;

        private bool k_42FieldSpecified;

        private decimal k_43Field;

        private bool k_43FieldSpecified;

        private decimal k_44Field;

        private bool k_44FieldSpecified;

        private decimal k_45Field;

        private bool k_45FieldSpecified;

        private decimal k_46Field;

        private bool k_46FieldSpecified;

        private decimal k_47Field;

        private bool k_47FieldSpecified;

        private decimal zakupVAT_MarzaField;

        private bool zakupVAT_MarzaFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LpZakupu {
            get {
                return this.lpZakupuField;
            }
            set {
                this.lpZakupuField = value;
            }
        }
        
        /// <remarks/>
        public string KodKrajuNadaniaTIN {
            get {
                return this.kodKrajuNadaniaTINField;
            }
            set {
                this.kodKrajuNadaniaTINField = value;
            }
        }
        
        /// <remarks/>
        public string NrDostawcy {
            get {
                return this.nrDostawcyField;
            }
            set {
                this.nrDostawcyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaDostawcy {
            get {
                return this.nazwaDostawcyField;
            }
            set {
                this.nazwaDostawcyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DowodZakupu {
            get {
                return this.dowodZakupuField;
            }
            set {
                this.dowodZakupuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakupu {
            get {
                return this.dataZakupuField;
            }
            set {
                this.dataZakupuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWplywu {
            get {
                return this.dataWplywuField;
            }
            set {
                this.dataWplywuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWplywuSpecified {
            get {
                return this.dataWplywuFieldSpecified;
            }
            set {
                this.dataWplywuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BFK", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("DI", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("NrKSeF", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("OFF", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public TDowoduZakupu DokumentZakupu {
            get {
                return this.dokumentZakupuField;
            }
            set {
                this.dokumentZakupuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokumentZakupuSpecified {
            get {
                return this.dokumentZakupuFieldSpecified;
            }
            set {
                this.dokumentZakupuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte IMP {
            get {
                return this.iMPField;
            }
            set {
                this.iMPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IMPSpecified {
            get {
                return this.iMPFieldSpecified;
            }
            set {
                this.iMPFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_40 {
            get {
                return this.k_40Field;
            }
            set {
                this.k_40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_40Specified {
            get {
                return this.k_40FieldSpecified;
            }
            set {
                this.k_40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_41 {
            get {
                return this.k_41Field;
            }
            set {
                this.k_41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_41Specified {
            get {
                return this.k_41FieldSpecified;
            }
            set {
                this.k_41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_42 {
            get {
                return this.k_42Field;
            }
            set {
                this.k_42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_42Specified {
            get {
                return this.k_42FieldSpecified;
            }
            set {
                this.k_42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_43 {
            get {
                return this.k_43Field;
            }
            set {
                this.k_43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_43Specified {
            get {
                return this.k_43FieldSpecified;
            }
            set {
                this.k_43FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_44 {
            get {
                return this.k_44Field;
            }
            set {
                this.k_44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_44Specified {
            get {
                return this.k_44FieldSpecified;
            }
            set {
                this.k_44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_45 {
            get {
                return this.k_45Field;
            }
            set {
                this.k_45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_45Specified {
            get {
                return this.k_45FieldSpecified;
            }
            set {
                this.k_45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_46 {
            get {
                return this.k_46Field;
            }
            set {
                this.k_46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_46Specified {
            get {
                return this.k_46FieldSpecified;
            }
            set {
                this.k_46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal K_47 {
            get {
                return this.k_47Field;
            }
            set {
                this.k_47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_47Specified {
            get {
                return this.k_47FieldSpecified;
            }
            set {
                this.k_47FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ZakupVAT_Marza {
            get {
                return this.zakupVAT_MarzaField;
            }
            set {
                this.zakupVAT_MarzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakupVAT_MarzaSpecified {
            get {
                return this.zakupVAT_MarzaFieldSpecified;
            }
            set {
                this.zakupVAT_MarzaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/19/14090/")]
    public class JPKEwidencjaZakupCtrl {
        
        private string liczbaWierszyZakupowField;

        private decimal podatekNaliczonyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszyZakupow {
            get {
                return this.liczbaWierszyZakupowField;
            }
            set {
                this.liczbaWierszyZakupowField = value;
            }
        }
        
        /// <remarks/>
        public decimal PodatekNaliczony {
            get {
                return this.podatekNaliczonyField;
            }
            set {
                this.podatekNaliczonyField = value;
            }
        }
    }
}
