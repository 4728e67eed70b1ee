namespace Calrivio.Forms.SFIN_JEDOP_ZL_3 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaOrganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 {
        
        private bool p_4AField;
        
        private bool p_4BField;
        
        private string p_4CField;

        /// <remarks/>
        public bool P_4A {
            get {
                return this.p_4AField;
            }
            set {
                this.p_4AField = value;
            }
        }
        
        /// <remarks/>
        public bool P_4B {
            get {
                return this.p_4BField;
            }
            set {
                this.p_4BField = value;
            }
        }
        
        /// <remarks/>
        public string P_4C {
            get {
                return this.p_4CField;
            }
            set {
                this.p_4CField = value;
            }
        }
    }
}
