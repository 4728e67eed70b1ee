namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych", AnonymousType=true)]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
    
        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 p_1Field;

        private TZakresDatOpcjonalnych p_2Field;

        private TZakresDatSF p_3Field;

        private bool p_4Field;

        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 p_5Field;

        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 p_6Field;

        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 p_7Field;

        private TPozycjaUzytkownika[] p_8Field;

        private string p_9Field;

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna() {
        }

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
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

        public bool P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public TPozycjaUzytkownika[] P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }

        public string P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
    }
}
