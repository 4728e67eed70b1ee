namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaInformacjiDodatkowej2
    {
        private TKwotaOkresInformacjiDodatkowej kwotaField;
        private TKwotaOkresUzytkownikaInformacjiDodatkowej[] pozycjaUzytkownikaField;

        public TKwotaOkresInformacjiDodatkowej Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }

        [XmlElement("PozycjaUzytkownika")]
        public TKwotaOkresUzytkownikaInformacjiDodatkowej[] PozycjaUzytkownika
        {
            get
            {
                return this.pozycjaUzytkownikaField;
            }
            set
            {
                this.pozycjaUzytkownikaField = value;
            }
        }
    }
}
