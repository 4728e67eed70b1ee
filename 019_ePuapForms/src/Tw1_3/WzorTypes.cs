/*
 * Maps the version 3 enforcement-title XML onto classes for XmlSerializer. TrescDokumentuTyp1
 * holds a TWniosek, which holds a header and the TW-1 body, and that body splits into reference
 * data, the obligated party, the claim, the creditor and an acknowledgement. Persons and addresses
 * nested in those parts reuse shared types such as TOsobaFizyczna and TAdresPolski, and a few
 * types come from the Tw1_2 namespace. A choice between elements is an object or object[] member
 * whose element name comes from its runtime type or from a parallel choice-identifier member. An
 * optional value-typed member has a companion Specified flag that must be true for the value to be
 * written.
 */
namespace ePuap.Forms.Tw1_3 {
    // The form types of the enforcement title (TW-1) version 3 that the document classes and the
    // schema transforms use, in the form's own namespace.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrescDokumentuTyp", Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TrescDokumentuTyp1 {

        /// <summary>
        /// The TypeName maps this class to the schema type TrescDokumentuTyp, so the trailing 1 in
        /// the class name never appears in the XML.
        /// </summary>
        public TWniosek Wniosek { get; set; }

        /// <summary>
        /// Written as a Zalaczniki wrapper in the structure namespace holding one Zalacznik element
        /// per entry; a null array omits the wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Zalacznik", IsNullable=false)]
        public ePuap.Forms.Tw1_2.ZalacznikTyp[] Zalaczniki { get; set; }

        /// <summary>
        /// Written as an attribute only when rodzajSpecified is true; when the serializer reads the
        /// attribute it sets the flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajTyp rodzaj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajSpecified { get; set; }

        /// <summary>
        /// A plain string attribute that is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kodowanieTyp kodowanie { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TWniosek {

        public TNaglowek Naglowek { get; set; }

