namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaSprawozdania : TKwotyPozycji
    {
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajacaField;

        [XmlElement("PozycjaUszczegolawiajaca")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca
        {
            get
            {
                return this.pozycjaUszczegolawiajacaField;
            }
            set
            {
                this.pozycjaUszczegolawiajacaField = value;
            }
        }
    }
}
