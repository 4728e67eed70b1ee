namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania
    {
        private string kodSystemowyField;
        private string wersjaSchemyField;
        private string valueField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania()
        {
            this.kodSystemowyField = "SFJINZ (2)";
            this.wersjaSchemyField = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
