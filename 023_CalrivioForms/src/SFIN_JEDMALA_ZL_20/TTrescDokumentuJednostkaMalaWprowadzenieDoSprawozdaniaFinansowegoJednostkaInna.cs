namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13818/")]
    public class TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        private TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 p_1Field;
        
        private TZakresDatOpcjonalnych p_2Field;
        
        private TZakresDatSF p_3Field;
        
        private sbyte p_4Field;
        
        private TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 p_5Field;
        
        private TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 p_6Field;
        
        private TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 p_7Field;
        
        private decimal p_8Field;
        
        private sbyte p_9Field;
        
        private TPozycjaUzytkownika[] p_10Field;
        
        private string p_11Field;
        
        public TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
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
        
        public sbyte P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }
        
        public TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }
        
        public TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        public TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        public decimal P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_10")]
        public TPozycjaUzytkownika[] P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
    }
}
