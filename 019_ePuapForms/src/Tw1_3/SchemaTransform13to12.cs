/*
 * Converts a TW-1 enforcement-title document from the Tw1_3 schema into the Tw1_2 schema. The
 * input XML is deserialized into the Tw1_3 object graph, and each part is copied field by field
 * into new Tw1_2 objects: the document description, the document data, and the content with its
 * application, creditor, debt and obligor. The result is serialized back to XML, and the raw
 * PodpisOsoby markup is then grafted from the source. The class has no fields, so its methods
 * depend only on their arguments and one instance can serve any number of calls. Most mapping
 * helpers return null for null input. Enum values cross schemas by member name through Convert.
 */
namespace ePuap.Forms.Tw1_3
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Stateless mapper between the Tw1_3 and Tw1_2 generated types. The public entry point is
    /// TransformFrom13To12. Every other member is a private helper that builds one Tw1_2 object, or
    /// one enum value, from its Tw1_3 counterpart. A second group of helpers takes a
    /// Tw1_2.DokumentTyp and builds Tw1_3 parts, the opposite direction.
    /// </summary>
    public class SchemaTransform13to12
    {
        /// <summary>
        /// Nothing to initialise, because the class holds no state.
        /// </summary>
        public SchemaTransform13to12()
        {
            
        }
        /// <summary>
        /// Entry point. It deserializes the 1.3 XML, maps the three top-level parts, adjusts the
        /// description list, copies attachments, serializes the 1.2 object and copies the signature
        /// markup. The input document is only read; the returned XmlDocument is a new instance.
        /// </summary>
        public XmlDocument TransformFrom13To12(XmlDocument xmlDok13)
        {
            // This creator is typed on the Tw1_2 document. It is used only at the end, to turn the
            // mapped object into XML.
            XmlCreator<Tw1_2.DokumentTyp> Creator12to13 = new XmlCreator<Tw1_2.DokumentTyp>(ignoreNS:true);
            // This creator is typed on the Tw1_3 document. It is used once, to turn the incoming
            // XML into objects.
            XmlCreator<DokumentTyp> Creator13to12 = new XmlCreator<DokumentTyp>(ignoreNS:true);

            // Anything in the source XML that the Tw1_3 classes do not model is gone after this
            // step. The only exception is PodpisOsoby, which is re-copied from the raw XML below.
            DokumentTyp dokument = Creator13to12.Create(xmlDok13);
            Tw1_2.DokumentTyp dokument12 = new Tw1_2.DokumentTyp();

            // The description is mapped first, but its OpisDokumentu string list is overwritten or
            // cleared by the block below on every path. A description copied from 1.3 therefore
            // never survives into the output.
            dokument12.OpisDokumentu = createOpisDokumentu(dokument);
            dokument12.DaneDokumentu = createDaneDokumentu(dokument);
            // createTrescDokumentu returns a non-null object whenever the source TrescDokumentu is
            // non-null. The attachment copy further down relies on this.
            dokument12.TrescDokumentu = createTrescDokumentu(dokument);

            // The whole chain TrescDokumentu, Wniosek, TW1, DaneReferencyjne and DalszyTW must be
            // present before enforcement costs can be read. If any link is null, the else branch
            // clears the description list instead.
            if (dokument.TrescDokumentu != null && dokument.TrescDokumentu.Wniosek != null && dokument.TrescDokumentu.Wniosek.TW1 != null
                && dokument.TrescDokumentu.Wniosek.TW1.DaneReferencyjne != null && dokument.TrescDokumentu.Wniosek.TW1.DaneReferencyjne.DalszyTW != null)
            {
                TDaneReferencyjneDalszyTW dalszyTw = dokument.TrescDokumentu.Wniosek.TW1.DaneReferencyjne.DalszyTW;
                // The Specified flag distinguishes a cost that is absent from one that is really
                // zero. Only a specified cost is written, so an unspecified cost yields no
                // description entry rather than "0".
                if (dalszyTw.KosztyEgzekucyjneSpecified)
                {
                    if (dokument12.OpisDokumentu == null)
                    {
                        // A description object is created on demand, so the cost can be carried
                        // even when the 1.3 document had no OpisDokumentu at all.
                        dokument12.OpisDokumentu = new Tw1_2.OpisDokumentuTyp();
                    }
                    dokument12.OpisDokumentu.OpisDokumentu = new string[1];
                    // The enforcement cost becomes the single description string, formatted with
                    // the invariant culture. A cost of 12.5 is therefore written as "12.5", never
                    // "12,5", whatever the thread culture is.
                    dokument12.OpisDokumentu.OpisDokumentu[0] = dalszyTw.KosztyEgzekucyjne.ToString(CultureInfo.InvariantCulture);
                }
                else if (dokument12.OpisDokumentu != null)
                {
                    // DalszyTW exists but carries no cost, so any description strings copied
                    // earlier are dropped.
                    dokument12.OpisDokumentu.OpisDokumentu = null;
                }
            }
            else if (dokument12.OpisDokumentu != null)
            {
                // Without the DalszyTW path the description list is always emptied. The rest of
                // the description object, such as CID, Data and Status, is kept.
                dokument12.OpisDokumentu.OpisDokumentu = null;
            }
            // Attachments are copied only when there is at least one. The copy is a shallow array
            // clone, so the 1.2 object shares the attachment elements with the deserialized 1.3
            // object.
            if (dokument.TrescDokumentu != null && dokument.TrescDokumentu.Zalaczniki != null && dokument.TrescDokumentu.Zalaczniki.Length > 0)
            {
                dokument12.TrescDokumentu.Zalaczniki = CloneArray(dokument.TrescDokumentu.Zalaczniki);
            }

            // Serialization of the finished 1.2 object. Everything set above must be in place
            // before this call, because later object changes would not reach the XML.
            XmlDocument xmlDok12 = Creator12to13.Create(dokument12);
            // local-name() matches the element whatever namespace or prefix it carries.
            // SelectSingleNode takes the first match in document order.
            XmlNode podpisOsoby13 = xmlDok13.SelectSingleNode("//*[local-name()='PodpisOsoby']");
            XmlNode podpisOsoby12 = xmlDok12.SelectSingleNode("//*[local-name()='PodpisOsoby']");
            // The signature is copied only when both documents contain the element. If the 1.2
            // serialization produced no PodpisOsoby element, the source signature is not carried
            // over.
            if (podpisOsoby13 != null && podpisOsoby12 != null)
            {
                // Replaces the children of the 1.2 element with the raw 1.3 markup. The element's
                // own name and attributes stay as serialized. The signature content therefore
                // passes through untouched instead of going through the object mapping.
                podpisOsoby12.InnerXml = podpisOsoby13.InnerXml;
            }
            return xmlDok12;
        }
        /// <summary>
        /// Maps DaneDokumentu: addressees, date, header, senders and creators. The result is null
        /// when the source has no DaneDokumentu. Empty source arrays leave the matching 1.2 array
        /// null.
        /// </summary>
        private Tw1_2.DaneDokumentuTyp createDaneDokumentu(DokumentTyp dokument)
        {
            Tw1_2.DaneDokumentuTyp daneDokumentu = null;
            if (dokument.DaneDokumentu != null)
            {
                daneDokumentu = new Tw1_2.DaneDokumentuTyp();
                DaneDokumentuTyp DaneDokumentu = dokument.DaneDokumentu;
                // Each array is sized to the source and filled position by position, so element
                // order and count are preserved. A null element stays null, because the PodmiotTyp
                // overload returns null for null.
                if (IsValidArray<PodmiotTyp>(DaneDokumentu.Adresaci))
                {
                    daneDokumentu.Adresaci = new Tw1_2.PodmiotTyp[DaneDokumentu.Adresaci.Length];
                    for (int i = 0; i < DaneDokumentu.Adresaci.Length; i++)
                    {
                        daneDokumentu.Adresaci[i] = createDaneDokumentu(DaneDokumentu.Adresaci[i]);
                    }
                }
                // The single Data element goes through the DataTyp overload, which copies its
                // items and converts its enum fields.
                daneDokumentu.Data = createDaneDokumentu(DaneDokumentu.Data);
                if (IsValidArray<PodmiotTyp>(DaneDokumentu.Nadawcy))
                {
                    daneDokumentu.Nadawcy = new Tw1_2.PodmiotTyp[DaneDokumentu.Nadawcy.Length];
                    for (int i = 0; i < DaneDokumentu.Nadawcy.Length; i++)
                    {
                        daneDokumentu.Nadawcy[i] = createDaneDokumentu(DaneDokumentu.Nadawcy[i]);
                    }
                }
                daneDokumentu.Naglowek = createDaneDokumentu(DaneDokumentu.Naglowek);
                if (IsValidArray<TworcaTyp>(DaneDokumentu.Tworcy))
                {
                    daneDokumentu.Tworcy = new Tw1_2.TworcaTyp[DaneDokumentu.Tworcy.Length];
                    for (int i = 0; i < DaneDokumentu.Tworcy.Length; i++)
                    {
                        daneDokumentu.Tworcy[i] = createDaneDokumentu(DaneDokumentu.Tworcy[i]);
                    }
                }
            }
            return daneDokumentu;
        }
        /// <summary>
        /// Copies a creator: the function text as is, and the subject through the PodmiotTyp
        /// overload.
        /// </summary>
        private Tw1_2.TworcaTyp createDaneDokumentu(TworcaTyp a)
        {
            Tw1_2.TworcaTyp tworca = null;
            if (a != null)
            {
                tworca = new Tw1_2.TworcaTyp();
                tworca.Funkcja = a.Funkcja;
                tworca.Podmiot = createDaneDokumentu(a.Podmiot);
            }

            return tworca;
        }
        /// <summary>
        /// Copies a header: its identifiers one by one and the document name as is.
        /// </summary>
        private Tw1_2.NaglowekTyp createDaneDokumentu(NaglowekTyp a)
        {
            Tw1_2.NaglowekTyp naglowek = null;
            if (a != null)
            {
                naglowek = new Tw1_2.NaglowekTyp();
                if (IsValidArray<IdentyfikatorTyp>(a.Identyfikator))
                {
                    naglowek.Identyfikator = new Tw1_2.IdentyfikatorTyp[a.Identyfikator.Length];
                    for (int i = 0; i < a.Identyfikator.Length; i++)
                    {
                        naglowek.Identyfikator[i] = createDaneDokumentu(a.Identyfikator[i]);
                    }
                }
                naglowek.NazwaDokumentu = a.NazwaDokumentu;
            }

            return naglowek;
        }
        /// <summary>
        /// Maps the document description. Each multi-valued field is handled separately. String
        /// arrays are shallow-cloned with CloneArray. Arrays of complex types are rebuilt element
        /// by element through the matching createDaneDokumentu overload. Any field whose source
        /// array is null or empty stays null.
        /// </summary>
        private Tw1_2.OpisDokumentuTyp createOpisDokumentu(DokumentTyp a)
        {
            Tw1_2.OpisDokumentuTyp opisDokumentu = null;
            if (a.OpisDokumentu != null)
            {
                opisDokumentu = new Tw1_2.OpisDokumentuTyp();
                OpisDokumentuTyp OpisDokumentu = a.OpisDokumentu;
                if (IsValidArray<string>(OpisDokumentu.CID))
                {
                    opisDokumentu.CID = CloneArray(OpisDokumentu.CID);
                }
                if (IsValidArray<DataTyp>(OpisDokumentu.Data))
                {
                    opisDokumentu.Data = new Tw1_2.DataTyp[OpisDokumentu.Data.Length];
                    for (int i = 0; i < OpisDokumentu.Data.Length; i++)
                    {
                        opisDokumentu.Data[i] = createDaneDokumentu(OpisDokumentu.Data[i]);
                    }
                }
                if (IsValidArray<DostepTyp>(OpisDokumentu.Dostep))
                {
                    opisDokumentu.Dostep = new Tw1_2.DostepTyp[OpisDokumentu.Dostep.Length];
                    for (int i = 0; i < OpisDokumentu.Dostep.Length; i++)
                    {
                        opisDokumentu.Dostep[i] = createDaneDokumentu(OpisDokumentu.Dostep[i]);
                    }
                }
                if (IsValidArray<GrupowanieTyp>(OpisDokumentu.Grupowanie))
                {
                    opisDokumentu.Grupowanie = new Tw1_2.GrupowanieTyp[OpisDokumentu.Grupowanie.Length];
                    for (int i = 0; i < OpisDokumentu.Grupowanie.Length; i++)
                    {
                        opisDokumentu.Grupowanie[i] = createDaneDokumentu(OpisDokumentu.Grupowanie[i]);
                    }
                }
                if (IsValidArray<IdentyfikatorTyp>(OpisDokumentu.Identyfikator))
                {
                    opisDokumentu.Identyfikator = new Tw1_2.IdentyfikatorTyp[OpisDokumentu.Identyfikator.Length];
                    for (int i = 0; i < OpisDokumentu.Identyfikator.Length; i++)
                    {
                        opisDokumentu.Identyfikator[i] = createDaneDokumentu(OpisDokumentu.Identyfikator[i]);
                    }
                }
                if (IsValidArray<JezykTyp>(OpisDokumentu.Jezyk))
                {
                    opisDokumentu.Jezyk = new Tw1_2.JezykTyp[OpisDokumentu.Jezyk.Length];
                    for (int i = 0; i < OpisDokumentu.Jezyk.Length; i++)
                    {
                        opisDokumentu.Jezyk[i] = createDaneDokumentu(OpisDokumentu.Jezyk[i]);
                    }
                }
                if (IsValidArray<KwalifikacjaTyp>(OpisDokumentu.Kwalifikacja))
                {
                    opisDokumentu.Kwalifikacja = new Tw1_2.KwalifikacjaTyp[OpisDokumentu.Kwalifikacja.Length];
                    for (int i = 0; i < OpisDokumentu.Kwalifikacja.Length; i++)
                    {
                        opisDokumentu.Kwalifikacja[i] = createDaneDokumentu(OpisDokumentu.Kwalifikacja[i]);
                    }
                }
                // The description strings are copied here, but TransformFrom13To12 replaces or
                // clears this array afterwards.
                if (IsValidArray<string>(OpisDokumentu.OpisDokumentu))
                {
                    opisDokumentu.OpisDokumentu = CloneArray(OpisDokumentu.OpisDokumentu);
                }
                if (IsValidArray<RelacjaTyp>(OpisDokumentu.Relacja))
                {
                    opisDokumentu.Relacja = new Tw1_2.RelacjaTyp[OpisDokumentu.Relacja.Length];
                    for (int i = 0; i < OpisDokumentu.Relacja.Length; i++)
                    {
                        opisDokumentu.Relacja[i] = createDaneDokumentu(OpisDokumentu.Relacja[i]);
                    }
                }
                if (IsValidArray<RodzajDokumentuTyp>(OpisDokumentu.RodzajDokumentu))
                {
                    opisDokumentu.RodzajDokumentu = new Tw1_2.RodzajDokumentuTyp[OpisDokumentu.RodzajDokumentu.Length];
                    for (int i = 0; i < OpisDokumentu.RodzajDokumentu.Length; i++)
                    {
                        opisDokumentu.RodzajDokumentu[i] = createDaneDokumentu(OpisDokumentu.RodzajDokumentu[i]);
                    }
                }
                if (IsValidArray<StatusTyp>(OpisDokumentu.Status))
                {
                    opisDokumentu.Status = new Tw1_2.StatusTyp[OpisDokumentu.Status.Length];
                    for (int i = 0; i < OpisDokumentu.Status.Length; i++)
                    {
                        opisDokumentu.Status[i] = createDaneDokumentu(OpisDokumentu.Status[i]);
                    }
                }
                if (IsValidArray<string>(OpisDokumentu.Uprawnienia))
                {
                    opisDokumentu.Uprawnienia = CloneArray(OpisDokumentu.Uprawnienia);
                }
            }
            return opisDokumentu;
        }

        /// <summary>
        /// Copies a status record field for field; no conversion is needed.
        /// </summary>
        private Tw1_2.StatusTyp createDaneDokumentu(StatusTyp a)
        {
            Tw1_2.StatusTyp status = null;
            if (a != null)
            {
                status = new Tw1_2.StatusTyp();
                status.OpisWersji = a.OpisWersji;
                status.RodzajStatusu = a.RodzajStatusu;
                status.WersjaStatusu = a.WersjaStatusu;
            }
            return status;
        }
        /// <summary>
        /// Kategoria is carried across by enum member name. A 1.3 category with no same-named Tw1_2
        /// member makes Enum.Parse throw.
        /// </summary>
        private Tw1_2.RodzajDokumentuTyp createDaneDokumentu(RodzajDokumentuTyp a)
        {
            Tw1_2.RodzajDokumentuTyp rodzajDokumentu = null;
            if (a != null)
            {
                rodzajDokumentu = new Tw1_2.RodzajDokumentuTyp();
                rodzajDokumentu.Kategoria = Convert<Tw1_2.RodzajDokumentuTypKategoria>(a.Kategoria);
                rodzajDokumentu.RodzajKategorii = a.RodzajKategorii;
            }
            return rodzajDokumentu;
        }
        /// <summary>
        /// Copies a relation. The identifier is rebuilt inline, with the same fields as the
        /// IdentyfikatorTyp overload: subject, identifier type and value. The relation kind is
        /// converted by enum name.
        /// </summary>
        private Tw1_2.RelacjaTyp createDaneDokumentu(RelacjaTyp a)
        {
            Tw1_2.RelacjaTyp relacja = null;
            if (a != null)
            {
                relacja = new Tw1_2.RelacjaTyp();
                if (a.Identyfikator != null)
                {
                    relacja.Identyfikator = new Tw1_2.IdentyfikatorTyp();
                    relacja.Identyfikator.Podmiot = createDaneDokumentu(a.Identyfikator.Podmiot);
                    relacja.Identyfikator.typIdentyfikatora = a.Identyfikator.typIdentyfikatora;
                    relacja.Identyfikator.Wartosc = a.Identyfikator.Wartosc;
                }
                relacja.RodzajRelacji = Convert<Tw1_2.RodzajRelacjiTyp>(a.RodzajRelacji);
                relacja.typInnejRelacji = a.typInnejRelacji;
            }
            return relacja;
        }
        private Tw1_2.KwalifikacjaTyp createDaneDokumentu(KwalifikacjaTyp a)
        {
            Tw1_2.KwalifikacjaTyp kwalifikacja = null;
            if (a != null)
            {
                kwalifikacja = new Tw1_2.KwalifikacjaTyp();
                kwalifikacja.DataNadania = a.DataNadania;
                kwalifikacja.KategoriaArchiwalna = a.KategoriaArchiwalna;
                kwalifikacja.Podmiot = createDaneDokumentu(a.Podmiot);
            }
            return kwalifikacja;
        }
        /// <summary>
        /// Copies a subject. Its Item holds either a person or an institution and is mapped through
        /// the matching overload. An Item of any other type leaves the 1.2 Item null, while
        /// typPodmiotu is still copied.
        /// </summary>
        private Tw1_2.PodmiotTyp createDaneDokumentu(PodmiotTyp a)
        {
            Tw1_2.PodmiotTyp podmiot = null;
            if (a != null)
            {
                podmiot = new Tw1_2.PodmiotTyp();
                if (a.Item != null)
                {
                    if (a.Item is OsobaTyp)
                    {
                        podmiot.Item = createDaneDokumentu((OsobaTyp)a.Item);
                    }
                    else if (a.Item is InstytucjaTyp)
                    {
                        podmiot.Item = createDaneDokumentu((InstytucjaTyp)a.Item);
                    }
                }
                podmiot.typPodmiotu = a.typPodmiotu;
            }
            return podmiot;
        }
        /// <summary>
        /// Copies an institution with its address, identifiers, unit, contact, name and employee.
        /// Each nested part goes through its own null-tolerant overload.
        /// </summary>
        private Tw1_2.InstytucjaTyp createDaneDokumentu(InstytucjaTyp a)
        {
            Tw1_2.InstytucjaTyp instytucja = null;
            if (a != null)
            {
                instytucja = new Tw1_2.InstytucjaTyp();
                instytucja.Adres = createDaneDokumentu(a.Adres);
                instytucja.IdInstytucji = createDaneDokumentu(a.IdInstytucji);
                instytucja.Jednostka = createDaneDokumentu(a.Jednostka);
                instytucja.Kontakt = createDaneDokumentu(a.Kontakt);
                instytucja.NazwaInstytucji = a.NazwaInstytucji;
                instytucja.Pracownik = createDaneDokumentu(a.Pracownik);
            }
            return instytucja;
        }
        /// <summary>
        /// Copies an organisational unit. A unit can nest another unit, so this overload calls
        /// itself for Jednostka. The recursion ends where the source chain has a null Jednostka.
        /// </summary>
        private Tw1_2.JednostkaTyp createDaneDokumentu(JednostkaTyp a)
        {
            Tw1_2.JednostkaTyp jednostka = null;
            if (a != null)
            {
                jednostka = new Tw1_2.JednostkaTyp();
                jednostka.Adres = createDaneDokumentu(a.Adres);
                jednostka.Jednostka = createDaneDokumentu(a.Jednostka);
                jednostka.Kontakt = createDaneDokumentu(a.Kontakt);
                jednostka.NazwaInstytucji = a.NazwaInstytucji;
                jednostka.Poziom = a.Poziom;
                jednostka.Pracownik = createDaneDokumentu(a.Pracownik);
            }
            return jednostka;
        }
        /// <summary>
        /// Copies an employee. The surname parts are rebuilt inline with the same three assignments
        /// as the NazwiskoTyp overload: part kind converted by name, its Specified flag, and the
        /// text.
        /// </summary>
        private Tw1_2.PracownikTyp createDaneDokumentu(PracownikTyp a)
        {
            Tw1_2.PracownikTyp pracownik = null;
            if (a != null)
            {
                pracownik = new Tw1_2.PracownikTyp();
                pracownik.Funkcja = a.Funkcja;
                pracownik.IdOsoby = createDaneDokumentu(a.IdOsoby);
                pracownik.Imie = a.Imie;
                pracownik.Kontakt = createDaneDokumentu(a.Kontakt);
                if (IsValidArray<NazwiskoTyp>(a.Nazwisko))
                {
                    pracownik.Nazwisko = new Tw1_2.NazwiskoTyp[a.Nazwisko.Length];
                    for (int i = 0; i < a.Nazwisko.Length; i++)
                    {
                        pracownik.Nazwisko[i] = new Tw1_2.NazwiskoTyp();
                        pracownik.Nazwisko[i].rodzajCzlonu = Convert<Tw1_2.rodzajCzlonuTyp>(a.Nazwisko[i].rodzajCzlonu);
                        // The Specified flag travels with the enum. Without it, the serializer
                        // would not know whether the rodzajCzlonu value belongs in the output.
                        pracownik.Nazwisko[i].rodzajCzlonuSpecified = a.Nazwisko[i].rodzajCzlonuSpecified;
                        pracownik.Nazwisko[i].Value = a.Nazwisko[i].Value;
                    }
                }
            }
            return pracownik;
        }
        /// <summary>
        /// Copies one surname part, or returns null for null. rodzajCzlonu crosses schemas by
        /// member name.
        /// </summary>
        private Tw1_2.NazwiskoTyp createDaneDokumentu(NazwiskoTyp a)
        {
            Tw1_2.NazwiskoTyp nazwisko = null;
            if (a != null)
            {
                nazwisko = new Tw1_2.NazwiskoTyp();
                nazwisko.rodzajCzlonu = Convert<Tw1_2.rodzajCzlonuTyp>(a.rodzajCzlonu);
                nazwisko.rodzajCzlonuSpecified = a.rodzajCzlonuSpecified;
                nazwisko.Value = a.Value;
            }
            return nazwisko;
        }
        /// <summary>
        /// Copies personal identifiers. Each alternative identifier becomes a new Tw1_2 object
        /// holding the same type and value text. NIP and PESEL are copied as is.
        /// </summary>
        private Tw1_2.IdOsobyTyp createDaneDokumentu(IdOsobyTyp a)
        {
            Tw1_2.IdOsobyTyp idOsoby = null;
            if (a != null)
            {
                idOsoby = new Tw1_2.IdOsobyTyp();
                if (IsValidArray<InnyIdentyfikatorTyp1>(a.InnyIdentyfikator))
                {
                    idOsoby.InnyIdentyfikator = new Tw1_2.InnyIdentyfikatorTyp1[a.InnyIdentyfikator.Length];
                    for (int i = 0; i < a.InnyIdentyfikator.Length; i++)
                    {
                        idOsoby.InnyIdentyfikator[i] = new Tw1_2.InnyIdentyfikatorTyp1();
                        idOsoby.InnyIdentyfikator[i].TypIdentyfikatora = a.InnyIdentyfikator[i].TypIdentyfikatora;
                        idOsoby.InnyIdentyfikator[i].WartoscIdentyfikatora = a.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }
                idOsoby.NIP = a.NIP;
                idOsoby.PESEL = a.PESEL;
            }
            return idOsoby;
        }
        /// <summary>
        /// Copies institution identifiers in the same way as personal ones: the alternative
        /// identifiers rebuilt one by one, and CALRIVIO, NIP and REGON copied as is.
        /// </summary>
        private Tw1_2.IdInstytucjiTyp createDaneDokumentu(IdInstytucjiTyp a)
        {
            Tw1_2.IdInstytucjiTyp idInstytucji = null;
            if (a != null)
            {
                idInstytucji = new Tw1_2.IdInstytucjiTyp();
                if (IsValidArray<InnyIdentyfikatorTyp>(a.InnyIdentyfikator))
                {
                    idInstytucji.InnyIdentyfikator = new Tw1_2.InnyIdentyfikatorTyp[a.InnyIdentyfikator.Length];
                    for (int i = 0; i < a.InnyIdentyfikator.Length; i++)
                    {
                        idInstytucji.InnyIdentyfikator[i] = new Tw1_2.InnyIdentyfikatorTyp();
                        idInstytucji.InnyIdentyfikator[i].TypIdentyfikatora = a.InnyIdentyfikator[i].TypIdentyfikatora;
                        idInstytucji.InnyIdentyfikator[i].WartoscIdentyfikatora = a.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }
                idInstytucji.CALRIVIO = a.CALRIVIO;
                idInstytucji.NIP = a.NIP;
                idInstytucji.REGON = a.REGON;
            }
            return idInstytucji;
        }
        /// <summary>
        /// Copies a natural person with address, identifiers, first and second name, contact and
        /// surname parts. The surname parts go through the NazwiskoTyp overload.
        /// </summary>
        private Tw1_2.OsobaTyp createDaneDokumentu(OsobaTyp a)
        {
            Tw1_2.OsobaTyp osoba = null;
            if (a != null)
            {
                osoba = new Tw1_2.OsobaTyp();
                osoba.Adres = createDaneDokumentu(a.Adres);
                {
                    osoba.Adres = createDaneDokumentu(a.Adres);
                    osoba.IdOsoby = createDaneDokumentu(a.IdOsoby);
                    osoba.Imie = a.Imie;
                    osoba.ImieDrugie = a.ImieDrugie;
                    osoba.Kontakt = createDaneDokumentu(a.Kontakt);
                    if (IsValidArray<NazwiskoTyp>(a.Nazwisko))
                    {
                        osoba.Nazwisko = new Tw1_2.NazwiskoTyp[a.Nazwisko.Length];
                        for (int i = 0; i < a.Nazwisko.Length; i++)
                        {
                            osoba.Nazwisko[i] = createDaneDokumentu(a.Nazwisko[i]);
                        }
                    }
                }
            }
            return osoba;
        }
        /// <summary>
        /// Copies contact data, which is a pair of parallel arrays: element names and values. Both
        /// are filled only when Items has entries, and names are converted one by one, so index i
        /// of each array keeps describing the same entry.
        /// </summary>
        private Tw1_2.KontaktTyp createDaneDokumentu(KontaktTyp a)
        {
            Tw1_2.KontaktTyp kontakt = null;
            if (a != null)
            {
                kontakt = new Tw1_2.KontaktTyp();
                if (IsValidArray<string>(a.Items))
                {
                    // The element-name array is mapped with the enum overload for its element
                    // type. That overload converts each value by member name.
                    kontakt.ItemsElementName = a.ItemsElementName.Select(createDaneDokumentu).ToArray();
                    kontakt.Items = CloneArray(a.Items);
                }
            }
            return kontakt;
        }
        /// <summary>
        /// Copies an address. All plain fields pass through unchanged. Only the street is rebuilt,
        /// because its rodzajUlicy enum needs a conversion by name together with its Specified
        /// flag.
        /// </summary>
        private Tw1_2.AdresTyp createDaneDokumentu(AdresTyp a)
        {
            Tw1_2.AdresTyp adres = null;
            if (a != null)
            {
                adres = new Tw1_2.AdresTyp();
                adres.Budynek = a.Budynek;
                adres.Gmina = a.Gmina;
                adres.KodPocztowy = a.KodPocztowy;
                adres.Kraj = a.Kraj;
                adres.Lokal = a.Lokal;
                adres.Miejscowosc = a.Miejscowosc;
                adres.Poczta = a.Poczta;
                adres.Powiat = a.Powiat;
                adres.SIMC = a.SIMC;
                adres.SkrytkaPocztowa = a.SkrytkaPocztowa;
                adres.TERC = a.TERC;
                adres.ULIC = a.ULIC;
                if (a.Ulica != null)
                {
                    adres.Ulica = new Tw1_2.UlicaTyp();
                    adres.Ulica.rodzajUlicy = Convert<Tw1_2.rodzajUlicyTyp>(a.Ulica.rodzajUlicy);
                    adres.Ulica.rodzajUlicySpecified = a.Ulica.rodzajUlicySpecified;
                    adres.Ulica.Value = a.Ulica.Value;
                }
                adres.Uwagi = a.Uwagi;
                adres.Wojewodztwo = a.Wojewodztwo;
            }

            return adres;
        }
        /// <summary>
        /// Copies a language entry: its code and its text.
        /// </summary>
        private Tw1_2.JezykTyp createDaneDokumentu(JezykTyp a)
        {
            Tw1_2.JezykTyp jezyk = null;
            if (a != null)
            {
                jezyk = new Tw1_2.JezykTyp();
                jezyk.kodJezyka = a.kodJezyka;
                jezyk.Value = a.Value;
            }
            return jezyk;
        }
        /// <summary>
        /// Copies an identifier, including the subject it belongs to through the PodmiotTyp
        /// overload.
        /// </summary>
        private Tw1_2.IdentyfikatorTyp createDaneDokumentu(IdentyfikatorTyp a)
        {
            Tw1_2.IdentyfikatorTyp identyfikator = null;
            if (a != null)
            {
                identyfikator = new Tw1_2.IdentyfikatorTyp();
                identyfikator.Podmiot = createDaneDokumentu(a.Podmiot);
                identyfikator.typIdentyfikatora = a.typIdentyfikatora;
                identyfikator.Wartosc = a.Wartosc;
            }
            return identyfikator;
        }
        /// <summary>
        /// Copies a grouping code, its description and its grouping type as they are.
        /// </summary>
        private Tw1_2.GrupowanieTyp createDaneDokumentu(GrupowanieTyp a)
        {
            Tw1_2.GrupowanieTyp grupowanie = null;
            if (a != null)
            {
                grupowanie = new Tw1_2.GrupowanieTyp();
                grupowanie.KodGrupowania = a.KodGrupowania;
                grupowanie.OpisKoduGrupowania = a.OpisKoduGrupowania;
                grupowanie.typGrupowania = a.typGrupowania;
            }
            return grupowanie;
        }
        /// <summary>
        /// Copies an access record. Its date goes through the DataTyp overload, and Dostepnosc
        /// crosses schemas by enum name.
        /// </summary>
        private Tw1_2.DostepTyp createDaneDokumentu(DostepTyp a)
        {
            Tw1_2.DostepTyp dostep = null;
            if (a != null)
            {
                dostep = new Tw1_2.DostepTyp();
                dostep.Data = createDaneDokumentu(a.Data);
                dostep.Dostepnosc = Convert<Tw1_2.DostepTypDostepnosc>(a.Dostepnosc);
                dostep.Uwagi = a.Uwagi;
            }
            return dostep;
        }
        /// <summary>
        /// Copies a date entry whose value is a choice stored as parallel Items and
        /// ItemsElementName arrays. The values are cloned and the names converted index by index,
        /// so both arrays keep the same order. typDaty is converted by enum name.
        /// </summary>
        private Tw1_2.DataTyp createDaneDokumentu(DataTyp a)
        {
            Tw1_2.DataTyp data = null;
            if (a != null)
            {
                data = new Tw1_2.DataTyp();
                if (IsValidArray(a.Items))
                {
                    data.Items = CloneArray(a.Items);
                    data.ItemsElementName = a.ItemsElementName.Select(createDaneDokumentu).ToArray();
                }
                data.typDaty = Convert<Tw1_2.TypDaty>(a.typDaty);
                data.typDatyUzupelnienie = a.typDatyUzupelnienie;
            }
            return data;
        }
        /// <summary>
        /// Builds the content part. format is copied, kodowanie and rodzaj are converted by enum
        /// name, and the application is mapped last. The result is null when the source has no
        /// TrescDokumentu. The attachments are added later by TransformFrom13To12.
        /// </summary>
        private Tw1_2.TrescDokumentuTyp1 createTrescDokumentu(DokumentTyp a)
        {
            Tw1_2.TrescDokumentuTyp1 trescDokumentu = null;
            TrescDokumentuTyp1 TrescDokumentu = a.TrescDokumentu;
            if (TrescDokumentu != null)
            {
                trescDokumentu = new Tw1_2.TrescDokumentuTyp1();
                trescDokumentu.format = TrescDokumentu.format;
                // Convert calls ToString on its argument. A null kodowanie or rodzaj object would
                // fail here rather than produce a null value.
                trescDokumentu.kodowanie = Convert<Tw1_2.kodowanieTyp>(TrescDokumentu.kodowanie);
                trescDokumentu.rodzaj = Convert<Tw1_2.rodzajTyp>(TrescDokumentu.rodzaj);
                trescDokumentu.rodzajSpecified = TrescDokumentu.rodzajSpecified;
                trescDokumentu.Wniosek = createTrescDokumentuWniosek(a);
            }
            return trescDokumentu;
        }
        /// <summary>
        /// Builds the application. The header gets an empty form-code object, the tax office code
        /// converted by enum name, and a fixed form variant of 2. The creditor's code, name and
        /// position are lifted from TW1 to the application level. The TW1 body is then built
        /// separately.
        /// </summary>
        private Tw1_2.TWniosek createTrescDokumentuWniosek(DokumentTyp a)
        {
            Tw1_2.TWniosek wniosek = null;
            // The caller only invokes this method after checking that TrescDokumentu is non-null,
            // so this dereference relies on that order.
            var trescWniosek = a.TrescDokumentu.Wniosek;
            if (trescWniosek != null)
            {
                wniosek = new Tw1_2.TWniosek();
                wniosek.Naglowek = new Tw1_2.TNaglowek();
                
                wniosek.Naglowek.KodFormularza = new Tw1_2.TNaglowekKodFormularza();
                // Naglowek must be present in the source application; the code dereferences it
                // without a check.
                wniosek.Naglowek.KodUrzedu = Convert<Tw1_2.TKodUS>(trescWniosek.Naglowek.KodUrzedu);
                // The variant is written as 2 regardless of any variant in the source.
                wniosek.Naglowek.WariantFormularza = 2;

                if (trescWniosek.TW1 != null && trescWniosek.TW1.Wierzyciel != null)
                {
                    TTW1Wierzyciel wierzyciel13 = trescWniosek.TW1.Wierzyciel;
                    Tw1_2.TWierzyciel wierzyciel12 = new Tw1_2.TWierzyciel();
                    wniosek.Wierzyciel = wierzyciel12;
                    wierzyciel12.kodWierzyciela = wierzyciel13.kodWierzyciela;
                    wierzyciel12.Nazwa = wierzyciel13.Nazwa;
                    wierzyciel12.StanowiskoSluzbowe = wierzyciel13.StanowiskoSluzbowe;
                }

                // TW1 is built from the source document again rather than from the objects created
                // above. Each TW1 helper walks a.TrescDokumentu.Wniosek.TW1 on its own.
                wniosek.TW1 = createTrescDokumentuWniosekTW1(a);
            }
            return wniosek;
        }
        /// <summary>
        /// The single 1.3 TW1 object becomes a one-element array in 1.2. The element's reference
        /// data, obligor, original obligor, debt and creditor designation are each filled by their
        /// own helper. The instruction field is set to a fixed enum member, not copied. Returns
        /// null when the source has no TW1.
        /// </summary>
        private Tw1_2.TTW1[] createTrescDokumentuWniosekTW1(DokumentTyp a)
        {
            Tw1_2.TTW1[] tw1 = null;
            // Every TW1 sub-helper called below assumes TW1 is non-null. This check is what
            // guarantees that.
            if (a.TrescDokumentu.Wniosek.TW1 != null)
            {
                tw1 = new Tw1_2.TTW1[1];
                tw1[0] = new Tw1_2.TTW1();
                tw1[0].DaneReferencyjne = createTrescDokumentuWniosekTW1DaneReferencyjne(a);
                tw1[0].Zobowiazany = createTrescDokumentuWniosekTW1Zobowiazany(a);
                tw1[0].ZobowiazanyPierwotny = createTrescDokumentuWniosekTW1ZobowiazanyPierwotny(a);
                tw1[0].NaleznoscPieniezna = createTrescDokumentuWniosekTW1NaleznoscPieniezna(a);
                tw1[0].OznaczenieWierzyciela = createTrescDokumentuWniosekTW1OznaczenieWierzyciela(a);
                tw1[0].Pouczenie = Tw1_2.TTW1Pouczenie.Pouczonozgodniezart29attustawyoekonegzadm;
            }
            return tw1;
        }
        /// <summary>
        /// Builds the creditor designation from the 1.3 creditor: address, NIP and REGON. The
        /// request field is always set to the same fixed enum member. An optional beneficiary is
        /// copied with its name, address and account number.
        /// </summary>
        private Tw1_2.TOznaczenieWierzyciela createTrescDokumentuWniosekTW1OznaczenieWierzyciela(DokumentTyp a)
        {
            Tw1_2.TOznaczenieWierzyciela oznaczenieWierzyciela = null;
            if (a.TrescDokumentu.Wniosek.TW1.Wierzyciel != null)
            {
                oznaczenieWierzyciela = new Tw1_2.TOznaczenieWierzyciela();
                TTW1Wierzyciel wierzyciel = a.TrescDokumentu.Wniosek.TW1.Wierzyciel;
                oznaczenieWierzyciela.Adres = createDaneDokumentu(wierzyciel.Adres);
                oznaczenieWierzyciela.NIP = wierzyciel.NIP;
                oznaczenieWierzyciela.REGON = wierzyciel.REGON;
                oznaczenieWierzyciela.WniosekOWszczecie = Tw1_2.TOznaczenieWierzycielaWniosekOWszczecie.Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej;
                if (wierzyciel.Beneficjent != null)
                {
                    oznaczenieWierzyciela.Beneficjent = new Tw1_2.TOznaczenieWierzycielaBeneficjent();
                    oznaczenieWierzyciela.Beneficjent.Nazwa = wierzyciel.Beneficjent.Nazwa;
                    oznaczenieWierzyciela.Beneficjent.Adres = createDaneDokumentu(wierzyciel.Beneficjent.Adres);
                    oznaczenieWierzyciela.Beneficjent.NrRachunkuPL = wierzyciel.Beneficjent.NrRachunkuPL;
                }
            }

            return oznaczenieWierzyciela;
        }
        /// <summary>
        /// Builds the monetary debt. It copies the legal act, debt kind and legal basis code. It
        /// then turns the obligation choice into parallel Items and ItemsElementName arrays, picks
        /// the interest or no-interest variant, and copies securities, deliveries and any other
        /// legal basis. RodzajNaleznosci must be present, because its Value and code are read
        /// without a check.
        /// </summary>
        private Tw1_2.TNaleznoscPieniezna createTrescDokumentuWniosekTW1NaleznoscPieniezna(DokumentTyp a)
        {
            Tw1_2.TNaleznoscPieniezna naleznoscPieniezna = null;
            if (a.TrescDokumentu.Wniosek.TW1.Naleznosc != null)
            {
                naleznoscPieniezna = new Tw1_2.TNaleznoscPieniezna();
                var naleznosc = a.TrescDokumentu.Wniosek.TW1.Naleznosc;
                naleznoscPieniezna.AktNormatywny = naleznosc.AktNormatywny;
                naleznoscPieniezna.RodzajNaleznosciPienieznej = naleznosc.RodzajNaleznosci.Value;
                naleznoscPieniezna.kodPodstawyPrawnej = naleznosc.RodzajNaleznosci.kodPodstawyPrawnej;

                if (naleznosc.Obowiazek != null)
                {
                    // A 1.3 obligation is one choice with one value. In 1.2 it becomes parallel
                    // name and value arrays. ZMocyPrawa and InnyDokument give one-element arrays
                    // holding the same value. An obligation of any other kind leaves both arrays
                    // null.
                    if (naleznosc.Obowiazek.ItemElementName == ItemChoiceType.ZMocyPrawa)
                    {
                        naleznoscPieniezna.ItemsElementName = new Tw1_2.ItemsChoiceType4[] { Tw1_2.ItemsChoiceType4.ZMocyPrawa };
                        naleznoscPieniezna.Items = new object[] { naleznosc.Obowiazek.Item };
                    }
                    else if (naleznosc.Obowiazek.ItemElementName == ItemChoiceType.InnyDokument)
                    {
                        naleznoscPieniezna.ItemsElementName = new Tw1_2.ItemsChoiceType4[] { Tw1_2.ItemsChoiceType4.InnyDokument };
                        naleznoscPieniezna.Items = new object[] { naleznosc.Obowiazek.Item };
                    }
                    else if (naleznosc.Obowiazek.ItemElementName == ItemChoiceType.Orzeczenie)
                    {
                        // A court ruling becomes two entries. For example, a ruling with text S
                        // issued on date D yields names [Orzeczenie, DataWydaniaOrzeczenia] and
                        // items [S, D]. The cast succeeds because this branch is entered only when
                        // the element name is Orzeczenie.
                        naleznoscPieniezna.ItemsElementName = new Tw1_2.ItemsChoiceType4[] { Tw1_2.ItemsChoiceType4.Orzeczenie, Tw1_2.ItemsChoiceType4.DataWydaniaOrzeczenia };
                        TNaleznoscObowiazekOrzeczenie obowiazekOrzeczenie = (TNaleznoscObowiazekOrzeczenie)naleznosc.Obowiazek.Item;
                        naleznoscPieniezna.Items = new object[] { obowiazekOrzeczenie.Value, obowiazekOrzeczenie.dataWydania };
                    }
                }

                if (naleznosc.Zobowiazanie != null)
                {
                    // The runtime type of Zobowiazanie.Item picks the variant, and the chosen
                    // helper casts that same Item again. An Item of any other type leaves
                    // naleznoscPieniezna.Item null.
                    if (naleznosc.Zobowiazanie.Item is TNaleznoscZobowiazanieBrakOdsetek)
                    {
                        Tw1_2.TNaleznoscPienieznaBrakOdsetek brakOdsetki = createTrescDokumentuWniosekTW1NaleznoscPienieznaBRakOdsetek(a);
                        naleznoscPieniezna.Item = brakOdsetki;
                    }
                    else if (naleznosc.Zobowiazanie.Item is TNaleznoscZobowiazanieOdsetki)
                    {
                        Tw1_2.TNaleznoscPienieznaOdsetki odsetki = createTrescDokumentuWniosekTW1NaleznoscPienieznaOdsetki(a);
                        naleznoscPieniezna.Item = odsetki;
                    }
                }
                naleznoscPieniezna.Zabezpieczenia = createTrescDokumentuWniosekTW1NaleznoscPienieznaZabezpieczenia(a);
                // Delivery data is a mixed object array. When its first element is a string, the
                // whole array is treated as text and shallow-cloned. When the first element is a
                // reminder-cost record, the array is rebuilt as described below. Any other first
                // element leaves Items1 null.
                if (naleznosc.Doreczenia != null && IsValidArray(naleznosc.Doreczenia.Items))
                {
                    object[] doreczeniaItems = naleznosc.Doreczenia.Items;
                    if (doreczeniaItems[0] is string)
                    {
                        naleznoscPieniezna.Items1 = CloneArray(doreczeniaItems);
                    }
                    else if (doreczeniaItems[0] is TNaleznoscDoreczeniaKosztyUpomnienia)
                    {
                        // Builds a list of delivery dates followed by one summed amount. For
                        // example, costs of 10.50 delivered on D1 and 4.50 delivered on D2 become
                        // [D1, D2, 15.00]. The foreach casts every element, so an element of
                        // another type throws InvalidCastException.
                        List<object> items = new List<object>();
                        decimal kwota = 0;
                        foreach (TNaleznoscDoreczeniaKosztyUpomnienia koszt in doreczeniaItems)
                        {
                            items.Add(koszt.dataDoreczenia);
                            kwota += koszt.Value;
                        }
                        items.Add(kwota);
                        naleznoscPieniezna.Items1 = items.ToArray();
                    }
                }
                // The source field InnaPodstawaPrawna feeds the 1.2 field
                // InnaPodstawaPrawnaEgzekucji.
                naleznoscPieniezna.InnaPodstawaPrawnaEgzekucji = naleznosc.InnaPodstawaPrawna;
            }
            return naleznoscPieniezna;
        }

        /// <summary>
        /// Builds the interest-bearing variant. It copies the interest kind and rate, then rebuilds
        /// each line under the 1.2 field names. DochodzicDniaDo becomes DochodzicNaleznoscDo, Kwota
        /// becomes KwotaNaleznosci, OdsetkiDniaOd becomes NaliczacOdsetkiOd, and Okres becomes
        /// OkresNaleznosci. The caller has already checked the Item type, so the cast cannot fail
        /// on that path.
        /// </summary>
        private Tw1_2.TNaleznoscPienieznaOdsetki createTrescDokumentuWniosekTW1NaleznoscPienieznaOdsetki(DokumentTyp a)
        {
            Tw1_2.TNaleznoscPienieznaOdsetki naleznoscPienieznaOdsetki = null;
            if (a.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item != null)
            {
                naleznoscPienieznaOdsetki = new Tw1_2.TNaleznoscPienieznaOdsetki();
                TNaleznoscZobowiazanieOdsetki trescOdsetki = (TNaleznoscZobowiazanieOdsetki)a.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item;
                naleznoscPienieznaOdsetki.rodzaj = trescOdsetki.rodzaj;
                naleznoscPienieznaOdsetki.Stawka = trescOdsetki.stawka;
                if (IsValidArray(trescOdsetki.Pozycja))
                {
                    naleznoscPienieznaOdsetki.Pozycja = new Tw1_2.TNaleznoscPienieznaOdsetkiPozycja[trescOdsetki.Pozycja.Length];
                    for (int i = 0; i < trescOdsetki.Pozycja.Length; i++)
                    {
                        Tw1_2.TNaleznoscPienieznaOdsetkiPozycja pos = new Tw1_2.TNaleznoscPienieznaOdsetkiPozycja();
                        TNaleznoscZobowiazanieOdsetkiPozycja posOdsetki = trescOdsetki.Pozycja[i];
                        // The new line is stored in the array before its fields are set. This is
                        // safe because pos is a reference and later assignments still reach the
                        // stored object.
                        naleznoscPienieznaOdsetki.Pozycja[i] = pos;
                        pos.DochodzicNaleznoscDo = posOdsetki.DochodzicDniaDo;
                        pos.DochodzicNaleznoscDoSpecified = posOdsetki.DochodzicDniaDoSpecified;
                        pos.KwotaNaleznosci = posOdsetki.Kwota;
                        pos.KwotaOdsetek = posOdsetki.KwotaOdsetek;
                        pos.NaliczacOdsetkiOd = posOdsetki.OdsetkiDniaOd;
                        // The period is optional. Its DoDnia carries its own Specified flag, while
                        // OdDnia is copied without one.
                        if (posOdsetki.Okres != null)
                        {
                            TNaleznoscZobowiazanieOdsetkiPozycjaOkres okresPos = posOdsetki.Okres;
                            Tw1_2.TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci okresNalezynosci = new Tw1_2.TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci();
                            pos.OkresNaleznosci = okresNalezynosci;
                            okresNalezynosci.DoDnia = okresPos.DniaDo;
                            okresNalezynosci.DoDniaSpecified = okresPos.DniaDoSpecified;
                            okresNalezynosci.OdDnia = okresPos.DniaOd;
                        }
                        pos.PodstawaPrawnaPierwszenstwaZaspokojenia = posOdsetki.PodstawaPrawnaPierwszenstwa;
                    }
                }
            }
            return naleznoscPienieznaOdsetki;
        }

        /// <summary>
        /// Builds the variant without interest. It has the same line-by-line mapping as the
        /// interest variant, without the interest amount and start date. Empty or null source lines
        /// leave Pozycja null.
        /// </summary>
        private Tw1_2.TNaleznoscPienieznaBrakOdsetek createTrescDokumentuWniosekTW1NaleznoscPienieznaBRakOdsetek(DokumentTyp a)
        {
            Tw1_2.TNaleznoscPienieznaBrakOdsetek naleznoscPienieznaBrakOdsetek = null;
            if (a.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item != null)
            {
                naleznoscPienieznaBrakOdsetek = new Tw1_2.TNaleznoscPienieznaBrakOdsetek();
                TNaleznoscZobowiazanieBrakOdsetek brakOdsetki = (TNaleznoscZobowiazanieBrakOdsetek)a.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item;
                if (IsValidArray(brakOdsetki.Pozycja))
                {
                    naleznoscPienieznaBrakOdsetek.Pozycja = new Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja[brakOdsetki.Pozycja.Length];
                    for (int i = 0; i < brakOdsetki.Pozycja.Length; i++)
                    {
                        Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja pos = new Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja();
                        TNaleznoscZobowiazanieBrakOdsetekPozycja posBrakOdsetki = brakOdsetki.Pozycja[i];
                        naleznoscPienieznaBrakOdsetek.Pozycja[i] = pos;
                        pos.DochodzicNaleznoscDo = posBrakOdsetki.DochodzicDniaDo;
                        pos.DochodzicNaleznoscDoSpecified = posBrakOdsetki.DochodzicDniaDoSpecified;
                        pos.KwotaNaleznosci = posBrakOdsetki.Kwota;
                        pos.PodstawaPrawnaPierwszenstwaZaspokojenia = posBrakOdsetki.PodstawaPrawnaPierwszenstwa;
                        if (posBrakOdsetki.Okres != null)
                        {
                            Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci okresNalezynosci = new Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci();
                            TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres okresPos = posBrakOdsetki.Okres;
                            pos.OkresNaleznosci = okresNalezynosci;
                            okresNalezynosci.DoDnia = okresPos.DniaDo;
                            okresNalezynosci.DoDniaSpecified = okresPos.DniaDoSpecified;
                            okresNalezynosci.OdDnia = okresPos.DniaOd;
                        }
                    }
                }
            }
            return naleznoscPienieznaBrakOdsetek;
        }

        /// <summary>
        /// Maps in the opposite direction: it reads the debt from the first TW1 of a Tw1_2 document
        /// and builds a Tw1_3 obligation object. Tw1_2 no-interest and interest variants map to
        /// their Tw1_3 counterparts. Any other Item, or a null one, gives null.
        /// </summary>
        private TNaleznoscZobowiazanie createTrescDokumentuWniosekTW1NaleznoscPienieznaNaleznoscZobowiazanie(Tw1_2.DokumentTyp a)
        {
            TNaleznoscZobowiazanie zobowiazanieNalezn = null;
            Tw1_2.TNaleznoscPieniezna naleznoscPieniezna = a.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (naleznoscPieniezna.Item != null)
            {
                if (naleznoscPieniezna.Item is Tw1_2.TNaleznoscPienieznaBrakOdsetek)
                {
                    zobowiazanieNalezn = new TNaleznoscZobowiazanie();
                    TNaleznoscZobowiazanieBrakOdsetek trescBrakOdsetki = new TNaleznoscZobowiazanieBrakOdsetek();
                    Tw1_2.TNaleznoscPienieznaBrakOdsetek naleznoscBrakOdsetki = (Tw1_2.TNaleznoscPienieznaBrakOdsetek)naleznoscPieniezna.Item;
                    zobowiazanieNalezn.Item = trescBrakOdsetki;
                    if (IsValidArray(naleznoscBrakOdsetki.Pozycja))
                    {
                        trescBrakOdsetki.Pozycja = new TNaleznoscZobowiazanieBrakOdsetekPozycja[naleznoscBrakOdsetki.Pozycja.Length];
                        for (int i = 0; i < naleznoscBrakOdsetki.Pozycja.Length; i++)
                        {
                            TNaleznoscZobowiazanieBrakOdsetekPozycja pos = new TNaleznoscZobowiazanieBrakOdsetekPozycja();
                            Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja posBrakOdsetki = naleznoscBrakOdsetki.Pozycja[i];
                            trescBrakOdsetki.Pozycja[i] = pos;
                            pos.DochodzicDniaDo = posBrakOdsetki.DochodzicNaleznoscDo;
                            pos.DochodzicDniaDoSpecified = posBrakOdsetki.DochodzicNaleznoscDoSpecified;
                            pos.Kwota = posBrakOdsetki.KwotaNaleznosci;
                            // The no-interest line has no interest amount or start date. Setting
                            // both Specified flags to false tells the serializer to leave those
                            // elements out.
                            pos.KwotaOdsetekSpecified = false;
                            pos.OdsetkiDniaOdSpecified = false;
                            if (posBrakOdsetki.OkresNaleznosci != null)
                            {
                                pos.Okres = new TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres();
                                pos.Okres.DniaDo = posBrakOdsetki.OkresNaleznosci.DoDnia;
                                pos.Okres.DniaDoSpecified = posBrakOdsetki.OkresNaleznosci.DoDniaSpecified;
                                pos.Okres.DniaOd = posBrakOdsetki.OkresNaleznosci.OdDnia;
                            }
                            pos.PodstawaPrawnaPierwszenstwa = posBrakOdsetki.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }
                    }
                }
                else if (naleznoscPieniezna.Item is Tw1_2.TNaleznoscPienieznaOdsetki)
                {
                    zobowiazanieNalezn = new TNaleznoscZobowiazanie();
                    TNaleznoscZobowiazanieOdsetki trescOdsetki = new TNaleznoscZobowiazanieOdsetki();
                    Tw1_2.TNaleznoscPienieznaOdsetki naleznoscOdsetki = (Tw1_2.TNaleznoscPienieznaOdsetki)naleznoscPieniezna.Item;
                    zobowiazanieNalezn.Item = trescOdsetki;
                    trescOdsetki.rodzaj = naleznoscOdsetki.rodzaj;
                    trescOdsetki.stawka = naleznoscOdsetki.Stawka;
                    if (IsValidArray(naleznoscOdsetki.Pozycja))
                    {
                        trescOdsetki.Pozycja = new TNaleznoscZobowiazanieOdsetkiPozycja[naleznoscOdsetki.Pozycja.Length];
                        for (int i = 0; i < naleznoscOdsetki.Pozycja.Length; i++)
                        {
                            TNaleznoscZobowiazanieOdsetkiPozycja pos = new TNaleznoscZobowiazanieOdsetkiPozycja();
                            Tw1_2.TNaleznoscPienieznaOdsetkiPozycja posOdsetki = naleznoscOdsetki.Pozycja[i];
                            trescOdsetki.Pozycja[i] = pos;
                            pos.DochodzicDniaDo = posOdsetki.DochodzicNaleznoscDo;
                            pos.DochodzicDniaDoSpecified = posOdsetki.DochodzicNaleznoscDoSpecified;
                            pos.Kwota = posOdsetki.KwotaNaleznosci;
                            pos.KwotaOdsetek = posOdsetki.KwotaOdsetek;
                            // An interest line always has an interest amount, so its Specified
                            // flag is set to true, which makes the serializer write it.
                            pos.KwotaOdsetekSpecified = true;
                            pos.OdsetkiDniaOd = posOdsetki.NaliczacOdsetkiOd;
                            if (posOdsetki.OkresNaleznosci != null)
                            {
                                pos.Okres = new TNaleznoscZobowiazanieOdsetkiPozycjaOkres();
                                pos.Okres.DniaDo = posOdsetki.OkresNaleznosci.DoDnia;
                                pos.Okres.DniaDoSpecified = posOdsetki.OkresNaleznosci.DoDniaSpecified;
                                pos.Okres.DniaOd = posOdsetki.OkresNaleznosci.OdDnia;
                            }
                            pos.PodstawaPrawnaPierwszenstwa = posOdsetki.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }
                    }
                }

            }
            return zobowiazanieNalezn;
        }
        /// <summary>
        /// Maps in the opposite direction, for deliveries: it rebuilds Tw1_3 delivery data from a
        /// 1.2 Items1 array. A string first element means the text array is shallow-cloned. A
        /// decimal last element means a single reminder-cost record is built from that total and,
        /// if present, from the first element's date. For example, [D1, D2, 15.00] becomes one
        /// record of 15.00 dated D1.
        /// </summary>
        private TNaleznoscDoreczenia createTrescDokumentuWniosekTW1NaleznoscPienieznaTrescDoreczenia(Tw1_2.DokumentTyp a)
        {
            TNaleznoscDoreczenia doreczenia = null;
            Tw1_2.TNaleznoscPieniezna naleznoscPieniezna = a.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (IsValidArray(naleznoscPieniezna.Items1))
            {
                doreczenia = new TNaleznoscDoreczenia();
                if (naleznoscPieniezna.Items1[0] is string)
                {
                    doreczenia.Items = (object[])naleznoscPieniezna.Items1.Clone();
                }
                else if (naleznoscPieniezna.Items1[naleznoscPieniezna.Items1.Length-1] is decimal)
                {
                    TNaleznoscDoreczeniaKosztyUpomnienia koszt = new TNaleznoscDoreczeniaKosztyUpomnienia();
                    koszt.Value = (decimal)naleznoscPieniezna.Items1[naleznoscPieniezna.Items1.Length-1];
                    if (naleznoscPieniezna.Items1[0] is DateTime)
                    {
                        koszt.dataDoreczenia = (DateTime)naleznoscPieniezna.Items1[0];
                    }
                    doreczenia.Items = new object[] { koszt };
                }
            }
            return doreczenia;
        }
        /// <summary>
        /// Copies each mortgage or pledge entry into a 1.2 security, keeping its creation date and
        /// text. The result is null when the source has none.
        /// </summary>
        private Tw1_2.TNaleznoscPienieznaZabezpieczenie[] createTrescDokumentuWniosekTW1NaleznoscPienieznaZabezpieczenia(DokumentTyp a)
        {
            Tw1_2.TNaleznoscPienieznaZabezpieczenie[] zabezpieczenia = null;
            TNaleznosc naleznosc = a.TrescDokumentu.Wniosek.TW1.Naleznosc;
            if (IsValidArray(naleznosc.Zabezpieczenia))
            {
                zabezpieczenia = new Tw1_2.TNaleznoscPienieznaZabezpieczenie[naleznosc.Zabezpieczenia.Length];
                for (int i = 0; i < naleznosc.Zabezpieczenia.Length; i++)
                {
                    Tw1_2.TNaleznoscPienieznaZabezpieczenie zab = new Tw1_2.TNaleznoscPienieznaZabezpieczenie();
                    TNaleznoscHipotekaZastaw zab13 = naleznosc.Zabezpieczenia[i];
                    zabezpieczenia[i] = zab;
                    zab.DataPowstania = zab13.dataPowstania;
                    zab.HipotekaLubZastaw = zab13.Value;
                }
            }
            return zabezpieczenia;
        }

        private TNaleznoscObowiazek createTrescDokumentuWniosekTW1NaleznoscPienieznaTresObowiazku(Tw1_2.DokumentTyp a)
        {
            TNaleznoscObowiazek obowiazek = null;
            Tw1_2.TNaleznoscPieniezna naleznoscPieniezna = a.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (IsValidArray(naleznoscPieniezna.ItemsElementName))
            {
                obowiazek = new TNaleznoscObowiazek();
                if (naleznoscPieniezna.ItemsElementName[0] == Tw1_2.ItemsChoiceType4.ZMocyPrawa)
                {
                    obowiazek.ItemElementName = ItemChoiceType.ZMocyPrawa;
                    obowiazek.Item = naleznoscPieniezna.Items[0];
                }
                else if (naleznoscPieniezna.ItemsElementName[0] == Tw1_2.ItemsChoiceType4.InnyDokument)
                {
                    obowiazek.ItemElementName = ItemChoiceType.InnyDokument;
                    obowiazek.Item = naleznoscPieniezna.Items[0];
                }
                else if (naleznoscPieniezna.ItemsElementName[0] == Tw1_2.ItemsChoiceType4.Orzeczenie)
                {
                    obowiazek.ItemElementName = ItemChoiceType.Orzeczenie;
                    TNaleznoscObowiazekOrzeczenie orzeczenie = new TNaleznoscObowiazekOrzeczenie();
                    orzeczenie.Value = (string)naleznoscPieniezna.Items[0];
                    orzeczenie.dataWydania = (DateTime)naleznoscPieniezna.Items[1];
                    obowiazek.Item = orzeczenie;
                }

            }
            return obowiazek;
        }

        /// <summary>
        /// Builds the obligor. Unlike most helpers, it always returns an object, even if the source
        /// has no obligor, in which case Items stays null. The runtime type of the 1.3 obligor
        /// selects one of three layouts. These are a natural person with an optional spouse, a pair
        /// of jointly liable spouses, or a legal entity followed by its partners.
        /// </summary>
        private Tw1_2.TZobowiazany createTrescDokumentuWniosekTW1Zobowiazany(DokumentTyp a)
        {
            Tw1_2.TZobowiazany zobowiazany = new Tw1_2.TZobowiazany();
            if (a.TrescDokumentu.Wniosek.TW1.Zobowiazany != null)
            {
                List<Tw1_2.TOsobaFizyczna> items;
                TZobowiazany zobowiazany13 = a.TrescDokumentu.Wniosek.TW1.Zobowiazany;
                if (zobowiazany13.Item != null)
                {
                    object zItem = zobowiazany13.Item;

                    if (zItem is TZobowiazanyOsobaFizyczna)
                    {
                        items = new List<Tw1_2.TOsobaFizyczna>();
                        TZobowiazanyOsobaFizyczna osobaFizyczna = (TZobowiazanyOsobaFizyczna)zItem;
                        Tw1_2.TZobowiazanyOsobaFizyczna osoba = new Tw1_2.TZobowiazanyOsobaFizyczna();
                        // The obligor is filled through the full-person filler, so
                        // TZobowiazanyOsobaFizyczna is handled as a TOsobaFizycznaPelna. A null
                        // DaneOsobowe leaves the new object empty, because that filler checks for
                        // null.
                        createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaPelna(osoba, osobaFizyczna.DaneOsobowe);
                        items.Add(osoba);
                        if (osobaFizyczna.ZobowiazanyPierwotny != null)
                        {
                            // Liability kind is the original obligor's odpowiedzialnosc plus one.
                            // An underlying value of 0 becomes 1 and 1 becomes 2. With no original
                            // obligor the value is 1, the same as the value derived from 0.
                            osoba.rodzajOdpowiedzialnosci = (sbyte)(osobaFizyczna.ZobowiazanyPierwotny.odpowiedzialnosc + 1);
                        }
                        else
                        {
                            osoba.rodzajOdpowiedzialnosci = 1;
                        }
                        // A spouse liable with joint property becomes a second item after the
                        // obligor, filled with the basic person data plus its legal basis.
                        if (osobaFizyczna.Malzonek != null)
                        {
                            Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym malzonek = new Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym();
                            createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna(malzonek, osobaFizyczna.Malzonek);
                            malzonek.PodstawaPrawna = osobaFizyczna.Malzonek.PodstawaPrawna;
                            items.Add(malzonek);
                        }
                        zobowiazany.Items = items.ToArray();
                    }
                    else if (zItem is TZobowiazanySolidarni)
                    {
                        TZobowiazanySolidarni zSolidarni = (TZobowiazanySolidarni)zItem;
                        // Exactly the first two spouses are read. Fewer than two throws
                        // IndexOutOfRangeException, and any extra entries are ignored.
                        TOsobaFizycznaPelna osob1 = zSolidarni.Malzonek[0];
                        TOsobaFizycznaPelna osob2 = zSolidarni.Malzonek[1];
                        Tw1_2.TOsobaFizycznaPelna osobaPelna1 = createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaPelna(osob1);
                        Tw1_2.TOsobaFizycznaPelna osobaPelna2 = createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaPelna(osob2);
                        zobowiazany.Items = new Tw1_2.TOsobaFizycznaPelna[] { osobaPelna1, osobaPelna2 };
                    }
                    else if (zItem is TZobowiazanyOsobaNiefizyczna)
                    {
                        // The entity comes first in the item list, followed by one item per
                        // partner in source order.
                        List<object> items1 = new List<object>();
                        Tw1_2.TZobowiazanyOsobaNiefizyczna osoba1 = new Tw1_2.TZobowiazanyOsobaNiefizyczna();
                        TZobowiazanyOsobaNiefizyczna zOsoba = (TZobowiazanyOsobaNiefizyczna)zItem;
                        createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna(osoba1, zOsoba.DaneOsobowe);
                        if (zOsoba.ZobowiazanyPierwotny != null)
                        {
                            osoba1.rodzajOdpowiedzialnosci = (sbyte)(zOsoba.ZobowiazanyPierwotny.odpowiedzialnosc + 1);
                        }
                        else
                        {
                            osoba1.rodzajOdpowiedzialnosci = 1;
                        }
                        items1.Add(osoba1);
                        if (zOsoba.Wspolnicy != null)
                        {
                            foreach (TZobowiazanyOsobaNiefizycznaWspolnik wspolnik in zOsoba.Wspolnicy)
                            {
                                // The partner wrapper is added before its Item is set. A partner
                                // whose Item is neither a natural nor a legal person therefore
                                // still appears, with a null Item.
                                Tw1_2.TZobowiazanyWspolnik wspolnik12 = new Tw1_2.TZobowiazanyWspolnik();
                                items1.Add(wspolnik12);
                                if (wspolnik.Item is TOsobaFizyczna)
                                {
                                    wspolnik12.Item = createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna((TOsobaFizyczna)wspolnik.Item);
                                }
                                else if (wspolnik.Item is TOsobaNiefizyczna)
                                {
                                    wspolnik12.Item = createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna((TOsobaNiefizyczna)wspolnik.Item);
                                }
                            }
                        }
                        zobowiazany.Items = items1.ToArray();
                    }
                }
            }
            return zobowiazany;
        }

        /// <summary>
        /// Builds the original obligor, which in 1.3 is nested inside the obligor and in 1.2 is a
        /// separate TW1 member. Only natural-person and legal-entity obligors can carry one.
        /// Jointly liable spouses, or any missing link, give null. The minimal 1.3 person types map
        /// to the 1.2 base types.
        /// </summary>
        private Tw1_2.TTW1ZobowiazanyPierwotny createTrescDokumentuWniosekTW1ZobowiazanyPierwotny(DokumentTyp a)
        {
            Tw1_2.TTW1ZobowiazanyPierwotny zobowiazanyPierwotny = null;

            if (a.TrescDokumentu.Wniosek.TW1.Zobowiazany != null && a.TrescDokumentu.Wniosek.TW1.Zobowiazany.Item != null)
            {
                object zItem = a.TrescDokumentu.Wniosek.TW1.Zobowiazany.Item;
                object pZItem = null;
                if (zItem is TZobowiazanyOsobaFizyczna)
                {
                    TZobowiazanyPierwotny pierwotny = ((TZobowiazanyOsobaFizyczna)zItem).ZobowiazanyPierwotny;
                    if (pierwotny != null)
                    {
                        pZItem = pierwotny.Item;
                    }
                }
                else if (zItem is TZobowiazanyOsobaNiefizyczna)
                {
                    TZobowiazanyPierwotny pierwotny = ((TZobowiazanyOsobaNiefizyczna)zItem).ZobowiazanyPierwotny;
                    if (pierwotny != null)
                    {
                        pZItem = pierwotny.Item;
                    }
                }
                if (pZItem != null)
                {
                    zobowiazanyPierwotny = new Tw1_2.TTW1ZobowiazanyPierwotny();
                    if (pZItem is TOsobaFizycznaMinimalna)
                    {
                        Tw1_2.TOsobaFizycznaBazowy osFizPier = new Tw1_2.TOsobaFizycznaBazowy();
                        createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaBazowa(osFizPier, (TOsobaFizycznaMinimalna)pZItem);
                        zobowiazanyPierwotny.Item = osFizPier;
                    }
                    else if (pZItem is TOsobaNiefizycznaMinimalna)
                    {
                        Tw1_2.TOsobaNiefizycznaBazowy osNiefizPier = new Tw1_2.TOsobaNiefizycznaBazowy();
                        createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizycznaBazowa(osNiefizPier, (TOsobaNiefizycznaMinimalna)pZItem);
                        zobowiazanyPierwotny.Item = osNiefizPier;
                    }
                }
            }

            return zobowiazanyPierwotny;
        }
        /// <summary>
        /// Null-tolerant wrapper that creates a 1.2 legal person and fills it through the void
        /// overload below.
        /// </summary>
        private Tw1_2.TOsobaNiefizyczna createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna(TOsobaNiefizyczna a)
        {
            Tw1_2.TOsobaNiefizyczna osobaNiefizyczna = null;
            if (a != null)
            {
                osobaNiefizyczna = new Tw1_2.TOsobaNiefizyczna();
                createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna(osobaNiefizyczna, a);
            }
            
            return osobaNiefizyczna;
        }

        /// <summary>
        /// Fills a legal person in layers. The base filler sets name and administrative
        /// identifiers, then address, e-mail and phone are added. There is no null check here, so
        /// callers must pass a non-null source.
        /// </summary>
        private void createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna(Tw1_2.TOsobaNiefizyczna osobaNiefizyczna, TOsobaNiefizyczna a)
        {
            createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizycznaBazowa(osobaNiefizyczna, a);
            osobaNiefizyczna.Adres = createDaneDokumentu(a.Adres);
            osobaNiefizyczna.Email = a.Email;
            osobaNiefizyczna.NrTelefonu = a.NrTelefonu;
        }
        /// <summary>
        /// Copies the name, and copies the administrative identifiers only when AdmId has element
        /// names. Names and values stay parallel: the names are converted one by one and the values
        /// are shallow-cloned in the same order.
        /// </summary>
        private void createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizycznaBazowa(Tw1_2.TOsobaNiefizycznaBazowy osobaNiefizyczna, TOsobaNiefizycznaMinimalna a)
        {
            osobaNiefizyczna.Nazwa = a.Nazwa;
            if (a.AdmId != null && IsValidArray(a.AdmId.ItemsElementName))
            {
                // The method group resolves to the enum overload taking ItemsChoiceType4, which
                // converts by member name to Tw1_2.ItemsChoiceType2.
                osobaNiefizyczna.ItemsElementName = a.AdmId.ItemsElementName.Select(createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna).ToArray();
                osobaNiefizyczna.Items = CloneArray(a.AdmId.Items);
            }
        }

        /// <summary>
        /// Null-tolerant wrapper that creates a full 1.2 natural person and delegates to the filler
        /// below.
        /// </summary>
        private Tw1_2.TOsobaFizycznaPelna createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaPelna(TOsobaFizycznaPelna a)
        {
            Tw1_2.TOsobaFizycznaPelna osobaFizycznaPelna = null;
            if (a != null)
            {
                osobaFizycznaPelna = new Tw1_2.TOsobaFizycznaPelna();
                createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaPelna(osobaFizycznaPelna, a);
            }

            return osobaFizycznaPelna;
        }
        /// <summary>
        /// Fills a full person in layers: the ordinary person data first, then the parents' names
        /// and the birth date. DataUrodzeniaSpecified is copied alongside the date so the
        /// serializer writes the date only when the source had one.
        /// </summary>
        private void createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaPelna(Tw1_2.TOsobaFizycznaPelna osobaFizycznaPelna, TOsobaFizycznaPelna a)
        {
            if (a != null)
            {
                createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna(osobaFizycznaPelna, a);
                osobaFizycznaPelna.ImieOjca = a.ImieOjca;
                osobaFizycznaPelna.ImieMatki = a.ImieMatki;
                osobaFizycznaPelna.DataUrodzeniaSpecified = a.DataUrodzeniaSpecified;
                osobaFizycznaPelna.DataUrodzenia = a.DataUrodzenia;
            }
        }

        /// <summary>
        /// Null-tolerant wrapper for an ordinary natural person, used for partners of a
        /// legal-entity obligor.
        /// </summary>
        private Tw1_2.TOsobaFizyczna createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna(TOsobaFizyczna a)
        {
            Tw1_2.TOsobaFizyczna osobaFizyczna = null;
            if (a != null)
            {
                osobaFizyczna = new Tw1_2.TOsobaFizyczna();
                createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna(osobaFizyczna, a);
            }

            return osobaFizyczna;
        }
        /// <summary>
        /// Fills an ordinary person: the base filler sets name, surname and identifiers, then
        /// address, e-mail and phone are added. Both TOsobaFizyczna and TOsobaFizycznaPelna sources
        /// pass through here.
        /// </summary>
        private void createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna(Tw1_2.TOsobaFizyczna osobaFizyczna, TOsobaFizyczna a)
        {
            createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaBazowa(osobaFizyczna, a);
            osobaFizyczna.Adres = createDaneDokumentu(a.Adres);
            osobaFizyczna.Email = a.Email;
            osobaFizyczna.NrTelefonu = a.NrTelefonu;
        }

        /// <summary>
        /// Copies first name and surname, and copies the administrative identifiers as parallel
        /// arrays when AdmId has element names. This filler is shared by the full person, the
        /// ordinary person and the minimal original-obligor person.
        /// </summary>
        private void createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizycznaBazowa(Tw1_2.TOsobaFizycznaBazowy osobaRefWspolnik, TOsobaFizycznaMinimalna a)
        {
            osobaRefWspolnik.Imie = a.Imie;
            osobaRefWspolnik.Nazwisko = a.Nazwisko;
            if (a.AdmId != null && IsValidArray(a.AdmId.ItemsElementName))
            {
                // The method group resolves to the enum overload taking ItemsChoiceType2, which
                // converts by member name to Tw1_2.ItemsChoiceType3.
                osobaRefWspolnik.ItemsElementName = a.AdmId.ItemsElementName.Select(createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna).ToArray();
                osobaRefWspolnik.Items = CloneArray(a.AdmId.Items);
            }
        }

        /// <summary>
        /// Wraps a person's address choice. A Polish address maps to TAdresPolski, and anything
        /// else is cast to a foreign address, so an Item of a third type would throw. A missing
        /// address or empty choice gives null.
        /// </summary>
        private Tw1_2.TAdres createDaneDokumentu(TOsobaFizycznaAdres a)
        {
            Tw1_2.TAdres adres = null;
            if (a != null && a.Item != null)
            {
                adres = new Tw1_2.TAdres();
                if (a.Item is TAdresPolski)
                {
                    Tw1_2.TAdresPolski adPol = createDaneDokumentu((TAdresPolski)a.Item);
                    adres.Item = adPol;
                }
                else
                {
                    Tw1_2.TAdresZagraniczny adZag = createDaneDokumentu((TAdresZagraniczny)a.Item);
                    adres.Item = adZag;
                }
            }
            return adres;

        }
        /// <summary>
        /// Same choice handling as the natural-person address, for a legal person's address type.
        /// </summary>
        private Tw1_2.TAdres createDaneDokumentu(TOsobaNiefizycznaAdres a)
        {
            Tw1_2.TAdres adres = null;
            if (a != null && a.Item != null)
            {
                adres = new Tw1_2.TAdres();
                if (a.Item is TAdresPolski)
                {
                    Tw1_2.TAdresPolski adPol = createDaneDokumentu((TAdresPolski)a.Item);
                    adres.Item = adPol;
                }
                else
                {
                    Tw1_2.TAdresZagraniczny adZag = createDaneDokumentu((TAdresZagraniczny)a.Item);
                    adres.Item = adZag;
                }
            }
            return adres;
        }
        /// <summary>
        /// Copies a foreign address and converts the country code by enum member name. The source
        /// must not be null; both callers pass a non-null Item.
        /// </summary>
        private Tw1_2.TAdresZagraniczny createDaneDokumentu(TAdresZagraniczny a)
        {
            return new Tw1_2.TAdresZagraniczny()
            {
                KodKraju = Convert<Tw1_2.TKodKraju>(a.KodKraju),
                KodPocztowy = a.KodPocztowy,
                Miejscowosc = a.Miejscowosc,
                NrDomu = a.NrDomu,
                NrLokalu = a.NrLokalu,
                Ulica = a.Ulica
            };
        }

        /// <summary>
        /// Copies a Polish address and converts the country code by name. The administrative
        /// division is then mapped in one of two forms.
        /// </summary>
        private Tw1_2.TAdresPolski createDaneDokumentu(TAdresPolski a)
        {
            Tw1_2.TAdresPolski adres = new Tw1_2.TAdresPolski();
            adres.KodKraju = Convert<Tw1_2.TKodKraju>(a.KodKraju);
            adres.KodPocztowy = a.KodPocztowy;
            adres.Miejscowosc = a.Miejscowosc;
            adres.NrDomu = a.NrDomu;
            adres.NrLokalu = a.NrLokalu;
            adres.Poczta = a.Poczta;
            adres.Ulica = a.Ulica;
            if (a.PodzialAdm != null && IsValidArray(a.PodzialAdm.ItemsElementName))
            {
                // Only the first name decides the form. If it is KodGminy, the first value becomes
                // the commune code, converted by enum name, and the remaining entries are not
                // read.
                if (a.PodzialAdm.ItemsElementName[0] == ItemsChoiceType3.KodGminy)
                {
                    adres.Item = Convert<Tw1_2.TKodGminy>(a.PodzialAdm.Items[0]);
                }
                else
                {
                    // Otherwise each named entry fills its own field. For example, names
                    // [Wojewodztwo, Powiat, Gmina] with three strings set all three fields. Names
                    // other than these three are skipped, and a repeated name keeps the last
                    // value.
                    Tw1_2.TAdresPolskiWojPowGmina podzial = new Tw1_2.TAdresPolskiWojPowGmina();
                    for (int i = 0; i < a.PodzialAdm.ItemsElementName.Length; i++)
                    {
                        switch (a.PodzialAdm.ItemsElementName[i])
                        {
                            case ItemsChoiceType3.Gmina: podzial.Gmina = (string)a.PodzialAdm.Items[i]; break;
                            case ItemsChoiceType3.Powiat: podzial.Powiat = (string)a.PodzialAdm.Items[i]; break;
                            case ItemsChoiceType3.Wojewodztwo: podzial.Wojewodztwo = (string)a.PodzialAdm.Items[i]; break;
                            default:
                                break;
                        }
                    }
                    adres.Item = podzial;
                }
            }

            return adres;
        }
        /// <summary>
        /// Copies reference data. The signature becomes NumerTW, and the issue date, document kind
        /// and annotation are copied. For a further title, its sequence number and the ToString
        /// text of its purpose are added.
        /// </summary>
        private Tw1_2.TDaneReferencyjne createTrescDokumentuWniosekTW1DaneReferencyjne(DokumentTyp a)
        {
            Tw1_2.TDaneReferencyjne daneRef = null;
            TDaneReferencyjne dane13 = a.TrescDokumentu.Wniosek.TW1.DaneReferencyjne;
            if (dane13 != null)
            {
                daneRef = new Tw1_2.TDaneReferencyjne();
                daneRef.NumerTW = dane13.Sygnatura;
                daneRef.DataWystawienia = dane13.DataWystawienia;
                daneRef.RodzajDokumentu = dane13.RodzajDokumentu;
                if (dane13.DalszyTW != null)
                {
                    daneRef.NumerPorzDTW = dane13.DalszyTW.NumerPorzadkowy;
                    daneRef.CelWydaniaDalszegoTW = dane13.DalszyTW.CelWydania.ToString();
                }
                daneRef.AdnotacjaPonownegoTW = dane13.Adnotacja;
            }
            return daneRef;
        }

        /// <summary>
        /// Converts between same-named members of two enum types. It takes the source's ToString
        /// text and parses it as a TWyn member. A name missing from TWyn makes Enum.Parse throw,
        /// and a null argument throws before parsing.
        /// </summary>
        private TWyn Convert<TWyn>(object a)
        {
            return (TWyn)Enum.Parse(typeof(TWyn), a.ToString());
        }
        /// <summary>
        /// True only for a non-null array with at least one element. Callers use this so that null
        /// and empty are treated the same.
        /// </summary>
        private bool IsValidArray<T>(T[] a)
        {
            return a != null && a.Length > 0;
        }
        /// <summary>
        /// Shallow copy through Array.Clone, so elements are shared with the source. A null or
        /// empty array gives null rather than an empty array.
        /// </summary>
        private T[] CloneArray<T>(T[] a)
        {
            T[] clone = null;
            if (IsValidArray(a))
            {
                clone = (T[])a.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Enum-name bridge used as a method group when converting choice-name arrays, as in the
        /// contact and date mappings.
        /// </summary>
        private Tw1_2.ItemsChoiceType1 createDaneDokumentu(ItemsChoiceType1 a)
        {
            return Convert<Tw1_2.ItemsChoiceType1>(a);
        }
        private Tw1_2.ItemsChoiceType createDaneDokumentu(ItemsChoiceType a)
        {
            return Convert<Tw1_2.ItemsChoiceType>(a);
        }
        /// <summary>
        /// Enum-name bridge from ItemsChoiceType4 to Tw1_2.ItemsChoiceType2, used for legal-person
        /// administrative identifiers.
        /// </summary>
        private Tw1_2.ItemsChoiceType2 createTrescDokumentuWniosekTW1ZobowiazanyOsobaNiefizyczna(ItemsChoiceType4 a)
        {
            return Convert<Tw1_2.ItemsChoiceType2>(a);
        }
        /// <summary>
        /// Enum-name bridge from ItemsChoiceType2 to Tw1_2.ItemsChoiceType3, used for
        /// natural-person administrative identifiers.
        /// </summary>
        private Tw1_2.ItemsChoiceType3 createTrescDokumentuWniosekTW1ZobowiazanyOsobaFizyczna(ItemsChoiceType2 a)
        {
            return Convert<Tw1_2.ItemsChoiceType3>(a);
        }
    }
}
