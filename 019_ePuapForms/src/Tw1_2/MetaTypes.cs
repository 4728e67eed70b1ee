/*
 * Declares the XmlSerializer types taken from the shared document schemas. Each XmlType attribute
 * sets the namespace of its schema, so these elements and values are written and read in that
 * namespace and not in the form's own. StatusTyp can also serve as a document root, under the
 * element name Status.
 */
namespace ePuap.Forms.Tw1_2 {
    // The status and the enumerations of the shared document schemas (meta, structure, address,
    // person) that the document classes use; only the values the code sets are listed, and
    // one value where the code sets none (the serializer needs one).

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class StatusTyp {

        /// <summary>
        /// Each property is written as a child element with the property's name, in declaration
        /// order, and a null property is left out.
        /// </summary>
        public string RodzajStatusu { get; set; }

        public string WersjaStatusu { get; set; }

        public string OpisWersji { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum TypDaty {
        datySkrajne,
    }

    /// <summary>
    /// IncludeInSchema=false keeps this choice-identifier enum out of generated schemas. Its member
    /// names must equal the element names they select.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        Czas,
        Do,
        Od,
    }

    /// <summary>
    /// AnonymousType marks enums that the schema defines inline inside an element rather than as
    /// named types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum DostepTypDostepnosc {
        niedostepne,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajDokumentuTypKategoria {
        dokument,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajRelacjiTyp {
        inna,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    public enum rodzajCzlonuTyp {
        pierwszy,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    public enum rodzajUlicyTyp {
        /// <summary>
        /// With no XmlEnum attribute, a value is written as its member name, here "ulica".
        /// </summary>
        ulica,
    }

    /// <summary>
    /// These are the names of the contact elements an address choice can hold. As a choice
    /// identifier, each name is matched to an element exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        Email,
        Faks,
        InnyKontakt,
        Telefon,
        URIKontakt,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum rodzajTyp {
        inny,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum kodowanieTyp {
        XML,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum ZalacznikKodowanieTyp {
        base64,
    }
}
