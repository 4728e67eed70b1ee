namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13820/")]
    public class TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikro {
        
        private TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikroP_1 p_1Field;
        
        private TZakresDatOpcjonalnych p_2Field;
        
        private TZakresDatSF p_3Field;
        
        private string p_4Field;
        
        private TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikroP_5 p_5Field;
        
        private TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikroP_6 p_6Field;
        
        private TPozycjaUzytkownika[] p_7Field;
        
        /// <remarks/>
        public TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikroP_1 P_1 {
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
        public string P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }
        
        /// <remarks/>
        public TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikroP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }
        
        /// <remarks/>
        public TTrescDokumentuJednostkaMikroInformacjeOgolneJednostkaMikroP_6 P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public TPozycjaUzytkownika[] P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
    }
}
