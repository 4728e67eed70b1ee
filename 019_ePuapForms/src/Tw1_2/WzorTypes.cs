/*
 * Declares the XmlSerializer classes and enums for the TW-1 form's own schema namespace, from the
 * header and reference data down to amounts, interest and collateral. A class-typed property
 * becomes a nested child element. Choice properties take the element name either from the runtime
 * type of the object or from a parallel enum array. A bool property ending in Specified decides
 * whether its optional value-type element is written. Dates declared with DataType "date" are
 * written without a time part.
 */
namespace ePuap.Forms.Tw1_2 {
    // The form types of the enforcement title (TW-1) that the document classes and
    // DeclarationConstructor use, in the form's own namespace.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaglowek {

        /// <summary>
        /// Properties are written as child elements in declaration order. The value-type ones,
        /// WariantFormularza and KodUrzedu, are always written.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; }

        public byte WariantFormularza { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    /// <summary>
    /// With no members, an instance is written as an empty KodFormularza element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaglowekKodFormularza {
    }

    /// <summary>
    /// Office codes are stored as 9 followed by the code's digits, so a code keeps its leading
    /// zeros; Item, the empty code, is 9.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public enum TKodUS {
        /// <summary>
        /// XmlEnum("") makes Item read and written as empty text rather than as its member name.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item = 9,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public enum TKodKraju {
        /// <summary>
        /// PL is the only member, so every KodKraju written is PL.
        /// </summary>
        PL,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TDaneReferencyjne {

        /// <summary>
        /// DataType only names the schema type; the C# value stays a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerTW { get; set; }

        /// <summary>
        /// Written as a date without a time. As a value type with no Specified flag it is always
        /// present, so an unset value gives the year-one minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Also always written, as 0 when never set.
        /// </summary>
        public sbyte RodzajDokumentu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerPorzDTW { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CelWydaniaDalszegoTW { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AdnotacjaPonownegoTW { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TAdres {

        /// <summary>
        /// The element name follows the runtime type: a TAdresPolski is written as AdresPol and a
        /// TAdresZagraniczny as AdresZagr. Reading maps the element name back to the same type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TAdresPolski {

        /// <summary>
        /// KodKraju is always written, because it is an enum with no Specified flag.
        /// </summary>
        public TKodKraju KodKraju { get; set; }

        /// <summary>
        /// The element is chosen by type in the same way: a TKodGminy gives a KodGminy element and
        /// a TAdresPolskiWojPowGmina gives a WojPowGmina element, so one address holds one or the
        /// other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KodGminy", typeof(TKodGminy))]
        [System.Xml.Serialization.XmlElementAttribute("WojPowGmina", typeof(TAdresPolskiWojPowGmina))]
        public object Item { get; set; }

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TAdresPolskiWojPowGmina {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TAdresZagraniczny {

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

    /// <summary>
    /// XmlInclude registers the derived class, so an object of it held in a property typed as this
    /// base is written with an xsi:type attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOsobaFizycznaBazowy {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Imie { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// NIP and PESEL are both strings, so the type cannot choose the element; the entry at the
        /// same index in ItemsElementName does. Example: Items {"x"} with ItemsElementName {PESEL}
        /// writes one PESEL element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// This array must be as long as Items, and XmlIgnore keeps the array itself out of the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }

    /// <summary>
    /// Registers TOsobaFizycznaPelna the same way, so both derived classes can stand in for the
    /// base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelna))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOsobaFizyczna : TOsobaFizycznaBazowy {

        public TAdres Adres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrTelefonu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOsobaFizycznaPelna : TOsobaFizyczna {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImieOjca { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImieMatki { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia { get; set; }

        /// <summary>
        /// DataUrodzenia is written only when this flag is true, and reading a document that has
        /// the element sets the flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUrodzeniaSpecified { get; set; }
    }

    /// <summary>
    /// Adds an address and contact details to TOsobaNiefizycznaBazowy, with the same elements
    /// TOsobaFizyczna has.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TOsobaNiefizyczna : TOsobaNiefizycznaBazowy {

        public TAdres Adres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrTelefonu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email { get; set; }
    }

    /// <summary>
    /// The member names here are element names used by a choice identifier, so renaming a member
    /// changes the XML element it selects.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        NIP,
        REGON,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        NIP,
        PESEL,
    }

    /// <summary>
    /// Selects among the three text entries and the date in TNaleznoscPieniezna.Items.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        ZMocyPrawa,
        InnyDokument,
        Orzeczenie,
        DataWydaniaOrzeczenia,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPieniezna {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AktNormatywny { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RodzajNaleznosciPienieznej { get; set; }

        /// <summary>
        /// The element for each entry comes from ItemsElementName at the same index, not from the
        /// entry's type, and a DateTime entry must be paired with DataWydaniaOrzeczenia. Example:
        /// Items {"A", date} with {Orzeczenie, DataWydaniaOrzeczenia} writes an Orzeczenie element
        /// and then the date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ZMocyPrawa", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("InnyDokument", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Orzeczenie", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DataWydaniaOrzeczenia", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// Runs parallel to Items with the same length, and is never written itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName { get; set; }

        // A period given as text, as dates of delivery, and the reminder cost.
        [System.Xml.Serialization.XmlElementAttribute("OkresNaleznosci", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DataDoreczenia", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("KosztyUpomnienia", typeof(decimal))]
        public object[] Items1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InnaPodstawaPrawnaEgzekucji { get; set; }

        /// <summary>
        /// Holds one of the two objects, and the element is chosen by type: a
        /// TNaleznoscPienieznaBrakOdsetek writes BrakOdsetek and a TNaleznoscPienieznaOdsetki
        /// writes Odsetki.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BrakOdsetek", typeof(TNaleznoscPienieznaBrakOdsetek))]
        [System.Xml.Serialization.XmlElementAttribute("Odsetki", typeof(TNaleznoscPienieznaOdsetki))]
        public object Item { get; set; }

        /// <summary>
        /// Written as a Zabezpieczenia wrapper with one Zabezpieczenie element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Zabezpieczenie", IsNullable=false)]
        public TNaleznoscPienieznaZabezpieczenie[] Zabezpieczenia { get; set; }

        /// <summary>
        /// Written as an attribute of the owning element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodstawyPrawnej { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaBrakOdsetek {

        /// <summary>
        /// There is no wrapper here: each entry is written as its own Pozycja element directly
        /// inside BrakOdsetek.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pozycja")]
        public TNaleznoscPienieznaBrakOdsetekPozycja[] Pozycja { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaBrakOdsetekPozycja {

        public decimal KwotaNaleznosci { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DochodzicNaleznoscDo { get; set; }

        /// <summary>
        /// DochodzicNaleznoscDo appears only when this flag is true; setting the date alone does
        /// not write it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodzicNaleznoscDoSpecified { get; set; }

        public TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci OkresNaleznosci { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PodstawaPrawnaPierwszenstwaZaspokojenia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OdDnia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DoDnia { get; set; }

        /// <summary>
        /// DoDnia is optional, while OdDnia has no flag and is always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoDniaSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaOdsetki {

        public decimal Stawka { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Pozycja")]
        public TNaleznoscPienieznaOdsetkiPozycja[] Pozycja { get; set; }

        /// <summary>
        /// Written as an attribute of the Odsetki element, always present, and 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte rodzaj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaOdsetkiPozycja {

        public decimal KwotaNaleznosci { get; set; }

        /// <summary>
        /// NaliczacOdsetkiOd and KwotaOdsetek have no Specified flag, so both are always written.
        /// Only DochodzicNaleznoscDo is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NaliczacOdsetkiOd { get; set; }

        public decimal KwotaOdsetek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DochodzicNaleznoscDo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodzicNaleznoscDoSpecified { get; set; }

        /// <summary>
        /// A null period is simply left out, while a set one is written as a nested element with
        /// its own dates.
        /// </summary>
        public TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci OkresNaleznosci { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PodstawaPrawnaPierwszenstwaZaspokojenia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OdDnia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DoDnia { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoDniaSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public class TNaleznoscPienieznaZabezpieczenie {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string HipotekaLubZastaw { get; set; }

        /// <summary>
        /// DataPowstania has no flag, so it is always written, with the date only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPowstania { get; set; }
    }

    /// <summary>
    /// The instruction has one value; Item is the name other callers give it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public enum TTW1Pouczenie {
        /// <summary>
        /// The member name itself is the written text, since no XmlEnum attribute renames it. Item
        /// shares its numeric value.
        /// </summary>
        Pouczonozgodniezart29attustawyoekonegzadm,
        Item = Pouczonozgodniezart29attustawyoekonegzadm,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public enum TOznaczenieWierzycielaWniosekOWszczecie {
        /// <summary>
        /// Written as its member name, which is the only value this enum holds.
        /// </summary>
        Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej,
    }
}
