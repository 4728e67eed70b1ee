namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKZOiS {
        
        private TZOiS[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZOiS1", typeof(JPKZOiSZOiS1))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS2", typeof(JPKZOiSZOiS2))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS3", typeof(JPKZOiSZOiS3))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS4", typeof(JPKZOiSZOiS4))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS5", typeof(JPKZOiSZOiS5))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS6", typeof(JPKZOiSZOiS6))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS7", typeof(JPKZOiSZOiS7))]
        [System.Xml.Serialization.XmlElementAttribute("ZOiS8", typeof(JPKZOiSZOiS8))]
        public TZOiS[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKZOiSZOiS1 : TZOiS {
        
        private TMapKontaBanki s_12_1Field;
        
        private TMapKontaBanki s_12_2Field;
        
        private bool s_12_2FieldSpecified;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        /// <remarks/>
        public TMapKontaBanki S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        /// <remarks/>
        public TMapKontaBanki S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKZOiSZOiS2 : TZOiS {
        
        private TMapKontaUbezp s_12_1Field;
        
        private TMapKontaUbezp s_12_2Field;
        
        private bool s_12_2FieldSpecified;
        
        private TMapKontaPD s_12_3Field;
        
        private bool s_12_3FieldSpecified;
        
        /// <remarks/>
        public TMapKontaUbezp S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }
        
        /// <remarks/>
        public TMapKontaUbezp S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKZOiSZOiS3 : TZOiS {

        private TMapKontaPP s_12_1Field;

        private TMapKontaPP s_12_2Field;

        private bool s_12_2FieldSpecified;

        private TMapKontaPD s_12_3Field;

        private bool s_12_3FieldSpecified;

        /// <remarks/>
        public TMapKontaPP S_12_1 {
            get {
                return this.s_12_1Field;
            }
            set {
                this.s_12_1Field = value;
            }
        }

        /// <remarks/>
        public TMapKontaPP S_12_2 {
            get {
                return this.s_12_2Field;
            }
            set {
                this.s_12_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_12_2Specified {
            get {
                return this.s_12_2FieldSpecified;
            }
            set {
                this.s_12_2FieldSpecified = value;
            }
        }

        /// <remarks/>
        public TMapKontaPD S_12_3 {
            get {
                return this.s_12_3Field;
            }
            set {
                this.s_12_3Field = value;
            }
        }

        /// <remarks/>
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
}
