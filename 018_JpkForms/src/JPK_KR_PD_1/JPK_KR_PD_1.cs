namespace Jpk.Forms.JPK_KR_PD_1
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKZOiSZOiS4 : TZOiS {
        
        private TMapKontaFI s_12_1Field;
        
        private TMapKontaFI s_12_2Field;
        
        private bool s_12_2FieldSpecified;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        public TMapKontaFI S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        public TMapKontaFI S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }
        
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_3Specified {
            get {
                return this.s_12_3FieldSpecified;
            }
            set {
                this.s_12_3FieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKZOiSZOiS5 : TZOiS {
        
        private TMapKontaDM s_12_1Field;
        
        private TMapKontaDM s_12_2Field;
        
        private bool s_12_2FieldSpecified;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        public TMapKontaDM S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        public TMapKontaDM S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }
        
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_3Specified {
            get {
                return this.s_12_3FieldSpecified;
            }
            set {
                this.s_12_3FieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKZOiSZOiS6 : TZOiS {
        
        private TMapKontaSKOK s_12_1Field;
        
        private TMapKontaSKOK s_12_2Field;
        
        private bool s_12_2FieldSpecified;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        public TMapKontaSKOK S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        public TMapKontaSKOK S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }
        
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_3Specified {
            get {
                return this.s_12_3FieldSpecified;
            }
            set {
                this.s_12_3FieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKZOiSZOiS7 : TZOiS {
        
        private TMapKontaPOZ s_12_1Field;
        
        private TMapKontaPOZ s_12_2Field;
        
        private bool s_12_2FieldSpecified;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        public TMapKontaPOZ S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        public TMapKontaPOZ S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }
        
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_3Specified {
            get {
                return this.s_12_3FieldSpecified;
            }
            set {
                this.s_12_3FieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKZOiSZOiS8 : TZOiS {
        
        private string s_12_1Field;
        
        private string s_12_2Field;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_3Specified {
            get {
                return this.s_12_3FieldSpecified;
            }
            set {
                this.s_12_3FieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKDziennik {
        
        private string d_1Field;
        
        private string d_2Field;
        
        private string d_3Field;
        
        private string d_4Field;
        
        private string d_5Field;
        
        private System.DateTime d_6Field;
        
        private System.DateTime d_7Field;
        
        private System.DateTime d_8Field;
        
        private string d_9Field;
        
        private string d_10Field;
        
        private decimal d_11Field;
        
        private string d_12Field;
        
        private JPKDziennikKontoZapis[] kontoZapisField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_1 {
            get {
                return this.d_1Field;
            }
            set {
                this.d_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_2 {
            get {
                return this.d_2Field;
            }
            set {
                this.d_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_3 {
            get {
                return this.d_3Field;
            }
            set {
                this.d_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_4 {
            get {
                return this.d_4Field;
            }
            set {
                this.d_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_5 {
            get {
                return this.d_5Field;
            }
            set {
                this.d_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime D_6 {
            get {
                return this.d_6Field;
            }
            set {
                this.d_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime D_7 {
            get {
                return this.d_7Field;
            }
            set {
                this.d_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime D_8 {
            get {
                return this.d_8Field;
            }
            set {
                this.d_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_9 {
            get {
                return this.d_9Field;
            }
            set {
                this.d_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_10 {
            get {
                return this.d_10Field;
            }
            set {
                this.d_10Field = value;
            }
        }
        
        public decimal D_11 {
            get {
                return this.d_11Field;
            }
            set {
                this.d_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string D_12 {
            get {
                return this.d_12Field;
            }
            set {
                this.d_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KontoZapis")]
        public JPKDziennikKontoZapis[] KontoZapis {
            get {
                return this.kontoZapisField;
            }
            set {
                this.kontoZapisField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKCtrl {
        
        private string c_1Field;
        
        private decimal c_2Field;
        
        private string c_3Field;
        
        private decimal c_4Field;
        
        private decimal c_5Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string C_1 {
            get {
                return this.c_1Field;
            }
            set {
                this.c_1Field = value;
            }
        }
        
        public decimal C_2 {
            get {
                return this.c_2Field;
            }
            set {
                this.c_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string C_3 {
            get {
                return this.c_3Field;
            }
            set {
                this.c_3Field = value;
            }
        }
        
        public decimal C_4 {
            get {
                return this.c_4Field;
            }
            set {
                this.c_4Field = value;
            }
        }
        
        public decimal C_5 {
            get {
                return this.c_5Field;
            }
            set {
                this.c_5Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JPKRPD {
        
        private decimal k_1Field;
        
        private decimal k_2Field;
        
        private decimal k_3Field;
        
        private decimal k_4Field;
        
        private decimal k_5Field;
        
        private decimal k_6Field;
        
        private decimal k_7Field;
        
        private decimal k_8Field;
        
        public decimal K_1 {
            get {
                return this.k_1Field;
            }
            set {
                this.k_1Field = value;
            }
        }
        
        public decimal K_2 {
            get {
                return this.k_2Field;
            }
            set {
                this.k_2Field = value;
            }
        }
        
        public decimal K_3 {
            get {
                return this.k_3Field;
            }
            set {
                this.k_3Field = value;
            }
        }
        
        public decimal K_4 {
            get {
                return this.k_4Field;
            }
            set {
                this.k_4Field = value;
            }
        }
        
        public decimal K_5 {
            get {
                return this.k_5Field;
            }
            set {
                this.k_5Field = value;
            }
        }
        
        public decimal K_6 {
            get {
                return this.k_6Field;
            }
            set {
                this.k_6Field = value;
            }
        }
        
        public decimal K_7 {
            get {
                return this.k_7Field;
            }
            set {
                this.k_7Field = value;
            }
        }
        
        public decimal K_8 {
            get {
                return this.k_8Field;
            }
            set {
                this.k_8Field = value;
            }
        }
    }

}
