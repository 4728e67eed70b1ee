namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2 {
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definic" +
        "jeTypySprawozdaniaFinansowe/")]
    public class TAdresZOpcZagranicznym {
        
        private TAdresPolski2 adresField;
        
        private TAdresZagraniczny2 adresPrzedsiebiorcyZagranicznegoField;

        public TAdresPolski2 Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public TAdresZagraniczny2 AdresPrzedsiebiorcyZagranicznego {
            get {
                return this.adresPrzedsiebiorcyZagranicznegoField;
            }
            set {
                this.adresPrzedsiebiorcyZagranicznegoField = value;
            }
        }
    }
}
