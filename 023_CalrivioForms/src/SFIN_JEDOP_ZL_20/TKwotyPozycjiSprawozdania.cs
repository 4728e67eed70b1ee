namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    public class TKwotyPozycjiSprawozdania
    {
        private string nazwaPozycjiField;
        private TKwotyPozycji kwotyPozycjiField;
        private TKwotyPozycjiSprawozdania[] podpozycjaField;

        public string NazwaPozycji
        {
            get
            {
                return this.nazwaPozycjiField;
            }
            set
            {
                this.nazwaPozycjiField = value;
            }
        }

        public TKwotyPozycji KwotyPozycji
        {
            get
            {
                return this.kwotyPozycjiField;
            }
            set
            {
                this.kwotyPozycjiField = value;
            }
        }

        [XmlElement("Podpozycja")]
        public TKwotyPozycjiSprawozdania[] Podpozycja
        {
            get
            {
                return this.podpozycjaField;
            }
            set
            {
                this.podpozycjaField = value;
            }
        }
    }
}
