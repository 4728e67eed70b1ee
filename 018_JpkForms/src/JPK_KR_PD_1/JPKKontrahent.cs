namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKKontrahent {
        
        private string t_1Field;
        
        private TKodKraju t_2Field;
        
        private bool t_2FieldSpecified;
        
        private string t_3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string T_1 {
            get {
                return this.t_1Field;
            }
            set {
                this.t_1Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju T_2 {
            get {
                return this.t_2Field;
            }
            set {
                this.t_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool T_2Specified {
            get {
                return this.t_2FieldSpecified;
            }
            set {
                this.t_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string T_3 {
            get {
                return this.t_3Field;
            }
            set {
                this.t_3Field = value;
            }
        }
    }
}
