using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/JednostkaMikroStruktury")]
    public partial class RZiSJednostkaMikroG : TKwotyPozycji
    {
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania g_IField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania g_IIField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania G_I
        {
            get
            {
                return this.g_IField;
            }
            set
            {
                this.g_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public TPozycjaSprawozdania G_II
        {
            get
            {
                return this.g_IIField;
            }
            set
            {
                this.g_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}
