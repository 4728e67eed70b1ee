namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaInformacjiDodatkowej
    {
        private TKwotaOkresInformacjiDodatkowej kwotaField;
        private TPozycjaUzytkownikaInformacjiDodatkowej[] pozycjaUzytkownikaField;
        private TKwotaOkresInformacjiDodatkowej pozostaleField;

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
        public TPozycjaUzytkownikaInformacjiDodatkowej[] PozycjaUzytkownika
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

        public TKwotaOkresInformacjiDodatkowej Pozostale
        {
            get
            {
                return this.pozostaleField;
            }
            set
            {
                this.pozostaleField = value;
            }
        }
    }
}
