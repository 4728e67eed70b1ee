namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotyPozycjiSprawozdania
    {

        private string nazwaPozycjiField;

        private TKwotyPozycji kwotyPozycjiField;

        private TKwotyPozycjiSprawozdania[] podpozycjaField;

        public TKwotyPozycjiSprawozdania()
        {
        }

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

        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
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
