namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class TZOiS {
        
        private string s_1Field;
        
        private string s_2Field;
        
        private string s_3Field;
        
        private decimal s_4Field;
        
        private decimal s_5Field;
        
        private decimal s_6Field;
        
        private decimal s_7Field;
        
        private decimal s_8Field;
        
        private decimal s_9Field;
        
        private decimal s_10Field;
        
        private decimal s_11Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string S_1 {
            get {
                return this.s_1Field;
            }
            set {
                this.s_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string S_2 {
            get {
                return this.s_2Field;
            }
            set {
                this.s_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string S_3 {
            get {
                return this.s_3Field;
            }
            set {
                this.s_3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_4 {
            get {
                return this.s_4Field;
            }
            set {
                this.s_4Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_5 {
            get {
                return this.s_5Field;
            }
            set {
                this.s_5Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_6 {
            get {
                return this.s_6Field;
            }
            set {
                this.s_6Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_7 {
            get {
                return this.s_7Field;
            }
            set {
                this.s_7Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_8 {
            get {
                return this.s_8Field;
            }
            set {
                this.s_8Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_9 {
            get {
                return this.s_9Field;
            }
            set {
                this.s_9Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_10 {
            get {
                return this.s_10Field;
            }
            set {
                this.s_10Field = value;
            }
        }
        
        /// <remarks/>
        public decimal S_11 {
            get {
                return this.s_11Field;
            }
            set {
                this.s_11Field = value;
            }
        }
    }
}
