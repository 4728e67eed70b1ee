namespace FenvoFen.Forms.TW1_5 {
    using System.Xml.Serialization;
    using FenvoFen.Forms.TW1_7.v1_11E;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class OpisDokumentuTyp {
        
        private string[] cIDField;
        
        private DataTyp[] dataField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        private DostepTyp[] dostepField;
        
        private GrupowanieTyp[] grupowanieField;
        
        private StatusTyp[] statusField;
        
        private RodzajDokumentuTyp[] rodzajDokumentuField;
        
        private RelacjaTyp[] relacjaField;
        
        private JezykTyp[] jezykField;
        
        private KwalifikacjaTyp[] kwalifikacjaField;
        
        private string[] opisDokumentuField;
        
        private string[] uprawnieniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CID")]
        public string[] CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DostepTyp[] Dostep {
            get {
                return this.dostepField;
            }
            set {
                this.dostepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public GrupowanieTyp[] Grupowanie {
            get {
                return this.grupowanieField;
            }
            set {
                this.grupowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public StatusTyp[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RodzajDokumentuTyp[] RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RelacjaTyp[] Relacja {
            get {
                return this.relacjaField;
            }
            set {
                this.relacjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public JezykTyp[] Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public KwalifikacjaTyp[] Kwalifikacja {
            get {
                return this.kwalifikacjaField;
            }
            set {
                this.kwalifikacjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Uprawnienia", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] Uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Osoba", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class OsobaTyp {
        
        private IdOsobyTyp idOsobyField;
        
        private string imieField;
        
        private string imieDrugieField;
        
        private NazwiskoTyp[] nazwiskoField;
        
        private AdresTyp adresField;
        
        private KontaktTyp kontaktField;
        
        /// <remarks/>
        public IdOsobyTyp IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        /// <remarks/>
        public string ImieDrugie {
            get {
                return this.imieDrugieField;
            }
            set {
                this.imieDrugieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public NazwiskoTyp[] Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class PodmiotTyp {
        
        private object itemField;
        
        private string typPodmiotuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Instytucja", typeof(InstytucjaTyp), Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
        [System.Xml.Serialization.XmlElementAttribute("Osoba", typeof(OsobaTyp), Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typPodmiotu {
            get {
                return this.typPodmiotuField;
            }
            set {
                this.typPodmiotuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Pracownik", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    public class PracownikTyp {
        
        private IdOsobyTyp idOsobyField;
        
        private string imieField;
        
        private NazwiskoTyp[] nazwiskoField;
        
        private KontaktTyp kontaktField;
        
        private string funkcjaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
        public IdOsobyTyp IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
        public NazwiskoTyp[] Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        /// <remarks/>
        public string Funkcja {
            get {
                return this.funkcjaField;
            }
            set {
                this.funkcjaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class RelacjaTyp {
        
        private IdentyfikatorTyp identyfikatorField;
        
        private RodzajRelacjiTyp rodzajRelacjiField;
        
        private string typInnejRelacjiField;
        
        /// <remarks/>
        public IdentyfikatorTyp Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        /// <remarks/>
        public RodzajRelacjiTyp RodzajRelacji {
            get {
                return this.rodzajRelacjiField;
            }
            set {
                this.rodzajRelacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typInnejRelacji {
            get {
                return this.typInnejRelacjiField;
            }
            set {
                this.typInnejRelacjiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class RodzajDokumentuTyp {
        
        private RodzajDokumentuTypKategoria kategoriaField;
        
        private string rodzajKategoriiField;
        
        /// <remarks/>
        public RodzajDokumentuTypKategoria Kategoria {
            get {
                return this.kategoriaField;
            }
            set {
                this.kategoriaField = value;
            }
        }
        
        /// <remarks/>
        public string RodzajKategorii {
            get {
                return this.rodzajKategoriiField;
            }
            set {
                this.rodzajKategoriiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class StatusTyp {
        
        private string rodzajStatusuField;
        
        private string wersjaStatusuField;
        
        private string opisWersjiField;
        
        /// <remarks/>
        public string RodzajStatusu {
            get {
                return this.rodzajStatusuField;
            }
            set {
                this.rodzajStatusuField = value;
            }
        }
        
        /// <remarks/>
        public string WersjaStatusu {
            get {
                return this.wersjaStatusuField;
            }
            set {
                this.wersjaStatusuField = value;
            }
        }
        
        /// <remarks/>
        public string OpisWersji {
            get {
                return this.opisWersjiField;
            }
            set {
                this.opisWersjiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/")]
    public class TAdresDaneKontaktowe : TAdresTelefon {
        
        private string emailField;
        
        private string skrytkaEPuapField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string SkrytkaEPuap {
            get {
                return this.skrytkaEPuapField;
            }
            set {
                this.skrytkaEPuapField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdresTelefon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdresDaneKontaktowe))]
    public class TAdresPolski {
        
        private TKodKraju kodKrajuField;
        
        private TAdresPolskiPodzialAdm podzialAdmField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string kodPocztowyField;
        
        /// <remarks/>
        public TAdresPolski() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        public TAdresPolskiPodzialAdm PodzialAdm {
            get {
                return this.podzialAdmField;
            }
            set {
                this.podzialAdmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/", AnonymousType=true)]
    public class TAdresPolskiPodzialAdm {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PelnyTERYT", typeof(TAdresPolskiPodzialAdmPelnyTERYT))]
        [System.Xml.Serialization.XmlElementAttribute("Opisowy", typeof(TAdresPolskiPodzialAdmOpisowy))]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/", AnonymousType=true)]
    public class TAdresPolskiPodzialAdmOpisowy {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        private string nazwaUlicyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/", AnonymousType=true)]
    public class TAdresPolskiPodzialAdmPelnyTERYT {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string kodGminyField;
        
        private string gminaField;
        
        private string kodMiejscowosciField;
        
        private string miejscowoscField;
        
        private TAdresPolskiPodzialAdmPelnyTERYTUlica ulicaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        public string KodGminy {
            get {
                return this.kodGminyField;
            }
            set {
                this.kodGminyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        public string KodMiejscowosci {
            get {
                return this.kodMiejscowosciField;
            }
            set {
                this.kodMiejscowosciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        public TAdresPolskiPodzialAdmPelnyTERYTUlica Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/", AnonymousType=true)]
    public class TAdresPolskiPodzialAdmPelnyTERYTUlica {
        
        private string kodUlicyField;
        
        private string nazwaUlicyField;
        
        /// <remarks/>
        public string KodUlicy {
            get {
                return this.kodUlicyField;
            }
            set {
                this.kodUlicyField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/", AnonymousType=true)]
    public class TAdresPolskiPodzialAdmUproszczonyTERYT {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string kodGminyField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        private string nazwaUlicyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        public string KodGminy {
            get {
                return this.kodGminyField;
            }
            set {
                this.kodGminyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAdresDaneKontaktowe))]
    public class TAdresTelefon : TAdresPolski {
        
        private string nrTelefonuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrTelefonu {
            get {
                return this.nrTelefonuField;
            }
            set {
                this.nrTelefonuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/")]
    public class TAdresZagraniczny {
        
        private TKodKraju kodKrajuField;
        
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/14/fenvoFen/Commons/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TDaneReferencyjneTW1))]
    public class TDaneReferencyjneTW {
        
        private string sygnaturaField;
        
        private System.DateTime dataWystawieniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Sygnatura {
            get {
                return this.sygnaturaField;
            }
            set {
                this.sygnaturaField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/06/15/10693/")]
    public class TDaneReferencyjneTW1 : TDaneReferencyjneTW {
        
        private sbyte rodzajDokumentuField;
        
        private TDaneReferencyjneTW1DTW dTWField;
        
        private TDaneReferencyjneTW1Adnotacja adnotacjaField;
        
        /// <remarks/>
        public sbyte RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public TDaneReferencyjneTW1DTW DTW {
            get {
                return this.dTWField;
            }
            set {
                this.dTWField = value;
            }
        }
        
        /// <remarks/>
        public TDaneReferencyjneTW1Adnotacja Adnotacja {
            get {
                return this.adnotacjaField;
            }
            set {
                this.adnotacjaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/06/15/10693/", AnonymousType=true)]
    public class TDaneReferencyjneTW1Adnotacja {
        
        private System.DateTime dataWystawieniaPonownegoTWField;
        
        private string nazwaWierzycielaField;
        
        private string sygnaturaPostanowieniaField;
        
        private System.DateTime dataWydaniaPostanowieniaField;
        
        private sbyte rodzajUtraconegoDokumentuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystawieniaPonownegoTW {
            get {
                return this.dataWystawieniaPonownegoTWField;
            }
            set {
                this.dataWystawieniaPonownegoTWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaWierzyciela {
            get {
                return this.nazwaWierzycielaField;
            }
            set {
                this.nazwaWierzycielaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SygnaturaPostanowienia {
            get {
                return this.sygnaturaPostanowieniaField;
            }
            set {
                this.sygnaturaPostanowieniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaPostanowienia {
            get {
                return this.dataWydaniaPostanowieniaField;
            }
            set {
                this.dataWydaniaPostanowieniaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte RodzajUtraconegoDokumentu {
            get {
                return this.rodzajUtraconegoDokumentuField;
            }
            set {
                this.rodzajUtraconegoDokumentuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/06/15/10693/", AnonymousType=true)]
    public class TDaneReferencyjneTW1DTW {
        
        private TPierwotnyTW pierwotnyTWField;
        
        private string numerPorzadkowyField;
        
        private sbyte celWydaniaField;
        
        private System.DateTime dataWydaniaDalszegoTWField;
        
        private sbyte dotyczyDokumentuField;
        
        private decimal kosztyEgzekucyjneField;
        
        /// <remarks/>
        public TPierwotnyTW PierwotnyTW {
            get {
                return this.pierwotnyTWField;
            }
            set {
                this.pierwotnyTWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumerPorzadkowy {
            get {
                return this.numerPorzadkowyField;
            }
            set {
                this.numerPorzadkowyField = value;
            }
        }
        
        /// <remarks/>
        public sbyte CelWydania {
            get {
                return this.celWydaniaField;
            }
            set {
                this.celWydaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaDalszegoTW {
            get {
                return this.dataWydaniaDalszegoTWField;
            }
            set {
                this.dataWydaniaDalszegoTWField = value;
            }
        }
        
        /// <remarks/>
        public sbyte DotyczyDokumentu {
            get {
                return this.dotyczyDokumentuField;
            }
            set {
                this.dotyczyDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public decimal KosztyEgzekucyjne {
            get {
                return this.kosztyEgzekucyjneField;
            }
            set {
                this.kosztyEgzekucyjneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/06/15/10693/")]
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2021/06/15/10693/", IsNullable=false)]
    public class TDokument {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private DaneDokumentuTyp daneDokumentuField;
        
        private TTrescDokumentu trescDokumentuField;
        
        /// <remarks/>
        public OpisDokumentuTyp OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public DaneDokumentuTyp DaneDokumentu {
            get {
                return this.daneDokumentuField;
            }
            set {
                this.daneDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public TTrescDokumentu TrescDokumentu {
            get {
                return this.trescDokumentuField;
            }
            set {
                this.trescDokumentuField = value;
            }
        }
    }
}
