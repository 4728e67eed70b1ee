using System;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public partial class TAdresZOpcZagranicznym
    {
        private TAdresPolski2 adresField;

        private TAdresZagraniczny2 adresPrzedsiebiorcyZagranicznegoField;

        public TAdresPolski2 Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        public TAdresZagraniczny2 AdresPrzedsiebiorcyZagranicznego
        {
            get
            {
                return this.adresPrzedsiebiorcyZagranicznegoField;
            }
            set
            {
                this.adresPrzedsiebiorcyZagranicznegoField = value;
            }
        }
    }
}
