namespace Calrivio.Forms.SFIN_JEDOP_ZL_2 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOr" +
        "ganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp {
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 p_1Field;
        
        private TZakresDatOpcjonalnych p_2Field;
        
        private TZakresDatSF p_3Field;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 p_4Field;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 p_5Field;
        
        private TPozycjaUzytkownika[] p_6Field;
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }

        public TZakresDatOpcjonalnych P_2 {
            get {
                return this.p_2Field;
            }
            set {
                this.p_2Field = value;
            }
        }

        public TZakresDatSF P_3 {
            get {
                return this.p_3Field;
            }
            set {
                this.p_3Field = value;
            }
        }

        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }

        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        public TPozycjaUzytkownika[] P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
    }
}
