namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowej
    {
        private bool kwotaBFieldSpecified;
        private decimal kwotaCField;
        private bool kwotaCFieldSpecified;
        private decimal kwotaAField;
        private decimal kwotaBField;

        [XmlIgnore]
        public bool KwotaBSpecified
        {
            get
            {
                return this.kwotaBFieldSpecified;
            }
            set
            {
                this.kwotaBFieldSpecified = value;
            }
        }

        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        public decimal KwotaC
        {
            get
            {
                return this.kwotaCField;
            }
            set
            {
                this.kwotaCField = value;
            }
        }

        [XmlIgnore]
        public bool KwotaCSpecified
        {
            get
            {
                return this.kwotaCFieldSpecified;
            }
            set
            {
                this.kwotaCFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowejZPodstawaPrawna
    {
        private TKwotaInformacjiDodatkowej kwotaField;
        private TPodstawaPrawna podstawaPrawnaField;

        public TKwotaInformacjiDodatkowej Kwota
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

        public TPodstawaPrawna PodstawaPrawna
        {
            get
            {
                return this.podstawaPrawnaField;
            }
            set
            {
                this.podstawaPrawnaField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkres
    {
        private bool rpFieldSpecified;
        private decimal rbField;
        private decimal rpField;

        [XmlIgnore]
        public bool RPSpecified
        {
            get
            {
                return this.rpFieldSpecified;
            }
            set
            {
                this.rpFieldSpecified = value;
            }
        }

        public decimal RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }

        public decimal RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkresInformacjiDodatkowej
    {
        private TKwotaInformacjiDodatkowej rbField;
        private TKwotaInformacjiDodatkowej rpField;

        public TKwotaInformacjiDodatkowej RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }

        public TKwotaInformacjiDodatkowej RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
        private TKwotaInformacjiDodatkowejZPodstawaPrawna rbField;
        private TKwotaInformacjiDodatkowej rpField;

        public TKwotaInformacjiDodatkowejZPodstawaPrawna RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }

        public TKwotaInformacjiDodatkowej RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkresUzytkownikaInformacjiDodatkowej
    {
        private string nazwaPozycjiField;
        private TKwotaOkresInformacjiDodatkowej kwotyField;
        private TKwotaOkresUzytkownikaInformacjiDodatkowej[] podpozycjaField;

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

        public TKwotaOkresInformacjiDodatkowej Kwoty
        {
            get
            {
                return this.kwotyField;
            }
            set
            {
                this.kwotyField = value;
            }
        }

        [XmlElement("Podpozycja")]
        public TKwotaOkresUzytkownikaInformacjiDodatkowej[] Podpozycja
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

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlInclude(typeof(TPozycjaSprawozdania))]
    public class TKwotyPozycji
    {
        private bool kwotaB1FieldSpecified;
        private decimal kwotaB1Field;
        private decimal kwotaAField;
        private decimal kwotaBField;

        [XmlIgnore]
        public bool KwotaB1Specified
        {
            get
            {
                return this.kwotaB1FieldSpecified;
            }
            set
            {
                this.kwotaB1FieldSpecified = value;
            }
        }

        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlInclude(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach)), XmlInclude(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych))]
    public class TNaglowekSprawozdaniaFinansowego
    {
        private DateTime okresOdField;
        private DateTime okresDoField;
        private DateTime dataSporzadzeniaField;

        [XmlElement(DataType="date")]
        public DateTime OkresOd
        {
            get
            {
                return this.okresOdField;
            }
            set
            {
                this.okresOdField = value;
            }
        }

        [XmlElement(DataType="date")]
        public DateTime OkresDo
        {
            get
            {
                return this.okresDoField;
            }
            set
            {
                this.okresDoField = value;
            }
        }

        [XmlElement(DataType="date")]
        public DateTime DataSporzadzenia
        {
            get
            {
                return this.dataSporzadzeniaField;
            }
            set
            {
                this.dataSporzadzeniaField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach : TNaglowekSprawozdaniaFinansowego
    {
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania kodSprawozdaniaField;
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachWariantSprawozdania wariantSprawozdaniaField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania KodSprawozdania
        {
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachWariantSprawozdania WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania
    {
        private string kodSystemowyField;
        private string wersjaSchemyField;
        private string valueField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania()
        {
            this.kodSystemowyField = av.mt(2056966403);
            this.wersjaSchemyField = av.mt(2056961636);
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

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych : TNaglowekSprawozdaniaFinansowego
    {
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania kodSprawozdaniaField;
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania wariantSprawozdaniaField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania KodSprawozdania
        {
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania
    {
        private string kodSystemowyField;
        private string wersjaSchemyField;
        private string valueField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania()
        {
            this.kodSystemowyField = av.mt(2056968161);
            this.wersjaSchemyField = av.mt(2056961636);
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

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TNazwaSiedziba
    {
        private string nazwaFirmyField;
        private TSiedziba siedzibaField;

        public string NazwaFirmy
        {
            get
            {
                return this.nazwaFirmyField;
            }
            set
            {
                this.nazwaFirmyField = value;
            }
        }

        public TSiedziba Siedziba
        {
            get
            {
                return this.siedzibaField;
            }
            set
            {
                this.siedzibaField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TPodstawaPrawna
    {
        private string artField;
        private string ustField;
        private string pktField;
        private string litField;

        public string Art
        {
            get
            {
                return this.artField;
            }
            set
            {
                this.artField = value;
            }
        }

        public string Ust
        {
            get
            {
                return this.ustField;
            }
            set
            {
                this.ustField = value;
            }
        }

        public string Pkt
        {
            get
            {
                return this.pktField;
            }
            set
            {
                this.pktField = value;
            }
        }

        public string Lit
        {
            get
            {
                return this.litField;
            }
            set
            {
                this.litField = value;
            }
        }
    }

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

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaUzytkownika
    {
        private string nazwaPozycjiField;
        private string[] opisField;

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

        [XmlElement("Opis")]
        public string[] Opis
        {
            get
            {
                return this.opisField;
            }
            set
            {
                this.opisField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaUzytkownikaInformacjiDodatkowej
    {
        private string nazwaPozycjiField;
        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;
        private TPozycjaUzytkownikaInformacjiDodatkowej[] podpozycjaField;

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

        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty
        {
            get
            {
                return this.kwotyField;
            }
            set
            {
                this.kwotyField = value;
            }
        }

        [XmlElement("Podpozycja")]
        public TPozycjaUzytkownikaInformacjiDodatkowej[] Podpozycja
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

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TSiedziba
    {
        private string wojewodztwoField;
        private string powiatField;
        private string gminaField;
        private string miejscowoscField;

        [XmlElement(DataType="token")]
        public string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Gmina
        {
            get
            {
                return this.gminaField;
            }
            set
            {
                this.gminaField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TZakresDatOpcjonalnych
    {
        private DateTime dataOdField;
        private object itemField;

        [XmlElement(DataType="date")]
        public DateTime DataOd
        {
            get
            {
                return this.dataOdField;
            }
            set
            {
                this.dataOdField = value;
            }
        }

        [XmlElement("DataDoOpis", typeof(string)), XmlElement("DataDo", typeof(DateTime), DataType="date")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TZakresDatSF
    {
        private DateTime dataOdField;
        private DateTime dataDoField;

        [XmlElement(DataType="date")]
        public DateTime DataOd
        {
            get
            {
                return this.dataOdField;
            }
            set
            {
                this.dataOdField = value;
            }
        }

        [XmlElement(DataType="date")]
        public DateTime DataDo
        {
            get
            {
                return this.dataDoField;
            }
            set
            {
                this.dataDoField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TZalacznik
    {
        private string nazwaField;
        private byte[] zawartoscField;

        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                this.nazwaField = value;
            }
        }

        [XmlElement(DataType="base64Binary")]
        public byte[] Zawartosc
        {
            get
            {
                return this.zawartoscField;
            }
            set
            {
                this.zawartoscField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInna
    {
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        private ZestZmianWKapitaleJednostkaInnaI iField;
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        private ZestZmianWKapitaleJednostkaInnaIA iaField;
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        private TPozycjaSprawozdania iiField;
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        private TPozycjaSprawozdania iIIField;
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;

        [XmlElement("PozycjaUszczegolawiajaca_1")]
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

        public ZestZmianWKapitaleJednostkaInnaI I
        {
            get
            {
                return this.iField;
            }
            set
            {
                this.iField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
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

        public ZestZmianWKapitaleJednostkaInnaIA IA
        {
            get
            {
                return this.iaField;
            }
            set
            {
                this.iaField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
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

        public TPozycjaSprawozdania II
        {
            get
            {
                return this.iiField;
            }
            set
            {
                this.iiField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }

        public TPozycjaSprawozdania III
        {
            get
            {
                return this.iIIField;
            }
            set
            {
                this.iIIField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_5
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }
    }
}
