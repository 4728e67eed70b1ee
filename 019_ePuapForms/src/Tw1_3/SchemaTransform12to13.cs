/*
 * Converts an electronic form document from the Tw1_2 object model into the Tw1_3 one. The public
 * entry point reads the input XML into Tw1_2 types and rebuilds the description, data and content
 * parts as new Tw1_3 objects. It then writes the result back to XML and patches one element of the
 * output with raw markup taken from the input. The work is done by a family of private overloads,
 * mostly named TransformFrom12To13 and chosen by parameter type; most return null for a null
 * source and otherwise build a new object, copy its fields and recurse into nested parts. Enum
 * values cross between the models by member name through CastTo, value arrays are shallow-cloned
 * through CopyArray, and HasItem treats null and empty arrays alike. The class has no fields, so
 * the form-specific helpers under TransformToTTW1 rely on their callers' checks rather than on
 * shared state.
 */
using ePuap.Forms.Tw1_2;
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ePuap.Forms.Tw1_3
{
    /// <summary>
    /// Stateless converter; every call works only on its arguments, so one instance can be reused
    /// for any number of documents.
    /// </summary>
    public class SchemaTransform12to13
    {
        /// <summary>
        /// Entry point: returns a new XmlDocument in the Tw1_3 layout and leaves the input document
        /// unmodified. The three top-level parts are built independently from the deserialized
        /// source, so a null part in the source simply yields a null part in the result.
        /// </summary>
        public XmlDocument TransformFrom12To13(XmlDocument xmlDok12)
        {
            // One creator per schema version: the Tw1_2 one turns the input XML into objects, and
            // the Tw1_3 one turns the finished object graph back into XML.
            XmlCreator<ePuap.Forms.Tw1_2.DokumentTyp> xmlCreator12 = new XmlCreator<ePuap.Forms.Tw1_2.DokumentTyp>(true);
            XmlCreator<ePuap.Forms.Tw1_3.DokumentTyp> xmlCreator = new XmlCreator<DokumentTyp>(true);

            ePuap.Forms.Tw1_2.DokumentTyp dok12 = xmlCreator12.Create(xmlDok12);
            DokumentTyp dok = new DokumentTyp();

            dok.OpisDokumentu = TransformOpisFrom12To13(dok12);
            dok.DaneDokumentu = TransformFrom12To13(dok12);
            dok.TrescDokumentu = TransformTrescFrom12to13(dok12);

            // Attachments are copied here rather than inside TransformTrescFrom12to13. The check
            // on dok12.TrescDokumentu also ensures that dok.TrescDokumentu was created, because
            // the content transform builds it whenever the source content exists. An empty
            // attachment array is skipped, so the output then has none.
            if (dok12.TrescDokumentu != null && dok12.TrescDokumentu.Zalaczniki != null && dok12.TrescDokumentu.Zalaczniki.Length > 0)
                dok.TrescDokumentu.Zalaczniki = CopyArray(dok12.TrescDokumentu.Zalaczniki);

            XmlDocument newXmlDok = xmlCreator.Create(dok);
            // After serialization, the inner markup of the old Zobowiazany element at this path
            // overwrites the new one verbatim, so the output carries the input's content for that
            // element. If either path is missing, the serialized result is returned as built.
            XmlNode oldXmlNode = xmlDok12.SelectSingleNode("Dokument/TrescDokumentu/Wniosek/Zobowiazany");
            XmlNode newXmlNode = newXmlDok.SelectSingleNode("Dokument/TrescDokumentu/Wniosek/Zobowiazany");
            if (oldXmlNode != null && newXmlNode != null)
            {
                newXmlNode.InnerXml = oldXmlNode.InnerXml;
            }
            
            return newXmlDok;
        }

        /// <summary>
        /// Builds the document data part only when the source has one; otherwise returns null. Each
        /// array is mapped element by element into a new array of equal length, so a null element
        /// stays null at the same index, while a null or empty source array leaves the target
        /// property null.
        /// </summary>
        private DaneDokumentuTyp TransformFrom12To13(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            DaneDokumentuTyp danedok = null;
            if (dok12.DaneDokumentu != null)
            {
                danedok = new DaneDokumentuTyp();
                ePuap.Forms.Tw1_2.DaneDokumentuTyp daneDok12 = dok12.DaneDokumentu;

                if (HasItem(daneDok12.Adresaci))
                {
                    danedok.Adresaci = new PodmiotTyp[daneDok12.Adresaci.Length];
                    for (int i = 0; i < daneDok12.Adresaci.Length; i++)
                    {
                        danedok.Adresaci[i] = TransformFrom12To13(daneDok12.Adresaci[i]);
                    }
                }
                danedok.Data = TransformFrom12To13(daneDok12.Data);

                if (HasItem(daneDok12.Nadawcy))
                {
                    danedok.Nadawcy = new PodmiotTyp[daneDok12.Nadawcy.Length];
                    for (int i = 0; i < daneDok12.Nadawcy.Length; i++)
                    {
                        danedok.Nadawcy[i] = TransformFrom12To13(daneDok12.Nadawcy[i]);
                    }
                }
                danedok.Naglowek = TransformFrom12To13(daneDok12.Naglowek);

                if (HasItem(daneDok12.Tworcy))
                {
                    danedok.Tworcy = new TworcaTyp[daneDok12.Tworcy.Length];
                    for (int i = 0; i < daneDok12.Tworcy.Length; i++)
                    {
                        danedok.Tworcy[i] = TransformFrom12To13(daneDok12.Tworcy[i]);
                    }
                }

            }
            return danedok;
        }

        /// <summary>
        /// Copies the role text and converts the nested party. A null creator maps to null, which
        /// keeps array positions aligned in the caller's loop.
        /// </summary>
        private TworcaTyp TransformFrom12To13(ePuap.Forms.Tw1_2.TworcaTyp twórca12)
        {
            TworcaTyp twórca = null;
            if (twórca12 != null)
            {
                twórca = new TworcaTyp();
                twórca.Funkcja = twórca12.Funkcja;
                twórca.Podmiot = TransformFrom12To13(twórca12.Podmiot);
            }
            return twórca;
        }

        /// <summary>
        /// Copies the document name and maps each identifier through the identifier overload. With
        /// no identifiers, the header is still created but its Identyfikator array stays null.
        /// </summary>
        private NaglowekTyp TransformFrom12To13(ePuap.Forms.Tw1_2.NaglowekTyp naglowek12)
        {
            NaglowekTyp naglowek = null;

            if (naglowek12 != null)
            {
                naglowek = new NaglowekTyp();

                if (HasItem(naglowek12.Identyfikator))
                {
                    naglowek.Identyfikator = new IdentyfikatorTyp[naglowek12.Identyfikator.Length];
                    for (int i = 0; i < naglowek12.Identyfikator.Length; i++)
                    {
                        naglowek.Identyfikator[i] = TransformFrom12To13(naglowek12.Identyfikator[i]);
                    }
                }
                naglowek.NazwaDokumentu = naglowek12.NazwaDokumentu;
            }
            return naglowek;
        }

        /// <summary>
        /// Builds the document description part, or null when the source has none. Typed
        /// sub-elements are converted one by one through their overloads. The three arrays of plain
        /// values (CID, OpisDokumentu, Uprawnienia) are shallow-cloned, so any element objects they
        /// hold are shared with the source rather than rebuilt.
        /// </summary>
        private OpisDokumentuTyp TransformOpisFrom12To13(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            OpisDokumentuTyp opisdok = null;

            if (dok12.OpisDokumentu != null)
            {
                opisdok = new OpisDokumentuTyp();
                ePuap.Forms.Tw1_2.OpisDokumentuTyp opisDok12 = dok12.OpisDokumentu;

                // CopyArray returns null for an empty array, so a zero-length source never becomes
                // a zero-length target.
                if (HasItem(opisDok12.CID))
                {
                    opisdok.CID = CopyArray(opisDok12.CID);
                }
                if (HasItem(opisDok12.Data))
                {
                    opisdok.Data = new DataTyp[opisDok12.Data.Length];
                    for (int i = 0; i < opisDok12.Data.Length; i++)
                    {
                        opisdok.Data[i] = TransformFrom12To13(opisDok12.Data[i]);
                    }
                }
                if (HasItem(opisDok12.Dostep))
                {
                    opisdok.Dostep = new DostepTyp[opisDok12.Dostep.Length];
                    for (int i = 0; i < opisDok12.Dostep.Length; i++)
                    {
                        opisdok.Dostep[i] = TransformFrom12To13(opisDok12.Dostep[i]);
                    }
                }
                if (HasItem(opisDok12.Grupowanie))
                {
                    opisdok.Grupowanie = new GrupowanieTyp[opisDok12.Grupowanie.Length];
                    for (int i = 0; i < opisDok12.Grupowanie.Length; i++)
                    {
                        opisdok.Grupowanie[i] = TransformFrom12To13(opisDok12.Grupowanie[i]);
                    }
                }
                if (HasItem(opisDok12.Identyfikator))
                {
                    opisdok.Identyfikator = new IdentyfikatorTyp[opisDok12.Identyfikator.Length];
                    for (int i = 0; i < opisDok12.Identyfikator.Length; i++)
                    {
                        opisdok.Identyfikator[i] = TransformFrom12To13(opisDok12.Identyfikator[i]);
                    }
                }
                if (HasItem(opisDok12.Jezyk))
                {
                    opisdok.Jezyk = new JezykTyp[opisDok12.Jezyk.Length];
                    for (int i = 0; i < opisDok12.Jezyk.Length; i++)
                    {
                        opisdok.Jezyk[i] = TransformFrom12To13(opisDok12.Jezyk[i]);
                    }
                }
                if (HasItem(opisDok12.Kwalifikacja))
                {
                    opisdok.Kwalifikacja = new KwalifikacjaTyp[opisDok12.Kwalifikacja.Length];
                    for (int i = 0; i < opisDok12.Kwalifikacja.Length; i++)
                    {
                        opisdok.Kwalifikacja[i] = TransformFrom12To13(opisDok12.Kwalifikacja[i]);
                    }
                }
                if (HasItem(opisDok12.OpisDokumentu))
                {
                    opisdok.OpisDokumentu = CopyArray(opisDok12.OpisDokumentu);
                }                    
                if (HasItem(opisDok12.Relacja))
                {
                    opisdok.Relacja = new RelacjaTyp[opisDok12.Relacja.Length];
                    for (int i = 0; i < opisDok12.Relacja.Length; i++)
                    {
                        opisdok.Relacja[i] = TransformFrom12To13(opisDok12.Relacja[i]);
                    }
                }
                if (HasItem(opisDok12.RodzajDokumentu))
                {
                    opisdok.RodzajDokumentu = new RodzajDokumentuTyp[opisDok12.RodzajDokumentu.Length];
                    for (int i = 0; i < opisDok12.RodzajDokumentu.Length; i++)
                    {
                        opisdok.RodzajDokumentu[i] = TransformFrom12To13(opisDok12.RodzajDokumentu[i]);
                    }
                }
                if (HasItem(opisDok12.Status))
                {
                    opisdok.Status = new StatusTyp[opisDok12.Status.Length];
                    for (int i = 0; i < opisDok12.Status.Length; i++)
                    {
                        opisdok.Status[i] = TransformFrom12To13(opisDok12.Status[i]);
                    }
                }
                if (HasItem(opisDok12.Uprawnienia))
                {
                    opisdok.Uprawnienia = CopyArray(opisDok12.Uprawnienia);
                }
                
            }

            return opisdok;
        }

        /// <summary>
        /// Straight field copy of the version description, status kind and status version; null in
        /// gives null out.
        /// </summary>
        private StatusTyp TransformFrom12To13(ePuap.Forms.Tw1_2.StatusTyp status12)
        {
            StatusTyp status = null;
            if (status12 != null)
            {
                status = new StatusTyp();
                status.OpisWersji = status12.OpisWersji;
                status.RodzajStatusu = status12.RodzajStatusu;
                status.WersjaStatusu = status12.WersjaStatusu;
            }

            return status;
        }

        /// <summary>
        /// Kategoria is converted by enum member name, so each category used in the source must
        /// exist under the same name in RodzajDokumentuTypKategoria or Enum.Parse throws.
        /// </summary>
        private RodzajDokumentuTyp TransformFrom12To13(ePuap.Forms.Tw1_2.RodzajDokumentuTyp rodzDok12)
        {
            RodzajDokumentuTyp rodzDok = null;

            if (rodzDok12 != null)
            {
                rodzDok = new RodzajDokumentuTyp();
                rodzDok.Kategoria = CastTo<RodzajDokumentuTypKategoria>(rodzDok12.Kategoria);
                rodzDok.RodzajKategorii = rodzDok12.RodzajKategorii;
            }

            return rodzDok;
        }

        /// <summary>
        /// The identifier is rebuilt inline with the same three fields that the identifier overload
        /// copies. The relation kind is converted by member name, and the free-text kind for other
        /// relations is copied as is.
        /// </summary>
        private RelacjaTyp TransformFrom12To13(ePuap.Forms.Tw1_2.RelacjaTyp relacja12)
        {
            RelacjaTyp relacja = null;

            if (relacja12 != null)
            {
                relacja = new RelacjaTyp();
                // A relation without an identifier keeps a null Identyfikator instead of an empty
                // object.
                if (relacja12.Identyfikator != null)
                {
                    relacja.Identyfikator = new IdentyfikatorTyp();
                    relacja.Identyfikator.Podmiot = TransformFrom12To13(relacja12.Identyfikator.Podmiot);
                    relacja.Identyfikator.typIdentyfikatora = relacja12.Identyfikator.typIdentyfikatora;
                    relacja.Identyfikator.Wartosc = relacja12.Identyfikator.Wartosc;
                }
                relacja.RodzajRelacji = CastTo<RodzajRelacjiTyp>(relacja12.RodzajRelacji);
                relacja.typInnejRelacji = relacja12.typInnejRelacji;
            }
            return relacja;
        }

        /// <summary>
        /// Copies the grant date and archive category and converts the qualifying party; null in
        /// gives null out.
        /// </summary>
        private KwalifikacjaTyp TransformFrom12To13(ePuap.Forms.Tw1_2.KwalifikacjaTyp kwal12)
        {
            KwalifikacjaTyp kwal = null;

            if (kwal12 != null)
            {
                kwal = new KwalifikacjaTyp();
                kwal.DataNadania = kwal12.DataNadania;
                kwal.KategoriaArchiwalna = kwal12.KategoriaArchiwalna;
                kwal.Podmiot = TransformFrom12To13(kwal12.Podmiot);
            }
            return kwal;
        }

        /// <summary>
        /// Party conversion. Item is a choice between a person and an institution: only those two
        /// runtime types are converted, and any other value leaves Item null while typPodmiotu is
        /// still copied.
        /// </summary>
        private PodmiotTyp TransformFrom12To13(ePuap.Forms.Tw1_2.PodmiotTyp podmiot12)
        {
            PodmiotTyp podmiot = null;

            if (podmiot12 != null)
            {
                podmiot = new PodmiotTyp();
                if (podmiot12.Item != null)
                {
                    if (podmiot12.Item is OsobaTyp)
                    {
                        podmiot.Item = TransformFrom12To13((OsobaTyp)podmiot12.Item);
                    }
                    else if (podmiot12.Item is InstytucjaTyp)
                    {
                        podmiot.Item = TransformFrom12To13((InstytucjaTyp)podmiot12.Item);
                    }
                }
                podmiot.typPodmiotu = podmiot12.typPodmiotu;
            }
            return podmiot;
        }

        /// <summary>
        /// Declared to return object so that its result can go straight into PodmiotTyp.Item. The
        /// institution's address, identifiers, unit, contact and employee are each rebuilt through
        /// their own overloads.
        /// </summary>
        private object TransformFrom12To13(InstytucjaTyp instytucja12)
        {
            InstytucjaTyp instytucja = null;

            if (instytucja12 != null)
            {
                instytucja = new InstytucjaTyp();

                instytucja.Adres = TransformFrom12To13(instytucja12.Adres);
                instytucja.IdInstytucji = TransformFrom12To13(instytucja12.IdInstytucji);
                instytucja.Jednostka = TransformFrom12To13(instytucja12.Jednostka);
                instytucja.Kontakt = TransformFrom12To13(instytucja12.Kontakt);
                instytucja.NazwaInstytucji = instytucja12.NazwaInstytucji;
                instytucja.Pracownik = TransformFrom12To13(instytucja12.Pracownik);
            }
            return instytucja;
        }

        /// <summary>
        /// Input and output are declared with the same type name, so this builds a field-by-field
        /// copy. The nested Jednostka property recurses through this same method, so a chain of
        /// units is copied to its full depth and ends at the first null.
        /// </summary>
        private JednostkaTyp TransformFrom12To13(JednostkaTyp jednostka12)
        {
            JednostkaTyp jednostka = null;
            if (jednostka12 != null)
            {
                jednostka = new JednostkaTyp();
                jednostka.Adres = TransformFrom12To13(jednostka12.Adres);
                jednostka.Jednostka = TransformFrom12To13(jednostka12.Jednostka);
                jednostka.Kontakt = TransformFrom12To13(jednostka12.Kontakt);
                jednostka.NazwaInstytucji = jednostka12.NazwaInstytucji;
                jednostka.Poziom = jednostka12.Poziom;
                jednostka.Pracownik = TransformFrom12To13(jednostka12.Pracownik);                
            }
            return jednostka;
        }

        /// <summary>
        /// Copies the employee's names and function, and rebuilds the identifier and contact
        /// through their overloads.
        /// </summary>
        private PracownikTyp TransformFrom12To13(PracownikTyp pracownik12)
        {
            PracownikTyp pracownik = null;

            if (pracownik12 != null)
            {
                pracownik = new PracownikTyp();
                pracownik.Funkcja = pracownik12.Funkcja;
                pracownik.IdOsoby = TransformFrom12To13(pracownik12.IdOsoby);
                pracownik.Imie = pracownik12.Imie;
                pracownik.Kontakt = TransformFrom12To13(pracownik12.Kontakt);
                pracownik.Nazwisko = pracownik12.Nazwisko;
            }

            return pracownik;
        }

        /// <summary>
        /// Each other-identifier entry is recreated with its type and value. PESEL and NIP are
        /// copied directly, and null in gives null out.
        /// </summary>
        private IdOsobyTyp TransformFrom12To13(IdOsobyTyp idosoby12)
        {
            IdOsobyTyp idosoby = null;

            if (idosoby12 != null)
            {
                idosoby = new IdOsobyTyp();
                if (HasItem(idosoby12.InnyIdentyfikator))
                {
                    idosoby.InnyIdentyfikator = new InnyIdentyfikatorTyp1[idosoby12.InnyIdentyfikator.Length];
                    for (int i = 0; i < idosoby12.InnyIdentyfikator.Length; i++)
                    {
                        idosoby.InnyIdentyfikator[i] = new InnyIdentyfikatorTyp1();
                        idosoby.InnyIdentyfikator[i].TypIdentyfikatora = idosoby12.InnyIdentyfikator[i].TypIdentyfikatora;
                        idosoby.InnyIdentyfikator[i].WartoscIdentyfikatora = idosoby12.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }

                idosoby.NIP = idosoby12.NIP;
                idosoby.PESEL = idosoby12.PESEL;
            }

            return idosoby;
        }

        /// <summary>
        /// Same shape as the person-identifier copy, but with InnyIdentyfikatorTyp entries and the
        /// institution's CALRIVIO, NIP and REGON fields.
        /// </summary>
        private IdInstytucjiTyp TransformFrom12To13(IdInstytucjiTyp id12)
        {
            IdInstytucjiTyp id = null;

            if (id12 != null)
            {
                id = new IdInstytucjiTyp();
                if (HasItem(id12.InnyIdentyfikator))
                {
                    id.InnyIdentyfikator = new InnyIdentyfikatorTyp[id12.InnyIdentyfikator.Length];
                    for (int i = 0; i < id12.InnyIdentyfikator.Length; i++)
                    {
                        id.InnyIdentyfikator[i] = new InnyIdentyfikatorTyp();
                        id.InnyIdentyfikator[i].TypIdentyfikatora = id12.InnyIdentyfikator[i].TypIdentyfikatora;
                        id.InnyIdentyfikator[i].WartoscIdentyfikatora = id12.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }

                id.CALRIVIO = id12.CALRIVIO;
                id.NIP = id12.NIP;
                id.REGON = id12.REGON;
            }
            return id;
        }

        /// <summary>
        /// Copies first, second and last names and rebuilds the address, identifier and contact
        /// through their overloads.
        /// </summary>
        private OsobaTyp TransformFrom12To13(OsobaTyp osoba12)
        {
            OsobaTyp osoba = null;

            if (osoba12 != null)
            {
                osoba = new OsobaTyp();
                osoba.Adres = TransformFrom12To13(osoba12.Adres);
                osoba.IdOsoby = TransformFrom12To13(osoba12.IdOsoby);
                osoba.Imie = osoba12.Imie;
                osoba.ImieDrugie = osoba12.ImieDrugie;
                osoba.Kontakt = TransformFrom12To13(osoba12.Kontakt);
                osoba.Nazwisko = osoba12.Nazwisko;
            }

            return osoba;
        }

        /// <summary>
        /// Items and ItemsElementName are parallel arrays paired by index, so both are carried over
        /// together. The name array is converted through the overload that matches its element
        /// type, and the values are shallow-cloned. With no items, both stay null on the new
        /// contact.
        /// </summary>
        private KontaktTyp TransformFrom12To13(KontaktTyp kontakt12)
        {
            KontaktTyp kontakt = null;

            if (kontakt12 != null)
            {
                kontakt = new KontaktTyp();
                if (HasItem(kontakt12.Items))
                {
                    kontakt.ItemsElementName = kontakt12.ItemsElementName.Select(TransformFrom12To13).ToArray();
                    kontakt.Items = CopyArray(kontakt12.Items);
                }
            }

            return kontakt;
        }

        /// <summary>
        /// Plain field-by-field address copy; all fields are assigned as they are, with no
        /// conversion.
        /// </summary>
        private AdresTyp TransformFrom12To13(AdresTyp adres12)
        {
            AdresTyp adres = null;

            if (adres12 != null)
            {
                adres = new AdresTyp();
                adres.Budynek = adres12.Budynek;
                adres.Gmina = adres12.Gmina;
                adres.KodPocztowy = adres12.KodPocztowy;
                adres.Kraj = adres12.Kraj;
                adres.Lokal = adres12.Lokal;
                adres.Miejscowosc = adres12.Miejscowosc;
                adres.Poczta = adres12.Poczta;
                adres.Powiat = adres12.Powiat;
                adres.SIMC = adres12.SIMC;
                adres.SkrytkaPocztowa = adres12.SkrytkaPocztowa;
                adres.TERC = adres12.TERC;
                adres.ULIC = adres12.ULIC;
                adres.Ulica = adres12.Ulica;
                adres.Uwagi = adres12.Uwagi;
                adres.Wojewodztwo = adres12.Wojewodztwo;
            }

            return adres;
        }

        /// <summary>
        /// Copies the language code attribute and the text value.
        /// </summary>
        private JezykTyp TransformFrom12To13(ePuap.Forms.Tw1_2.JezykTyp jezyk12)
        {
            JezykTyp jezyk = null;

            if (jezyk12 != null)
            {
                jezyk = new JezykTyp();
                jezyk.kodJezyka = jezyk12.kodJezyka;
                jezyk.Value = jezyk12.Value;
            }

            return jezyk;
        }

        /// <summary>
        /// Shared by the header and description conversions; the identifying party is rebuilt
        /// through the party overload.
        /// </summary>
        private IdentyfikatorTyp TransformFrom12To13(ePuap.Forms.Tw1_2.IdentyfikatorTyp identyfikator12)
        {
            IdentyfikatorTyp identyfikator = null;
            if (identyfikator12 != null)
            {
                identyfikator = new IdentyfikatorTyp();
                identyfikator.Podmiot = TransformFrom12To13(identyfikator12.Podmiot);
                identyfikator.typIdentyfikatora = identyfikator12.typIdentyfikatora;
                identyfikator.Wartosc = identyfikator12.Wartosc;
            }

            return identyfikator;
        }

        /// <summary>
        /// Copies the grouping code, its description and the grouping type.
        /// </summary>
        private GrupowanieTyp TransformFrom12To13(ePuap.Forms.Tw1_2.GrupowanieTyp grup12)
        {
            GrupowanieTyp group = null;

            if (grup12 != null)
            {
                group = new GrupowanieTyp();
                group.KodGrupowania = grup12.KodGrupowania;
                group.OpisKoduGrupowania = grup12.OpisKoduGrupowania;
                group.typGrupowania = grup12.typGrupowania;
            }
            return group;
        }

        /// <summary>
        /// The access date goes through the date overload and the availability value is converted
        /// by enum member name.
        /// </summary>
        private DostepTyp TransformFrom12To13(ePuap.Forms.Tw1_2.DostepTyp dost12)
        {
            DostepTyp dost = null;

            if (dost12 != null)
            {
                dost = new DostepTyp();
                dost.Data = TransformFrom12To13(dost12.Data);
                dost.Dostepnosc = CastTo<DostepTypDostepnosc>(dost12.Dostepnosc);
                dost.Uwagi = dost12.Uwagi;

            }
            return dost;
        }

        /// <summary>
        /// Date values are stored as a choice array: Items holds the values and ItemsElementName
        /// holds, at the same index, which element each value belongs to. Both are carried over
        /// together, and typDaty is converted by member name.
        /// </summary>
        private DataTyp TransformFrom12To13(ePuap.Forms.Tw1_2.DataTyp data12)
        {
            DataTyp data = null; 
            if (data12 != null)
            {
                data = new DataTyp();

                if (HasItem(data12.Items))
                {
                    data.Items = CopyArray(data12.Items);
                    data.ItemsElementName = data12.ItemsElementName.Select(TransformFrom12To13).ToArray();
                }

                data.typDaty = CastTo<TypDaty>(data12.typDaty);
                data.typDatyUzupelnienie = data12.typDatyUzupelnienie;
            }
            return data;
        }

        /// <summary>
        /// Builds the content part only when the source has one. The application body is delegated
        /// to TransformToTWniosek, which relies on this null check because it dereferences
        /// TrescDokumentu directly.
        /// </summary>
        private TrescDokumentuTyp1 TransformTrescFrom12to13(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TrescDokumentuTyp1 trescdok = null;

            ePuap.Forms.Tw1_2.TrescDokumentuTyp1 tresc = dok12.TrescDokumentu;

            if (tresc != null)
            {
                trescdok = new TrescDokumentuTyp1();
                trescdok.format = tresc.format;
                // kodowanie and rodzaj are converted by enum member name even when rodzajSpecified
                // is false, so the default value of the source enum must also have a matching name
                // in the target.
                trescdok.kodowanie = CastTo<kodowanieTyp>(tresc.kodowanie);
                trescdok.rodzaj = CastTo<rodzajTyp>(tresc.rodzaj);
                trescdok.rodzajSpecified = tresc.rodzajSpecified;
                
                trescdok.Wniosek = TransformToTWniosek(dok12);
            }

            return trescdok;
        }

        /// <summary>
        /// Builds the application wrapper when the source content has an application. The source
        /// header must be present, because its office code is read without a check and a missing
        /// header throws NullReferenceException.
        /// </summary>
        private TWniosek TransformToTWniosek(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TWniosek tWniosek = null;

            ePuap.Forms.Tw1_2.TWniosek wniosek12 = dok12.TrescDokumentu.Wniosek;

            if (wniosek12 != null)
            {
                tWniosek = new TWniosek();
                tWniosek.Naglowek = new TNaglowek();
                // KodFormularza is created empty, and no source values are copied into it.
                tWniosek.Naglowek.KodFormularza = new TNaglowekKodFormularza();
                tWniosek.Naglowek.KodUrzedu = CastTo<TKodUS>(wniosek12.Naglowek.KodUrzedu);
                // The form variant is set to a fixed 3 instead of being taken from the source
                // header.
                tWniosek.Naglowek.WariantFormularza = 3;
                tWniosek.TW1 = TransformToTTW1(dok12);                
            }

            return tWniosek;
        }

        /// <summary>
        /// Only the first TW1 element of the source is converted; any further entries are dropped.
        /// Each helper called below re-reads TrescDokumentu.Wniosek.TW1[0] on its own, so they may
        /// only be called after the HasItem check here has confirmed that element exists.
        /// </summary>
        private TTW1 TransformToTTW1(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TTW1 ttw1 = null;

            if (HasItem(dok12.TrescDokumentu.Wniosek.TW1))
            {
                ttw1 = new TTW1();

                ePuap.Forms.Tw1_2.TTW1 tw112 = dok12.TrescDokumentu.Wniosek.TW1[0];

                ttw1.DaneReferencyjne = TransformToTDaneReferencyjne(dok12);
                ttw1.Zobowiazany = TransformToTZobowiazany(dok12);
                ttw1.Naleznosc = TransformToTNaleznosc(dok12);
                ttw1.Wierzyciel = TransformToTTW1Wierzyciel(dok12);
                // The instruction acknowledgement is always set to this fixed enum member,
                // regardless of the source.
                ttw1.Pouczenie = TTW1Pouczenie.Przyjmujesiedowiadomości;            
            }

            return ttw1;
        }

        /// <summary>
        /// Builds the creditor block only when the first TW1 entry carries OznaczenieWierzyciela;
        /// otherwise returns null even if a creditor exists elsewhere in the application.
        /// </summary>
        private TTW1Wierzyciel TransformToTTW1Wierzyciel(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TTW1Wierzyciel wierzyciel = null;

            if (dok12.TrescDokumentu.Wniosek.TW1[0].OznaczenieWierzyciela != null)
            {
                wierzyciel = new TTW1Wierzyciel();
                ePuap.Forms.Tw1_2.TOznaczenieWierzyciela ozn = dok12.TrescDokumentu.Wniosek.TW1[0].OznaczenieWierzyciela;

                // Name, creditor code and official position come from the application-level
                // Wierzyciel, while address, NIP and REGON come from the TW1 creditor designation.
                // When the application-level creditor is absent, those three stay null.
                ePuap.Forms.Tw1_2.TWierzyciel wie = dok12.TrescDokumentu.Wniosek.Wierzyciel;
                if (wie != null)
                {
                    wierzyciel.Nazwa = wie.Nazwa;
                    wierzyciel.kodWierzyciela = wie.kodWierzyciela;
                    wierzyciel.StanowiskoSluzbowe = wie.StanowiskoSluzbowe;
                }

                // The address goes through the TAdres overload, which returns null when either the
                // address or its Item is missing.
                wierzyciel.Adres = TransformFrom12To13(ozn.Adres);

                wierzyciel.NIP = ozn.NIP;
                wierzyciel.REGON = ozn.REGON;
                // The request to start enforcement is not present in the source model and is
                // always set to this single enum member.
                wierzyciel.WniosekOWszczecie = TTW1WierzycielWniosekOWszczecie.Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej;
                if (ozn.Beneficjent != null)
                {
                    // The beneficiary is created only when the source has one, copying its
                    // address, name and account number.
                    wierzyciel.Beneficjent = new TTW1WierzycielBeneficjent();
                    wierzyciel.Beneficjent.Adres = TransformFrom12To13(ozn.Beneficjent.Adres);
                    wierzyciel.Beneficjent.Nazwa = ozn.Beneficjent.Nazwa;
                    wierzyciel.Beneficjent.NrRachunkuPL = ozn.Beneficjent.NrRachunkuPL;
                }
            }
            return wierzyciel;
        }

        /// <summary>
        /// Builds the receivable only when the first TW1 entry has NaleznoscPieniezna. The four
        /// helpers called below each fetch that same object again without a null check, so this
        /// check must stay in front of them.
        /// </summary>
        private TNaleznosc TransformToTNaleznosc(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznosc naleznosc = null;

            if (dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna != null)
            {
                naleznosc = new TNaleznosc();

                ePuap.Forms.Tw1_2.TNaleznoscPieniezna naw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
                naleznosc.AktNormatywny = naw12.AktNormatywny;
                
                // The old flat fields for receivable kind and legal basis code become the value
                // and attribute of a new nested RodzajNaleznosci object.
                naleznosc.RodzajNaleznosci = new TNaleznoscRodzajNaleznosci();
                naleznosc.RodzajNaleznosci.Value = naw12.RodzajNaleznosciPienieznej;
                naleznosc.RodzajNaleznosci.kodPodstawyPrawnej = naw12.kodPodstawyPrawnej;

                naleznosc.Obowiazek = TransformToTNaleznoscObowiazek(dok12);
                naleznosc.Zabezpieczenia = TransformToTNaleznoscHipoteka(dok12);
                naleznosc.Doreczenia = TransformToTNaleznoscDoreczenia(dok12);
                naleznosc.Zobowiazanie = TransformToTNaleznoscZobowiazanie(dok12);
                naleznosc.InnaPodstawaPrawna = naw12.InnaPodstawaPrawnaEgzekucji;
            }

            return naleznosc;
        }

        /// <summary>
        /// The source Item is a choice between a no-interest variant and an interest variant. Each
        /// is mapped to its Tw1_3 counterpart, and any other or null Item yields null. Within each
        /// variant, every position is rebuilt with the due-until date, amount, optional period and
        /// priority basis.
        /// </summary>
        private TNaleznoscZobowiazanie TransformToTNaleznoscZobowiazanie(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscZobowiazanie zobow = null;
            ePuap.Forms.Tw1_2.TNaleznoscPieniezna naw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;

            if (naw12.Item != null)
            {
                if (naw12.Item is ePuap.Forms.Tw1_2.TNaleznoscPienieznaBrakOdsetek)
                {
                    zobow = new TNaleznoscZobowiazanie();

                    TNaleznoscZobowiazanieBrakOdsetek brak = new TNaleznoscZobowiazanieBrakOdsetek();
                    ePuap.Forms.Tw1_2.TNaleznoscPienieznaBrakOdsetek bOs = (ePuap.Forms.Tw1_2.TNaleznoscPienieznaBrakOdsetek)naw12.Item;
                    zobow.Item = brak;

                    if (HasItem(bOs.Pozycja))
                    {
                        brak.Pozycja = new TNaleznoscZobowiazanieBrakOdsetekPozycja[bOs.Pozycja.Length];
                        for (int i = 0; i < bOs.Pozycja.Length; i++)
                        {
                            TNaleznoscZobowiazanieBrakOdsetekPozycja nowa = new TNaleznoscZobowiazanieBrakOdsetekPozycja();
                            ePuap.Forms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja stara = bOs.Pozycja[i];
                            brak.Pozycja[i] = nowa;

                            // DochodzicDniaDoSpecified follows the source flag, so an unset date
                            // in the source is also omitted by XmlSerializer in the output.
                            nowa.DochodzicDniaDo = stara.DochodzicNaleznoscDo;
                            nowa.DochodzicDniaDoSpecified = stara.DochodzicNaleznoscDoSpecified;
                            nowa.Kwota = stara.KwotaNaleznosci;
                            // In the no-interest variant, the interest amount and interest-start
                            // flags are forced to false, which makes XmlSerializer omit those
                            // elements from each position.
                            nowa.KwotaOdsetekSpecified = false;
                            nowa.OdsetkiDniaOdSpecified = false;

                            if (stara.OkresNaleznosci != null)
                            {
                                nowa.Okres = new TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres();
                                nowa.Okres.DniaDo = stara.OkresNaleznosci.DoDnia;
                                nowa.Okres.DniaDoSpecified = stara.OkresNaleznosci.DoDniaSpecified;
                                nowa.Okres.DniaOd = stara.OkresNaleznosci.OdDnia;
                            }

                            nowa.PodstawaPrawnaPierwszenstwa = stara.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }
                    }
                }
                else if (naw12.Item is ePuap.Forms.Tw1_2.TNaleznoscPienieznaOdsetki)
                {
                    zobow = new TNaleznoscZobowiazanie();

                    TNaleznoscZobowiazanieOdsetki odsetki = new TNaleznoscZobowiazanieOdsetki();
                    ePuap.Forms.Tw1_2.TNaleznoscPienieznaOdsetki odOs = (ePuap.Forms.Tw1_2.TNaleznoscPienieznaOdsetki)naw12.Item;
                    zobow.Item = odsetki;

                    // The interest kind and rate are copied once at the variant level; each
                    // position below then gets its own interest amount.
                    odsetki.rodzaj = odOs.rodzaj;
                    odsetki.stawka = odOs.Stawka;
                    if (HasItem(odOs.Pozycja))
                    {
                        odsetki.Pozycja = new TNaleznoscZobowiazanieOdsetkiPozycja[odOs.Pozycja.Length];
                        for (int i = 0; i < odOs.Pozycja.Length; i++)
                        {
                            TNaleznoscZobowiazanieOdsetkiPozycja nowa = new TNaleznoscZobowiazanieOdsetkiPozycja();
                            ePuap.Forms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycja stara = odOs.Pozycja[i];
                            odsetki.Pozycja[i] = nowa;

                            nowa.DochodzicDniaDo = stara.DochodzicNaleznoscDo;
                            nowa.DochodzicDniaDoSpecified = stara.DochodzicNaleznoscDoSpecified;
                            nowa.Kwota = stara.KwotaNaleznosci;
                            nowa.KwotaOdsetek = stara.KwotaOdsetek;
                            // In the interest variant, KwotaOdsetekSpecified is always true, so
                            // each position emits the interest amount even when it is zero.
                            nowa.KwotaOdsetekSpecified = true;
                            nowa.OdsetkiDniaOd = stara.NaliczacOdsetkiOd;

                            if (stara.OkresNaleznosci != null)
                            {
                                nowa.Okres = new TNaleznoscZobowiazanieOdsetkiPozycjaOkres();
                                nowa.Okres.DniaDo = stara.OkresNaleznosci.DoDnia;
                                nowa.Okres.DniaDoSpecified = stara.OkresNaleznosci.DoDniaSpecified;
                                nowa.Okres.DniaOd = stara.OkresNaleznosci.OdDnia;
                            }

                            nowa.PodstawaPrawnaPierwszenstwa = stara.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }
                    }
                }
            }
            return zobow;
        }

        /// <summary>
        /// Items1 is a loosely typed array, and its shape decides the result. When the first
        /// element is a string, the whole array is shallow-cloned into Items. Otherwise, when the
        /// last element is a decimal, one reminder-cost entry is built. Example: {date d, 12.50m}
        /// gives Value 12.50 with delivery date d, while {12.50m} gives Value 12.50 and the date
        /// left at its default. In any other shape the result is created but its Items stay null.
        /// </summary>
        private TNaleznoscDoreczenia TransformToTNaleznoscDoreczenia(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscDoreczenia dor = null;

            ePuap.Forms.Tw1_2.TNaleznoscPieniezna naw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (HasItem(naw12.Items1))
            {
                dor = new TNaleznoscDoreczenia();
                if (naw12.Items1[0] is string)
                {
                    dor.Items = (object[])naw12.Items1.Clone();
                }
                else if (naw12.Items1[naw12.Items1.Length - 1] is decimal)
                {
                    TNaleznoscDoreczeniaKosztyUpomnienia ku = new TNaleznoscDoreczeniaKosztyUpomnienia();
                    ku.Value = (decimal)naw12.Items1[naw12.Items1.Length - 1];

                    if (naw12.Items1[0] is DateTime)
                    {
                        ku.dataDoreczenia = (DateTime)naw12.Items1[0];
                    }
                    dor.Items = new object[1];
                    dor.Items[0] = ku;
                }
            }

            return dor;
        }

        /// <summary>
        /// Each security from the source becomes one mortgage-or-pledge entry holding the
        /// description value and creation date, in the same order. No securities gives null rather
        /// than an empty array.
        /// </summary>
        private TNaleznoscHipotekaZastaw[] TransformToTNaleznoscHipoteka(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscHipotekaZastaw[] hipoteki = null;

            ePuap.Forms.Tw1_2.TNaleznoscPieniezna naw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (HasItem(naw12.Zabezpieczenia))
            {
                hipoteki = new TNaleznoscHipotekaZastaw[naw12.Zabezpieczenia.Length];
                for (int i = 0; i < naw12.Zabezpieczenia.Length; i++)
                {
                    ePuap.Forms.Tw1_2.TNaleznoscPienieznaZabezpieczenie se = naw12.Zabezpieczenia[i];
                    TNaleznoscHipotekaZastaw h = new TNaleznoscHipotekaZastaw();
                    h.Value = se.HipotekaLubZastaw;
                    h.dataPowstania = se.DataPowstania;
                    hipoteki[i] = h;
                }
            }

            return hipoteki;
        }

        /// <summary>
        /// Only the first entry of ItemsElementName chooses the obligation kind. If that first name
        /// matches none of the three handled kinds, an empty obligation object is returned.
        /// </summary>
        private TNaleznoscObowiazek TransformToTNaleznoscObowiazek(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscObowiazek ob = null;
            ePuap.Forms.Tw1_2.TNaleznoscPieniezna naw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;

            if (HasItem(naw12.ItemsElementName))
            {
                ob = new TNaleznoscObowiazek();

                // For a statutory obligation or another document, the first value is passed
                // through unchanged as Item.
                if (naw12.ItemsElementName[0] == ePuap.Forms.Tw1_2.ItemsChoiceType4.ZMocyPrawa)
                {
                    ob.ItemElementName = ItemChoiceType.ZMocyPrawa;
                    ob.Item = naw12.Items[0];
                }
                else if (naw12.ItemsElementName[0] == ePuap.Forms.Tw1_2.ItemsChoiceType4.InnyDokument)
                {
                    ob.ItemElementName = ItemChoiceType.InnyDokument;
                    ob.Item = naw12.Items[0];
                }
                else if (naw12.ItemsElementName[0] == ePuap.Forms.Tw1_2.ItemsChoiceType4.Orzeczenie)
                {
                    // A ruling spans two source values: Items[0] is the ruling text and Items[1]
                    // its issue date. Both casts require those exact types and at least two
                    // entries, otherwise they throw.
                    ob.ItemElementName = ItemChoiceType.Orzeczenie;
                    TNaleznoscObowiazekOrzeczenie orz = new TNaleznoscObowiazekOrzeczenie();
                    orz.Value = (string)naw12.Items[0];
                    orz.dataWydania = (DateTime)naw12.Items[1];
                    ob.Item = orz;
                }
            }

            return ob;
        }

        /// <summary>
        /// Unlike most converters here, this one always returns an object, even when the source has
        /// no obligor, so the output always contains an obligor element, possibly empty. The first
        /// entry of Items decides which of three obligor shapes is built.
        /// </summary>
        private TZobowiazany TransformToTZobowiazany(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TZobowiazany zobow = new TZobowiazany();

            if (dok12.TrescDokumentu.Wniosek.TW1[0].Zobowiazany != null)
            {                
                ePuap.Forms.Tw1_2.TZobowiazany sc = dok12.TrescDokumentu.Wniosek.TW1[0].Zobowiazany;
                if (HasItem(sc.Items))
                {
                    object zob = sc.Items[0];
                    // The cast below treats a TZobowiazanyOsobaFizyczna as a TOsobaFizycznaPelna,
                    // so this test must stay ahead of the broader TOsobaFizycznaPelna branch.
                    // Otherwise an obligor of this type would be read as a jointly liable pair.
                    if (zob is ePuap.Forms.Tw1_2.TZobowiazanyOsobaFizyczna)
                    {
                        TZobowiazanyOsobaFizyczna of = new TZobowiazanyOsobaFizyczna();

                        ePuap.Forms.Tw1_2.TZobowiazanyOsobaFizyczna of12 = (ePuap.Forms.Tw1_2.TZobowiazanyOsobaFizyczna)zob;
                        TOsobaFizycznaPelna dane = TransformFrom12To13((ePuap.Forms.Tw1_2.TOsobaFizycznaPelna)of12);
                        of.DaneOsobowe = dane;

                        // A second entry is read as the spouse liable with joint property and
                        // copied through the in-place TOsobaFizyczna filler, so the spouse keeps
                        // its names, identifiers, address and contacts. Entries beyond the second
                        // are ignored.
                        if (sc.Items.Length > 1)
                        {
                            TZobowiazanyOsobaFizycznaMalzonek malz = new TZobowiazanyOsobaFizycznaMalzonek();
                            ePuap.Forms.Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym  malz12 =
                                (ePuap.Forms.Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym)sc.Items[1];
                            TransformFrom12To13((TOsobaFizyczna)malz, (ePuap.Forms.Tw1_2.TOsobaFizyczna)malz12);
                            malz.PodstawaPrawna = malz12.PodstawaPrawna;
                            of.Malzonek = malz;
                        }

                        // The original obligor is derived from the TW1 entry, with the liability
                        // kind of this natural-person obligor passed in to be renumbered.
                        of.ZobowiazanyPierwotny = TransformFrom12To13(dok12, of12.rodzajOdpowiedzialnosci);
                        zobow.Item = of;
                    }
                    else if (zob is ePuap.Forms.Tw1_2.TOsobaFizycznaPelna)
                    {
                        // Jointly liable persons: exactly the first two entries are mapped into a
                        // two-element array, so this shape requires Items to hold at least two
                        // TOsobaFizycznaPelna values.
                        TZobowiazanySolidarni solid = new TZobowiazanySolidarni();

                        ePuap.Forms.Tw1_2.TOsobaFizycznaPelna os1 = (ePuap.Forms.Tw1_2.TOsobaFizycznaPelna)zob;
                        ePuap.Forms.Tw1_2.TOsobaFizycznaPelna os2 = (ePuap.Forms.Tw1_2.TOsobaFizycznaPelna)sc.Items[1];
                        TOsobaFizycznaPelna o1 = TransformFrom12To13(os1);
                        TOsobaFizycznaPelna o2 = TransformFrom12To13(os2);
                   
                        solid.Malzonek = new TOsobaFizycznaPelna[2];
                        solid.Malzonek[0] = o1;
                        solid.Malzonek[1] = o2;

                        zobow.Item = solid;
                    }
                    else if (zob is ePuap.Forms.Tw1_2.TZobowiazanyOsobaNiefizyczna)
                    {
                        // A legal-entity obligor: the first entry becomes its data, and every
                        // later entry becomes one partner.
                        TZobowiazanyOsobaNiefizyczna onF = new TZobowiazanyOsobaNiefizyczna();

                        ePuap.Forms.Tw1_2.TZobowiazanyOsobaNiefizyczna osNF = (ePuap.Forms.Tw1_2.TZobowiazanyOsobaNiefizyczna)zob;
                        onF.DaneOsobowe = TransformFrom12To13((ePuap.Forms.Tw1_2.TOsobaNiefizyczna)osNF);

                        if (sc.Items.Length > 1)
                        {
                            // Partners are shifted down by one index. Example: Items of length 3
                            // gives a Wspolnicy array of length 2, filled from Items[1] and
                            // Items[2].
                            onF.Wspolnicy = new TZobowiazanyOsobaNiefizycznaWspolnik[sc.Items.Length - 1];
                            for (int i = 1; i < sc.Items.Length; i++)
                            {
                                TZobowiazanyOsobaNiefizycznaWspolnik wspolnik = new TZobowiazanyOsobaNiefizycznaWspolnik();
                                onF.Wspolnicy[i - 1] = wspolnik;

                                ePuap.Forms.Tw1_2.TZobowiazanyWspolnik ws = (ePuap.Forms.Tw1_2.TZobowiazanyWspolnik)sc.Items[i];
                                // Anything in a partner that is not a TOsobaFizyczna is cast to
                                // TOsobaNiefizyczna, and that cast throws for any third type.
                                if (ws.Item is ePuap.Forms.Tw1_2.TOsobaFizyczna)
                                {
                                    TOsobaFizyczna osFiz = TransformFrom12To13((ePuap.Forms.Tw1_2.TOsobaFizyczna)ws.Item);
                                    wspolnik.Item = osFiz;
                                }
                                else 
                                {
                                    TOsobaNiefizyczna osNiefiz = TransformFrom12To13((ePuap.Forms.Tw1_2.TOsobaNiefizyczna)ws.Item);
                                    wspolnik.Item = osNiefiz;
                                }
                            }
                        }

                        onF.ZobowiazanyPierwotny = TransformFrom12To13(dok12, osNF.rodzajOdpowiedzialnosci);

                        zobow.Item = onF;
                    }
                }
            }

            return zobow;
        }

        /// <summary>
        /// Builds the original obligor only when the TW1 entry has one. The caller passes the
        /// liability kind of the current obligor. Source kinds are renumbered: 2 becomes 1 and 3
        /// becomes 2, and any other value leaves odpowiedzialnosc at its default.
        /// </summary>
        private TZobowiazanyPierwotny TransformFrom12To13(ePuap.Forms.Tw1_2.DokumentTyp dok12, sbyte odpowiedzialność12)
        {
            TZobowiazanyPierwotny zoP = null;

            if (dok12.TrescDokumentu.Wniosek.TW1[0].ZobowiazanyPierwotny != null)
            {
                ePuap.Forms.Tw1_2.TTW1ZobowiazanyPierwotny zoPold = dok12.TrescDokumentu.Wniosek.TW1[0].ZobowiazanyPierwotny;
                zoP = new TZobowiazanyPierwotny();

                if (odpowiedzialność12 == 2)
                {

                    zoP.odpowiedzialnosc = 1;
                }
                else if (odpowiedzialność12 == 3)
                {
                    zoP.odpowiedzialnosc = 2;
                }

                if (zoPold.Item != null)
                {
                    // Item holds either a natural or a legal person in minimal form, and each is
                    // copied into the matching minimal Tw1_3 type. Anything that is not a
                    // TOsobaFizycznaBazowy is cast to TOsobaNiefizycznaBazowy.
                    if (zoPold.Item is ePuap.Forms.Tw1_2.TOsobaFizycznaBazowy)
                    {
                        TOsobaFizycznaMinimalna oMF = new TOsobaFizycznaMinimalna();
                        TransformFrom12To13(oMF, (ePuap.Forms.Tw1_2.TOsobaFizycznaBazowy)zoPold.Item);
                        zoP.Item = oMF;
                    }
                    else
                    {
                        TOsobaNiefizycznaMinimalna oNMF = new TOsobaNiefizycznaMinimalna();
                        TransformFrom12To13(oNMF, (ePuap.Forms.Tw1_2.TOsobaNiefizycznaBazowy)zoPold.Item);
                        zoP.Item = oNMF;
                    }
                }
            }

            return zoP;
        }
        

        /// <summary>
        /// Has no null check, so callers must pass a value. First the shared minimal part (name and
        /// administrative identifiers) is filled, then the legal-entity address, e-mail and phone
        /// number are added.
        /// </summary>
        private TOsobaNiefizyczna TransformFrom12To13(ePuap.Forms.Tw1_2.TOsobaNiefizyczna os12)
        {
            TOsobaNiefizyczna os = new TOsobaNiefizyczna();

            TransformFrom12To13((TOsobaNiefizycznaMinimalna)os, (ePuap.Forms.Tw1_2.TOsobaNiefizycznaBazowy)os12);

            os.Adres = TransformAdresNiefizycznejFrom12To13(os12.Adres);
            os.Email = os12.Email;
            os.NrTelefonu = os12.NrTelefonu;

            return os;
        }

        /// <summary>
        /// Fills an existing object in place rather than creating one, so both the minimal form and
        /// the fuller TOsobaNiefizyczna share this logic. AdmId is always created, so an entity
        /// without identifiers still gets an empty AdmId element.
        /// </summary>
        private void TransformFrom12To13(TOsobaNiefizycznaMinimalna onF, ePuap.Forms.Tw1_2.TOsobaNiefizycznaBazowy onF12)
        {
            onF.Nazwa = onF12.Nazwa;

            onF.AdmId = new TOsobaNiefizycznaMinimalnaAdmId();
            if (HasItem(onF12.ItemsElementName))
            {
                // Identifier names and values are parallel arrays; the names are converted through
                // the overload for their element type, and the values are shallow-cloned.
                onF.AdmId.ItemsElementName = onF12.ItemsElementName.Select(TransformFrom12To13).ToArray();
                onF.AdmId.Items = CopyArray(onF12.Items);
            }         
        }

        /// <summary>
        /// Builds the full natural-person record. The base TOsobaFizyczna filler runs first, then
        /// the parents' first names and date of birth are added. DataUrodzeniaSpecified is copied
        /// from the source, so an unset birth date stays omitted.
        /// </summary>
        private TOsobaFizycznaPelna TransformFrom12To13(ePuap.Forms.Tw1_2.TOsobaFizycznaPelna osoba12)
        {
            TOsobaFizycznaPelna osoba = null;
            if (osoba12 != null)
            {
                osoba = new TOsobaFizycznaPelna();

                TransformFrom12To13((TOsobaFizyczna)osoba, (ePuap.Forms.Tw1_2.TOsobaFizyczna)osoba12);

                osoba.ImieOjca = osoba12.ImieOjca;
                osoba.ImieMatki = osoba12.ImieMatki;
                osoba.DataUrodzeniaSpecified = osoba12.DataUrodzeniaSpecified;
                osoba.DataUrodzenia = osoba12.DataUrodzenia;
            }
            return osoba;
        }

        /// <summary>
        /// Null-safe wrapper around the in-place filler, used for partners who are natural persons.
        /// </summary>
        private TOsobaFizyczna TransformFrom12To13(ePuap.Forms.Tw1_2.TOsobaFizyczna osoba12)
        {
            TOsobaFizyczna osoba = null;

            if (osoba12 != null)
            {
                osoba = new TOsobaFizyczna();
                TransformFrom12To13(osoba, osoba12);
            }

            return osoba;
        }

        /// <summary>
        /// Layered filler: the minimal part is filled first, then the address, e-mail and phone
        /// number are added. It works on an existing object, so subclasses such as the spouse and
        /// the full person reuse it.
        /// </summary>
        private void TransformFrom12To13(TOsobaFizyczna osoba, ePuap.Forms.Tw1_2.TOsobaFizyczna osoba12)
        {
            TransformFrom12To13((TOsobaFizycznaMinimalna)osoba, (ePuap.Forms.Tw1_2.TOsobaFizycznaBazowy)osoba12);
            osoba.Adres = TransformFrom12To13(osoba12.Adres);
            osoba.Email = osoba12.Email;
            osoba.NrTelefonu = osoba12.NrTelefonu;
        }

        /// <summary>
        /// The lowest layer of every natural-person conversion: copies the names and rebuilds
        /// AdmId. AdmId is always created, and it is filled only when the source has identifier
        /// names.
        /// </summary>
        private void TransformFrom12To13(TOsobaFizycznaMinimalna osoba, ePuap.Forms.Tw1_2.TOsobaFizycznaBazowy osoba12)
        {
            osoba.Imie = osoba12.Imie;
            osoba.Nazwisko = osoba12.Nazwisko;

            osoba.AdmId = new TOsobaFizycznaMinimalnaAdmId();
            if (HasItem(osoba12.ItemsElementName))
            {
                osoba.AdmId.ItemsElementName = osoba12.ItemsElementName.Select(TransformFrom12To13).ToArray();
                osoba.AdmId.Items = CopyArray(osoba12.Items);
            }
        }

        /// <summary>
        /// Natural-person address. The source Item is either a Polish or a foreign address;
        /// anything that is not TAdresPolski is cast to TAdresZagraniczny. A null address or a null
        /// Item gives null. The creditor and beneficiary blocks also use this overload.
        /// </summary>
        private TOsobaFizycznaAdres TransformFrom12To13(ePuap.Forms.Tw1_2.TAdres adres)
        {
            TOsobaFizycznaAdres adr = null;

            if (adres != null && adres.Item != null)
            {
                adr = new TOsobaFizycznaAdres();

                if (adres.Item is ePuap.Forms.Tw1_2.TAdresPolski)
                {
                    TAdresPolski adPol = TransformFrom12To13((ePuap.Forms.Tw1_2.TAdresPolski)adres.Item);
                    adr.Item = adPol;
                }
                else
                {
                    TAdresZagraniczny adZ = TransformFrom12To13((ePuap.Forms.Tw1_2.TAdresZagraniczny)adres.Item);
                    adr.Item = adZ;
                }
            }

            return adr;
        }

        /// <summary>
        /// Same logic as the natural-person address overload but produces TOsobaNiefizycznaAdres,
        /// the type expected by the legal-entity records.
        /// </summary>
        private TOsobaNiefizycznaAdres TransformAdresNiefizycznejFrom12To13(ePuap.Forms.Tw1_2.TAdres adres)
        {
            TOsobaNiefizycznaAdres adr = null;

            if (adres != null && adres.Item != null)
            {
                adr = new TOsobaNiefizycznaAdres();

                if (adres.Item is ePuap.Forms.Tw1_2.TAdresPolski)
                {
                    TAdresPolski adPol = TransformFrom12To13((ePuap.Forms.Tw1_2.TAdresPolski)adres.Item);
                    adr.Item = adPol;
                }
                else
                {
                    TAdresZagraniczny adZ = TransformFrom12To13((ePuap.Forms.Tw1_2.TAdresZagraniczny)adres.Item);
                    adr.Item = adZ;
                }
            }

            return adr;
        }

        /// <summary>
        /// No null check, so callers must pass a value. The country code is converted by enum
        /// member name and the other fields are copied.
        /// </summary>
        private TAdresZagraniczny TransformFrom12To13(ePuap.Forms.Tw1_2.TAdresZagraniczny adZag)
        {
            TAdresZagraniczny adZ = new TAdresZagraniczny();

            adZ.KodKraju = CastTo<TKodKraju>(adZag.KodKraju);
            adZ.KodPocztowy = adZag.KodPocztowy;
            adZ.Miejscowosc = adZag.Miejscowosc;
            adZ.NrDomu = adZag.NrDomu;
            adZ.NrLokalu = adZag.NrLokalu;
            adZ.Ulica = adZag.Ulica;
            
            return adZ;
        }

        /// <summary>
        /// No null check, so callers must pass a value. The country code is converted by enum
        /// member name, the street-level fields are copied, and the administrative division is
        /// rebuilt from the source choice.
        /// </summary>
        private TAdresPolski TransformFrom12To13(ePuap.Forms.Tw1_2.TAdresPolski adPo)
        {
            TAdresPolski adres = new TAdresPolski();

            adres.KodKraju = CastTo<TKodKraju>(adPo.KodKraju);
            adres.KodPocztowy = adPo.KodPocztowy;
            adres.Miejscowosc = adPo.Miejscowosc;
            adres.NrDomu = adPo.NrDomu;
            adres.NrLokalu = adPo.NrLokalu;
            adres.Poczta = adPo.Poczta;
            adres.Ulica = adPo.Ulica;

            // The administrative division is expressed as paired ItemsElementName and Items
            // arrays: either one municipality code, or three entries for voivodeship, county and
            // municipality in that order. Without a source division, PodzialAdm stays null.
            if (adPo.Item != null)
            {
                adres.PodzialAdm = new TAdresPolskiPodzialAdm();
                if (adPo.Item is ePuap.Forms.Tw1_2.TKodGminy)
                {
                    ePuap.Forms.Tw1_2.TKodGminy gmi = (ePuap.Forms.Tw1_2.TKodGminy)adPo.Item;
                    adres.PodzialAdm.ItemsElementName = new ItemsChoiceType3[1] { ItemsChoiceType3.KodGminy };
                    // The municipality code is converted by enum member name, so each code in the
                    // source enum needs a same-named member in the Tw1_3 TKodGminy.
                    adres.PodzialAdm.Items = new object[1] { CastTo<TKodGminy>(gmi) };
                }
                else
                {
                    ePuap.Forms.Tw1_2.TAdresPolskiWojPowGmina woj = (ePuap.Forms.Tw1_2.TAdresPolskiWojPowGmina)adPo.Item;
                    adres.PodzialAdm.ItemsElementName = new ItemsChoiceType3[3] { ItemsChoiceType3.Wojewodztwo, ItemsChoiceType3.Powiat, ItemsChoiceType3.Gmina };
                    adres.PodzialAdm.Items = new object[3] { woj.Wojewodztwo, woj.Powiat, woj.Gmina };
                }
            }

            return adres;
        }
        
        /// <summary>
        /// Maps the reference data; the old NumerTW becomes Sygnatura. The follow-up block is built
        /// only when the follow-up number or the follow-up purpose is non-empty, and the annotation
        /// is copied in every case.
        /// </summary>
        private TDaneReferencyjne TransformToTDaneReferencyjne(ePuap.Forms.Tw1_2.DokumentTyp dok12)
        {
            TDaneReferencyjne dane = null;
            ePuap.Forms.Tw1_2.TDaneReferencyjne danRef = dok12.TrescDokumentu.Wniosek.TW1[0].DaneReferencyjne;
            if( danRef != null)
            {
                dane = new TDaneReferencyjne();
                dane.Sygnatura = danRef.NumerTW;
                dane.DataWystawienia = danRef.DataWystawienia;
                dane.RodzajDokumentu = danRef.RodzajDokumentu;

                if (!(string.IsNullOrEmpty(danRef.NumerPorzDTW) && string.IsNullOrEmpty(danRef.CelWydaniaDalszegoTW)))
                {
                    dane.DalszyTW = new TDaneReferencyjneDalszyTW();
                    sbyte cel;
                    // The purpose is parsed as a signed byte. Text that is non-numeric or outside
                    // -128..127 (for example "200") leaves CelWydania at its default without an
                    // error.
                    if (sbyte.TryParse(danRef.CelWydaniaDalszegoTW, out cel))
                    {
                        dane.DalszyTW.CelWydania = cel;
                    }
                    dane.DalszyTW.NumerPorzadkowy = danRef.NumerPorzDTW;

                    // Enforcement costs are taken from the first entry of the document description
                    // array rather than from the reference data, and only when that entry is
                    // non-empty.
                    if (dok12.OpisDokumentu != null && HasItem(dok12.OpisDokumentu.OpisDokumentu) &&
                        !string.IsNullOrEmpty(dok12.OpisDokumentu.OpisDokumentu[0]))
                    {
                        try
                        {
                            // The text is parsed with the invariant culture first; for example
                            // "12.50" gives 12.50. Only when that throws is the current UI culture
                            // tried.
                            decimal kosztye = decimal.Parse(dok12.OpisDokumentu.OpisDokumentu[0], CultureInfo.InvariantCulture);
                            dane.DalszyTW.KosztyEgzekucyjne = kosztye;
                            dane.DalszyTW.KosztyEgzekucyjneSpecified = true;
                        }
                        catch
                        {
                            try
                            {
                                // If both attempts fail, the costs stay unset and
                                // KosztyEgzekucyjneSpecified stays false, so the element is
                                // omitted from the output.
                                decimal kosztye = decimal.Parse(dok12.OpisDokumentu.OpisDokumentu[0], CultureInfo.CurrentUICulture);
                                dane.DalszyTW.KosztyEgzekucyjne = kosztye;
                                dane.DalszyTW.KosztyEgzekucyjneSpecified = true;
                            }
                            catch { ; }
                        }
                    }
                }

                dane.Adnotacja = danRef.AdnotacjaPonownegoTW;
            }


            return dane;
        }

        /// <summary>
        /// Converts between enums of the two models by member name: the source value's ToString
        /// name is parsed in the target enum. A name missing from the target makes Enum.Parse
        /// throw, a numeric string from an undefined value is accepted as that number, and a null
        /// obj throws NullReferenceException.
        /// </summary>
        private TWyn CastTo<TWyn>(object obj)
        {
            return (TWyn)Enum.Parse(typeof(TWyn), obj.ToString());
        }

        /// <summary>
        /// True only for a non-null array with at least one element; used everywhere to treat a
        /// missing array and an empty one the same way.
        /// </summary>
        private bool HasItem<T>(T[] A)
        {
            return A != null && A.Length > 0;
        }

        /// <summary>
        /// Shallow copy: the new array holds the same element references. It returns null for both
        /// null and empty input, so a zero-length array never reaches the output.
        /// </summary>
        private T[] CopyArray<T>(T[] A)
        {
            T[] B = null;
            if (HasItem(A))
            {
                B = (T[])A.Clone();
            }
            return B;
        }

        /// <summary>
        /// These four overloads convert choice-name enums by member name. LINQ Select picks the
        /// overload that matches the element type of each ItemsElementName array passed to it. This
        /// one takes and returns ItemsChoiceType1, so it only checks that the name parses back.
        /// </summary>
        private ItemsChoiceType1 TransformFrom12To13(ItemsChoiceType1 it)
        {
            return CastTo<ItemsChoiceType1>(it);
        }

        /// <summary>
        /// Maps Tw1_2.ItemsChoiceType to the Tw1_3 ItemsChoiceType by member name.
        /// </summary>
        private ItemsChoiceType TransformFrom12To13(ePuap.Forms.Tw1_2.ItemsChoiceType it)
        {
            return CastTo<ItemsChoiceType>(it);
        }

        /// <summary>
        /// Maps Tw1_2.ItemsChoiceType2 to Tw1_3 ItemsChoiceType4 by member name, so the two enums
        /// need matching member names.
        /// </summary>
        private ItemsChoiceType4 TransformFrom12To13(ePuap.Forms.Tw1_2.ItemsChoiceType2 it)
        {
            return CastTo<ItemsChoiceType4>(it);
        }

        /// <summary>
        /// Maps Tw1_2.ItemsChoiceType3 to Tw1_3 ItemsChoiceType2 by member name.
        /// </summary>
        private ItemsChoiceType2 TransformFrom12To13(ePuap.Forms.Tw1_2.ItemsChoiceType3 it)
        {
            return CastTo<ItemsChoiceType2>(it);
        }
    }
}
