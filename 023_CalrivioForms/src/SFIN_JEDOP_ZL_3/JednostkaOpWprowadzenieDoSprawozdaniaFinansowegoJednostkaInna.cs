namespace Calrivio.Forms.SFIN_JEDOP_ZL_3 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaOrganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 p_1Field;
        
        private TZakresDatOpcjonalnych p_2Field;
        
        private TZakresDatSF p_3Field;
        
        private bool p_4Field;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 p_5Field;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 p_6Field;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 p_7Field;
        
        private TPozycjaUzytkownika[] p_8Field;
        
        /// <remarks/>
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        /// <remarks/>
        public TZakresDatOpcjonalnych P_2 {
            get {
                return this.p_2Field;
            }
            set {
                this.p_2Field = value;
            }
        }
        
        /// <remarks/>
        public TZakresDatSF P_3 {
            get {
                return this.p_3Field;
            }
            set {
                this.p_3Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }
        
        /// <remarks/>
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }
        
        /// <remarks/>
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public TPozycjaUzytkownika[] P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
    }
}
