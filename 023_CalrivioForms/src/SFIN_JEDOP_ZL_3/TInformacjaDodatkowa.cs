namespace Calrivio.Forms.SFIN_JEDOP_ZL_3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
        "SprawozdaniaFinansowe/")]
    public partial class TInformacjaDodatkowa {
        
        private string opisField;
        
        private TZalacznik plikField;
        
        /// <remarks/>
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <remarks/>
        public TZalacznik Plik {
            get {
                return this.plikField;
            }
            set {
                this.plikField = value;
            }
        }
    }
}
