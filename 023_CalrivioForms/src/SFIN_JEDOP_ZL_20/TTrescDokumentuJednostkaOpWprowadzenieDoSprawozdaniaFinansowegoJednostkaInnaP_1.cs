namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/", AnonymousType=true)]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 {
        
        private TNazwaSiedziba p_1AField;
        
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1P_1B p_1BField;
        
        private object[] p_1CField;
        
        private string p_1DField;
        
        private string p_1EField;
        
        /// <remarks/>
        public TNazwaSiedziba P_1A {
            get {
                return this.p_1AField;
            }
            set {
                this.p_1AField = value;
            }
        }
        
        /// <remarks/>
        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1P_1B P_1B {
            get {
                return this.p_1BField;
            }
            set {
                this.p_1BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", typeof(PodklasyPKD_Type1), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD2007", typeof(PodklasyPKD_Type), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/", IsNullable=false)]
        public object[] P_1C {
            get {
                return this.p_1CField;
            }
            set {
                this.p_1CField = value;
            }
        }
        
        /// <remarks/>
        public string P_1D {
            get {
                return this.p_1DField;
            }
            set {
                this.p_1DField = value;
            }
        }
        
        /// <remarks/>
        public string P_1E {
            get {
                return this.p_1EField;
            }
            set {
                this.p_1EField = value;
            }
        }
    }
}
