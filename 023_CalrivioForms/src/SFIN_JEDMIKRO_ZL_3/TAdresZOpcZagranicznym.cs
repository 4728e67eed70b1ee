namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TAdresZOpcZagranicznym {
        
        private TAdresPolski adresField;
        
        private TAdresZagraniczny adresPrzedsiebiorcyZagranicznegoField;
        
        public TAdresPolski Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public TAdresZagraniczny AdresPrzedsiebiorcyZagranicznego {
            get {
                return this.adresPrzedsiebiorcyZagranicznegoField;
            }
            set {
                this.adresPrzedsiebiorcyZagranicznegoField = value;
            }
        }
    }
}
