namespace FenvoFen.Forms.TW1_7.v1_10E {
    using System.Xml.Serialization;
    using TKodKraju = FenvoFen.Forms.TW1_5.TKodKraju;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdmId2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdmId8 {
        
        private object[] obowiazkoweIDField;
        
        private string calriVioField;
        
        private TNumerIdInny numerIdInnyField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NIP", typeof(TAdmId8NIP), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("REGON", typeof(TAdmId8REGON), IsNullable=false)]
        public object[] ObowiazkoweID {
            get {
                return this.obowiazkoweIDField;
            }
            set {
                this.obowiazkoweIDField = value;
            }
        }
        
        public string CALRIVIO {
            get {
                return this.calriVioField;
            }
            set {
                this.calriVioField = value;
            }
        }
        
        public TNumerIdInny NumerIdInny {
            get {
                return this.numerIdInnyField;
            }
            set {
                this.numerIdInnyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdmId8NIP {
        
        private string typField;
        
        private string valueField;
        
        public TAdmId8NIP() {
            this.typField = "PNIP";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdmId8REGON {
        
        private string typField;
        
        private string valueField;
        
        public TAdmId8REGON() {
            this.typField = "PREGON";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdres {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPolski", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagraniczny", typeof(TAdresZagraniczny))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresDaneKontaktowe : TAdresTelefon {
        
        private string emailField;
        
        private string skrytkaEPuapField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string SkrytkaEPuap {
            get {
                return this.skrytkaEPuapField;
            }
            set {
                this.skrytkaEPuapField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdresDaneKontaktowe))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdresTelefon))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresPolski {
        
        private TKodKraju kodKrajuField;
        
        private TAdresPolskiPodzialAdm podzialAdmField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string kodPocztowyField;
        
        public TAdresPolski() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        public TAdresPolskiPodzialAdm PodzialAdm {
            get {
                return this.podzialAdmField;
            }
            set {
                this.podzialAdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresPolskiPodzialAdm {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Opisowy", typeof(TAdresPolskiPodzialAdmOpisowy))]
        [System.Xml.Serialization.XmlElementAttribute("PelnyTERYT", typeof(TAdresPolskiPodzialAdmPelnyTERYT))]
        [System.Xml.Serialization.XmlElementAttribute("UproszczonyTERYT", typeof(TAdresPolskiPodzialAdmUproszczonyTERYT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresPolskiPodzialAdmOpisowy {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        private string nazwaUlicyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaUlicy {
            get {
                return this.nazwaUlicyField;
            }
            set {
                this.nazwaUlicyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresPolskiPodzialAdmPelnyTERYT {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string kodGminyField;
        
        private string gminaField;
        
        private string kodMiejscowosciField;
        
        private string miejscowoscField;
        
        private TAdresPolskiPodzialAdmPelnyTERYTUlica ulicaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        public string KodGminy {
            get {
                return this.kodGminyField;
            }
            set {
                this.kodGminyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        public string KodMiejscowosci {
            get {
                return this.kodMiejscowosciField;
            }
            set {
                this.kodMiejscowosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        public TAdresPolskiPodzialAdmPelnyTERYTUlica Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresPolskiPodzialAdmPelnyTERYTUlica {
        
        private string kodUlicyField;
        
        private string nazwaUlicyField;
        
        public string KodUlicy {
            get {
                return this.kodUlicyField;
            }
            set {
                this.kodUlicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaUlicy {
            get {
                return this.nazwaUlicyField;
            }
            set {
                this.nazwaUlicyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresPolskiPodzialAdmUproszczonyTERYT {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string kodGminyField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        private string nazwaUlicyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        public string KodGminy {
            get {
                return this.kodGminyField;
            }
            set {
                this.kodGminyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaUlicy {
            get {
                return this.nazwaUlicyField;
            }
            set {
                this.nazwaUlicyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdresDaneKontaktowe))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresTelefon : TAdresPolski {
        
        private TNumerTelefonu nrTelefonuField;
        
        public TNumerTelefonu NrTelefonu {
            get {
                return this.nrTelefonuField;
            }
            set {
                this.nrTelefonuField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdresZagraniczny {
        
        private TKodKraju kodKrajuField;
        
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TDaneReferencyjneTW1))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TDaneReferencyjneTW {
        
        private string sygnaturaField;
        
        private System.DateTime dataWystawieniaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Sygnatura {
            get {
                return this.sygnaturaField;
            }
            set {
                this.sygnaturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystawienia {
            get {
                return this.dataWystawieniaField;
            }
            set {
                this.dataWystawieniaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TDaneReferencyjneTW1 : TDaneReferencyjneTW {
        
        private TDaneReferencyjneTW1RodzajDokumentu rodzajDokumentuField;
        
        public TDaneReferencyjneTW1RodzajDokumentu RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentu {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Adnotacja", typeof(TDaneReferencyjneTW1RodzajDokumentuAdnotacja))]
        [System.Xml.Serialization.XmlElementAttribute("DTW", typeof(TDaneReferencyjneTW1RodzajDokumentuDTW))]
        [System.Xml.Serialization.XmlElementAttribute("TW", typeof(TDaneReferencyjneTW1RodzajDokumentuTW))]
        [System.Xml.Serialization.XmlElementAttribute("ZTW", typeof(TDaneReferencyjneTW1RodzajDokumentuZTW))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuAdnotacja {
        
        private sbyte rodzajUtraconegoDokumentuField;
        
        private System.DateTime dataWystawieniaPonownegoTWField;
        
        private string nazwaWierzycielaField;
        
        private string sygnaturaPostanowieniaField;
        
        private System.DateTime dataWydaniaPostanowieniaField;
        
        private TDaneReferencyjneTW1RodzajDokumentuAdnotacjaPierwszyDokumentWSprawiePTW pierwszyDokumentWSprawiePTWField;
        
        public sbyte RodzajUtraconegoDokumentu {
            get {
                return this.rodzajUtraconegoDokumentuField;
            }
            set {
                this.rodzajUtraconegoDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystawieniaPonownegoTW {
            get {
                return this.dataWystawieniaPonownegoTWField;
            }
            set {
                this.dataWystawieniaPonownegoTWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaWierzyciela {
            get {
                return this.nazwaWierzycielaField;
            }
            set {
                this.nazwaWierzycielaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SygnaturaPostanowienia {
            get {
                return this.sygnaturaPostanowieniaField;
            }
            set {
                this.sygnaturaPostanowieniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaPostanowienia {
            get {
                return this.dataWydaniaPostanowieniaField;
            }
            set {
                this.dataWydaniaPostanowieniaField = value;
            }
        }
        
        public TDaneReferencyjneTW1RodzajDokumentuAdnotacjaPierwszyDokumentWSprawiePTW PierwszyDokumentWSprawiePTW {
            get {
                return this.pierwszyDokumentWSprawiePTWField;
            }
            set {
                this.pierwszyDokumentWSprawiePTWField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuAdnotacjaPierwszyDokumentWSprawiePTW {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PierwszyDokumentPozaSystemem", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("PierwszyDokumentWSystemie", typeof(TDaneReferencyjneTW1RodzajDokumentuAdnotacjaPierwszyDokumentWSprawiePTWPierwszyDokumentWSystemie))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuAdnotacjaPierwszyDokumentWSprawiePTWPierwszyDokumentWSystemie {
        
        private sbyte rodzajPierwszegoDokumentuField;
        
        private string nrRefPierwszegoDokumentuField;
        
        public TDaneReferencyjneTW1RodzajDokumentuAdnotacjaPierwszyDokumentWSprawiePTWPierwszyDokumentWSystemie() {
            this.rodzajPierwszegoDokumentuField = ((sbyte)(1));
        }
        
        public sbyte RodzajPierwszegoDokumentu {
            get {
                return this.rodzajPierwszegoDokumentuField;
            }
            set {
                this.rodzajPierwszegoDokumentuField = value;
            }
        }
        
        public string NrRefPierwszegoDokumentu {
            get {
                return this.nrRefPierwszegoDokumentuField;
            }
            set {
                this.nrRefPierwszegoDokumentuField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTW {
        
        private TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentu dotyczyDokumentuField;
        
        private string numerPorzadkowyField;
        
        private System.DateTime dataWydaniaDalszegoTWField;
        
        private TDaneReferencyjneTW1RodzajDokumentuDTWCelWydania celWydaniaField;
        
        public TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentu DotyczyDokumentu {
            get {
                return this.dotyczyDokumentuField;
            }
            set {
                this.dotyczyDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumerPorzadkowy {
            get {
                return this.numerPorzadkowyField;
            }
            set {
                this.numerPorzadkowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaDalszegoTW {
            get {
                return this.dataWydaniaDalszegoTWField;
            }
            set {
                this.dataWydaniaDalszegoTWField = value;
            }
        }
        
        public TDaneReferencyjneTW1RodzajDokumentuDTWCelWydania CelWydania {
            get {
                return this.celWydaniaField;
            }
            set {
                this.celWydaniaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWCelWydania {
        
        private object itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("HipotekaPrzymusowa", typeof(TDaneReferencyjneTW1RodzajDokumentuDTWCelWydaniaHipotekaPrzymusowa))]
        [System.Xml.Serialization.XmlElementAttribute("PonowneWszczecie", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("ProwadzenieEgzekucji", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWCelWydaniaHipotekaPrzymusowa {
        
        private decimal kosztyEgzekucyjneField;
        
        public decimal KosztyEgzekucyjne {
            get {
                return this.kosztyEgzekucyjneField;
            }
            set {
                this.kosztyEgzekucyjneField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentu {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DalszyTW", typeof(TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTW))]
        [System.Xml.Serialization.XmlElementAttribute("DalszyZTW", typeof(TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyZTW))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTW {
        
        private TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTWPierwszyDokumentWSprawieDTW pierwszyDokumentWSprawieDTWField;
        
        public TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTWPierwszyDokumentWSprawieDTW PierwszyDokumentWSprawieDTW {
            get {
                return this.pierwszyDokumentWSprawieDTWField;
            }
            set {
                this.pierwszyDokumentWSprawieDTWField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTWPierwszyDokumentWSprawieDTW {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BrakPierwszegoDokumentu", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("PierwszyDokumentPozaSystemem", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("PierwszyDokumentWSystemie", typeof(TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTWPierwszyDokumentWSprawieDTWPierwszyDokumentWSystemie))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/")]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyTWPierwszyDokumentWSprawieDTWPierwszyDokumentWSystemie {
        
        private sbyte rodzajPierwszegoDokumentuField;
        
        private string nrRefPierwszegoDokumentuField;
        
        public sbyte RodzajPierwszegoDokumentu {
            get {
                return this.rodzajPierwszegoDokumentuField;
            }
            set {
                this.rodzajPierwszegoDokumentuField = value;
            }
        }
        
        public string NrRefPierwszegoDokumentu {
            get {
                return this.nrRefPierwszegoDokumentuField;
            }
            set {
                this.nrRefPierwszegoDokumentuField = value;
            }
        }
    }
}