        /// <summary>
        /// C# identifiers cannot contain a hyphen, so the element name TW-1 is given here while the
        /// property is TW1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TW-1")]
        public TTW1 TW1 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaglowek {

        /// <summary>
        /// The class has no members, so a non-null KodFormularza is written as an empty element and
        /// a null one is left out.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// A byte has no Specified flag, so WariantFormularza is always written, as 0 when never
        /// set.
        /// </summary>
        public byte WariantFormularza { get; set; }

        /// <summary>
        /// A new TNaglowek holds 0 here, which is no member of TKodUS, so KodUrzedu must be given a
        /// defined member before the header is serialized.
        /// </summary>
        public TKodUS KodUrzedu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaglowekKodFormularza {
    }

    /// <summary>
    /// Office codes are stored as 9 followed by the code's digits, as in version 2; Item, the empty code, is 9.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public enum TKodUS {
        /// <summary>
        /// XmlEnum with an empty name writes Item as empty element text and reads empty text back
        /// as Item.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item = 9,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public enum TKodKraju {
        /// <summary>
        /// PL is the only member and also the default 0, so every unset KodKraju is written as PL.
        /// </summary>
        PL,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TTW1 {

        /// <summary>
        /// XmlSerializer writes members in declaration order, so reordering these five properties
        /// reorders the elements inside TW-1.
        /// </summary>
        public TDaneReferencyjne DaneReferencyjne { get; set; }

        public TZobowiazany Zobowiazany { get; set; }

        public TNaleznosc Naleznosc { get; set; }

        public TTW1Wierzyciel Wierzyciel { get; set; }

        public TTW1Pouczenie Pouczenie { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TDaneReferencyjne {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Sygnatura { get; set; }

        /// <summary>
        /// The date data type writes only the date part, so any time of day is dropped; with no
        /// Specified flag the element is always written, as the minimum date when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystawienia { get; set; }

        /// <summary>
        /// A value type without a Specified flag, so it is always written, as 0 by default.
        /// </summary>
        public sbyte RodzajDokumentu { get; set; }

        /// <summary>
        /// DalszyTW is written only when non-null; when it is present, its CelWydania is always
        /// written as well.
        /// </summary>
        public TDaneReferencyjneDalszyTW DalszyTW { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Adnotacja { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TDaneReferencyjneDalszyTW {

        public sbyte CelWydania { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerPorzadkowy { get; set; }

        /// <summary>
        /// Written only when KosztyEgzekucyjneSpecified is true; a value set without the flag is
        /// silently left out.
        /// </summary>
        public decimal KosztyEgzekucyjne { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KosztyEgzekucyjneSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TTW1Wierzyciel {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StanowiskoSluzbowe { get; set; }

        /// <summary>
        /// A plain TAdresPolski, so unlike a person's Adres the creditor's address offers no
        /// foreign alternative.
        /// </summary>
        public TAdresPolski Adres { get; set; }

        public string NIP { get; set; }

        public string REGON { get; set; }

        public TTW1WierzycielBeneficjent Beneficjent { get; set; }

        /// <summary>
        /// An enum with one member and no Specified flag, so this element is always written with
        /// that member's name as its text; Pouczenie below behaves the same way.
        /// </summary>
        public TTW1WierzycielWniosekOWszczecie WniosekOWszczecie { get; set; }

        /// <summary>
        /// An attribute on the Wierzyciel element rather than a child element; a null value omits
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodWierzyciela { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TTW1WierzycielBeneficjent {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwa { get; set; }

        public TAdresPolski Adres { get; set; }

        public string NrRachunkuPL { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public enum TTW1WierzycielWniosekOWszczecie {
        Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public enum TTW1Pouczenie {
        Przyjmujesiedowiadomości,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznosc {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AktNormatywny { get; set; }

        /// <summary>
        /// Written as a RodzajNaleznosci element whose text is Value and whose kodPodstawyPrawnej
        /// attribute is left out when null.
        /// </summary>
        public TNaleznoscRodzajNaleznosci RodzajNaleznosci { get; set; }

        public TNaleznoscObowiazek Obowiazek { get; set; }

        public TNaleznoscZobowiazanie Zobowiazanie { get; set; }

        public TNaleznoscDoreczenia Doreczenia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InnaPodstawaPrawna { get; set; }

        /// <summary>
        /// Written as a Zabezpieczenia wrapper holding one HipotekaLubZastaw element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("HipotekaLubZastaw", IsNullable=false)]
        public TNaleznoscHipotekaZastaw[] Zabezpieczenia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscRodzajNaleznosci {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodstawyPrawnej { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscObowiazek {

        /// <summary>
        /// Item holds either a string or a TNaleznoscObowiazekOrzeczenie. ZMocyPrawa and
        /// InnyDokument are both strings, so only ItemElementName tells them apart and it must be
        /// set to match, for example a string with ItemElementName = InnyDokument yields an
        /// InnyDokument element, and an Orzeczenie object needs ItemElementName = Orzeczenie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ZMocyPrawa", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("InnyDokument", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Orzeczenie", typeof(TNaleznoscObowiazekOrzeczenie))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }

        /// <summary>
        /// Never written itself; it only steers Item, and on reading the serializer fills it from
        /// the element name it finds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscObowiazekOrzeczenie {

        /// <summary>
        /// The issue date is a date-only attribute, and the ruling's text is the element content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dataWydania { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// A choice identifier only, kept out of generated schemas; its member names must match the
    /// element names on TNaleznoscObowiazek.Item.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        ZMocyPrawa,
        InnyDokument,
        Orzeczenie,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscHipotekaZastaw {

        /// <summary>
        /// The date on which the mortgage or lien arose is a date-only attribute beside the element
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dataPowstania { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Either a text of the deliveries or the costs of reminders, each with its delivery date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscDoreczenia {

        /// <summary>
        /// Strings become Opis elements and TNaleznoscDoreczeniaKosztyUpomnienia objects become
        /// KosztyUpomnienia elements, chosen by runtime type; the array may mix both, its order is
        /// kept, and the serializer cannot write an entry of any other type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Opis", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("KosztyUpomnienia", typeof(TNaleznoscDoreczeniaKosztyUpomnienia))]
        public object[] Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscDoreczeniaKosztyUpomnienia {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dataDoreczenia { get; set; }

        /// <summary>
        /// The decimal amount is the element text and dataDoreczenia its date-only attribute, so
        /// each reminder cost carries its own delivery date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanie {

        /// <summary>
        /// The runtime type of Item decides whether a BrakOdsetek or an Odsetki element is written;
        /// there is no separate choice identifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BrakOdsetek", typeof(TNaleznoscZobowiazanieBrakOdsetek))]
        [System.Xml.Serialization.XmlElementAttribute("Odsetki", typeof(TNaleznoscZobowiazanieOdsetki))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanieBrakOdsetek {

        /// <summary>
        /// Each entry is written as a Pozycja element directly under BrakOdsetek, with no wrapper
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pozycja")]
        public TNaleznoscZobowiazanieBrakOdsetekPozycja[] Pozycja { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanieBrakOdsetekPozycja {

        /// <summary>
        /// Kwota is always written; the three members after it are written only when their
        /// Specified flags are true.
        /// </summary>
        public decimal Kwota { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OdsetkiDniaOd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdsetkiDniaOdSpecified { get; set; }

        public decimal KwotaOdsetek { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaOdsetekSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DochodzicDniaDo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodzicDniaDoSpecified { get; set; }

        /// <summary>
        /// Okres is optional and is written only when non-null.
        /// </summary>
        public TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres Okres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PodstawaPrawnaPierwszenstwa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DniaOd { get; set; }

        /// <summary>
        /// DniaOd is always written, but DniaDo only when DniaDoSpecified is true, so an open-ended
        /// period leaves the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DniaDo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DniaDoSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanieOdsetki {

        /// <summary>
        /// stawka and rodzaj are attributes on Odsetki and have no Specified flags, so both are
        /// always written, as 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal stawka { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Pozycja")]
        public TNaleznoscZobowiazanieOdsetkiPozycja[] Pozycja { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte rodzaj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanieOdsetkiPozycja {

        public decimal Kwota { get; set; }

        /// <summary>
        /// Unlike the BrakOdsetek position, OdsetkiDniaOd has no Specified flag here, so it is
        /// always written; the next two date and amount members are optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OdsetkiDniaOd { get; set; }

        public decimal KwotaOdsetek { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaOdsetekSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DochodzicDniaDo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodzicDniaDoSpecified { get; set; }

        public TNaleznoscZobowiazanieOdsetkiPozycjaOkres Okres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PodstawaPrawnaPierwszenstwa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TNaleznoscZobowiazanieOdsetkiPozycjaOkres {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DniaOd { get; set; }

        /// <summary>
        /// As in the BrakOdsetek period, the end date depends on DniaDoSpecified while the start
        /// date is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DniaDo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DniaDoSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazany {

        /// <summary>
        /// The runtime type of Item selects OsobaFizyczna, Solidarni or OsobaNiefizyczna as the
        /// single element inside Zobowiazany.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TZobowiazanyOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("Solidarni", typeof(TZobowiazanySolidarni))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TZobowiazanyOsobaNiefizyczna))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazanyOsobaFizyczna {

        public TOsobaFizycznaPelna DaneOsobowe { get; set; }

        /// <summary>
        /// Malzonek and ZobowiazanyPierwotny are written only when non-null.
        /// </summary>
        public TZobowiazanyOsobaFizycznaMalzonek Malzonek { get; set; }

        public TZobowiazanyPierwotny ZobowiazanyPierwotny { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazanyOsobaFizycznaMalzonek : TOsobaFizyczna {

        /// <summary>
        /// XmlSerializer writes inherited members first, so PodstawaPrawna comes after every
        /// element inherited from TOsobaFizyczna.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PodstawaPrawna { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazanySolidarni {

        /// <summary>
        /// Each spouse becomes a repeated Malzonek element directly under Solidarni, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Malzonek")]
        public TOsobaFizycznaPelna[] Malzonek { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazanyOsobaNiefizyczna {

        public TOsobaNiefizyczna DaneOsobowe { get; set; }

        /// <summary>
        /// Written as a Wspolnicy wrapper holding one Wspolnik element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Wspolnik", IsNullable=false)]
        public TZobowiazanyOsobaNiefizycznaWspolnik[] Wspolnicy { get; set; }

        public TZobowiazanyPierwotny ZobowiazanyPierwotny { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazanyOsobaNiefizycznaWspolnik {

        /// <summary>
        /// The runtime type decides between the OsobaFizyczna and OsobaNiefizyczna element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TOsobaNiefizyczna))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TZobowiazanyPierwotny {

        /// <summary>
        /// Item is written as OsobaFizyczna or OsobaNiefizyczna according to its runtime type,
        /// while odpowiedzialnosc is an attribute that is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TOsobaFizycznaMinimalna))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TOsobaNiefizycznaMinimalna))]
        public object Item { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte odpowiedzialnosc { get; set; }
    }

    /// <summary>
    /// XmlInclude lets a TOsobaFizyczna instance stand where this base type is declared, and the
    /// serializer then marks it with an xsi:type attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaFizycznaMinimalna {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Imie { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwisko { get; set; }

        public TOsobaFizycznaMinimalnaAdmId AdmId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaFizycznaMinimalnaAdmId {

        /// <summary>
        /// Items and ItemsElementName are parallel arrays: entry i of Items is written under the
        /// name held in entry i of ItemsElementName, so both need the same length; for example,
        /// ItemsElementName = { NIP, PESEL } writes a NIP element followed by a PESEL element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// XmlIgnore keeps this array out of the XML; it only names the entries of Items and is
        /// filled on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        NIP,
        PESEL,
    }

    /// <summary>
    /// These XmlIncludes let TOsobaFizycznaPelna and the spouse type be written where
    /// TOsobaFizyczna is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelna))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TZobowiazanyOsobaFizycznaMalzonek))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaFizyczna : TOsobaFizycznaMinimalna {

        /// <summary>
        /// Adres, NrTelefonu and Email follow the minimal person's elements, because base-class
        /// members are written first.
        /// </summary>
        public TOsobaFizycznaAdres Adres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrTelefonu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaFizycznaPelna : TOsobaFizyczna {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImieOjca { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImieMatki { get; set; }

        /// <summary>
        /// The birth date is written as a date only, and only when DataUrodzeniaSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUrodzeniaSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaFizycznaAdres {

        /// <summary>
        /// The runtime type chooses between AdresPol for a TAdresPolski and AdresZagr for a
        /// TAdresZagraniczny.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    /// <summary>
    /// XmlInclude lets a TOsobaNiefizyczna stand where this minimal type is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaNiefizycznaMinimalna {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwa { get; set; }

        public TOsobaNiefizycznaMinimalnaAdmId AdmId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaNiefizycznaMinimalnaAdmId {

        /// <summary>
        /// Works as the natural person's identifiers do, with NIP and REGON as the element names:
        /// both strings, so the name comes only from the entry at the same index in
        /// ItemsElementName.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("REGON", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        NIP,
        REGON,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaNiefizyczna : TOsobaNiefizycznaMinimalna {

        /// <summary>
        /// As for natural persons, the runtime type of the address object decides between AdresPol
        /// and AdresZagr.
        /// </summary>
        public TOsobaNiefizycznaAdres Adres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrTelefonu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TOsobaNiefizycznaAdres {

        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TAdresPolski {

        /// <summary>
        /// Always written, since the enum has no Specified flag.
        /// </summary>
        public TKodKraju KodKraju { get; set; }

        public TAdresPolskiPodzialAdm PodzialAdm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Poczta { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TAdresPolskiPodzialAdm {

        /// <summary>
        /// Items holds a Tw1_2 TKodGminy under KodGminy, or strings under Wojewodztwo, Powiat or
        /// Gmina; the three string names differ only by ItemsElementName, which must line up index
        /// by index with Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KodGminy", typeof(ePuap.Forms.Tw1_2.TKodGminy))]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// Kept out of the XML by XmlIgnore; it only names the entries of Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        KodGminy,
        Wojewodztwo,
        Powiat,
        Gmina,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/24/4090/")]
    public class TAdresZagraniczny {

        /// <summary>
        /// The same single-member enum as the Polish address, so it is always written as PL unless
        /// it holds some other value.
        /// </summary>
        public TKodKraju KodKraju { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy { get; set; }
    }
}
