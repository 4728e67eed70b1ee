/*
 * Converts a version-3 JednostkaOp form object into a version-20 TDokument. ConvertZL3toZL20
 * builds the document envelope, then hands the same target content object to four section
 * converters, each filling its own members. Headers, introduction, address and
 * additional-information parts are mapped field by field. The balance sheet, income statement,
 * equity statement, cash flow and income-tax sections are copied through reflection helpers that
 * match public properties by name and recurse into nested objects. The converter keeps no state
 * between calls; every intermediate object is created fresh per conversion.
 */
using System;
using System.Reflection;
using Calrivio.Forms.SFIN_JEDOP_ZL_20;

namespace Calrivio.Forms {
    /// <summary>
    /// Konwerter formularza JednostkaOp z wersji 3 na 20.
    /// </summary>
    public static class FormConverterJedOp {
        /// <summary>
        /// Konwertuje obiekt JednostkaOp (wersja 3) do TDokument (wersja 20).
        /// </summary>
        /// <param name="source">Źródłowy obiekt JednostkaOp w wersji 3</param>
        /// <returns>Obiekt TDokument zgodny z wersją 20</returns>
        /// <exception cref="ArgumentNullException">Gdy source jest null</exception>
        public static TDokument ConvertZL3toZL20(SFIN_JEDOP_ZL_3.JednostkaOp source) {
            // A null source is the only input rejected up front; every nested section of the
            // source may be null and is then skipped or replaced by a default in the helpers
            // below.
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            // The envelope parts OpisDokumentu and DaneDokumentu are created empty here and
            // nothing below fills them, so callers receive them with default field values.
            var result = new TDokument();

            // Inicjalizacja wymaganych właściwości
            result.OpisDokumentu = new OpisDokumentuTyp();
            // The envelope and content objects are allocated before any section converter runs,
            // because each converter writes into result.TrescDokumentu.JednostkaOp and would
            // dereference null otherwise.
            result.DaneDokumentu = new DaneDokumentuTyp();
            result.TrescDokumentu = new TTrescDokumentu();
            // The content is marked as XML with a fixed format string for every conversion,
            // whatever the source holds.
            result.TrescDokumentu.kodowanie = kodowanieTyp.XML;
            result.TrescDokumentu.format = "FormatXML";
            result.TrescDokumentu.JednostkaOp = new TTrescDokumentuJednostkaOp();

            // Konwersja poszczególnych części
            var target = result.TrescDokumentu.JednostkaOp;
            // The four converters write disjoint members of target (Naglowek, Item,
            // Item1/Item2/ZestZmianWKapitaleJednostkaInna/RachPrzeplywow, Item3), so none depends
            // on another having run first.
            ConvertNaglowek(source, target);
            ConvertWprowadzenie(source, target);
            ConvertSprawozdaniaFinansowe(source, target);
            ConvertInformacjaDodatkowa(source, target);

            return result;
        }

        /// <summary>
        /// Konwertuje nagłówek sprawozdania.
        /// </summary>
        private static void ConvertNaglowek(SFIN_JEDOP_ZL_3.JednostkaOp source, TTrescDokumentuJednostkaOp target) {
            // W wersji 20 nagłówek jest obowiązkowy, więc zawsze tworzymy ten obiekt
            target.Naglowek = new TNaglowekSprawozdaniaFinansowegoOpWZlotych();
            // The header object and its report code are set even when the source has no header, so
            // the result always carries Naglowek with KodSprawozdania "SFJO".
            target.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoOpWZlotychKodSprawozdania();
            target.Naglowek.KodSprawozdania.Value = "SFJO";

            // Only the period start, period end and preparation date are carried over; with a null
            // source header these stay at their defaults.
            if (source.Naglowek != null) {
                target.Naglowek.OkresOd = source.Naglowek.OkresOd;
                target.Naglowek.OkresDo = source.Naglowek.OkresDo;
                target.Naglowek.DataSporzadzenia = source.Naglowek.DataSporzadzenia;
            }
        }

        /// <summary>
        /// Konwertuje wprowadzenie do sprawozdania.
        /// </summary>
        private static void ConvertWprowadzenie(SFIN_JEDOP_ZL_3.JednostkaOp source, TTrescDokumentuJednostkaOp target) {
            // The version-3 Item slot is typed loosely, so the cast with 'as' yields null both
            // when Item is null and when it holds some other type.
            SFIN_JEDOP_ZL_3.JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp sourceWprowadzenie =
                source.Item as SFIN_JEDOP_ZL_3.JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp;

            // On that early return target.Item stays null and no introduction appears in the
            // version-20 output.
            if (sourceWprowadzenie == null) {
                return;
            }

            TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp targetWprowadzenie =
                new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp();
            // The new introduction is attached before its parts are filled, so target.Item is set
            // even if every P_ section of the source turns out to be null.
            target.Item = targetWprowadzenie;

            // P_1
            if (sourceWprowadzenie.P_1 != null) {
                targetWprowadzenie.P_1 = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1();

                // ConvertAdres is reached only when P_1A exists; it receives both the old-style
                // Siedziba from P_1A and the full address object stored in the source P_1B, and
                // picks one of them.
                if (sourceWprowadzenie.P_1.P_1A != null) {
                    targetWprowadzenie.P_1.P_1A = new TNazwaSiedziba();
                    targetWprowadzenie.P_1.P_1A.NazwaFirmy = sourceWprowadzenie.P_1.P_1A.NazwaFirmy;

                    // Użycie konwersji adresu
                    targetWprowadzenie.P_1.P_1A.Siedziba = ConvertAdres(sourceWprowadzenie.P_1.P_1A.Siedziba, sourceWprowadzenie.P_1.P_1B);
                }

                // The target P_1B is a fresh object with no fields copied from the source; the
                // source P_1B is consumed only as address input above.
                targetWprowadzenie.P_1.P_1B = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1P_1B();
                targetWprowadzenie.P_1.P_1C = sourceWprowadzenie.P_1.P_1C;
                targetWprowadzenie.P_1.P_1D = sourceWprowadzenie.P_1.P_1D;
            }

            // P_2
            if (sourceWprowadzenie.P_2 != null) {
                // P_2 copies DataOd and the choice field Item unchanged, so the two schema
                // versions must agree on the type held by Item.
                targetWprowadzenie.P_2 = new TZakresDatOpcjonalnych();
                targetWprowadzenie.P_2.DataOd = sourceWprowadzenie.P_2.DataOd;
                targetWprowadzenie.P_2.Item = sourceWprowadzenie.P_2.Item;
            }

            // P_3
            if (sourceWprowadzenie.P_3 != null) {
                targetWprowadzenie.P_3 = new TZakresDatSF();
                targetWprowadzenie.P_3.DataOd = sourceWprowadzenie.P_3.DataOd;
                targetWprowadzenie.P_3.DataDo = sourceWprowadzenie.P_3.DataDo;
            }

            // P_4
            if (sourceWprowadzenie.P_4 != null) {
                targetWprowadzenie.P_4 =
                    new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4();
                // Booleans become the sbyte codes 1 and 2: a source P_4A of true gives 1, false
                // gives 2; P_4C is copied as is.
                targetWprowadzenie.P_4.P_4A = (sbyte)(sourceWprowadzenie.P_4.P_4A ? 1 : 2);
                targetWprowadzenie.P_4.P_4B = (sbyte)(sourceWprowadzenie.P_4.P_4B ? 1 : 2);
                targetWprowadzenie.P_4.P_4C = sourceWprowadzenie.P_4.P_4C;
            }

            // P_5
            if (sourceWprowadzenie.P_5 != null) {
                targetWprowadzenie.P_5 = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5();
                targetWprowadzenie.P_5.P_5A = sourceWprowadzenie.P_5.P_5A;
                targetWprowadzenie.P_5.P_5B = sourceWprowadzenie.P_5.P_5B;
                targetWprowadzenie.P_5.P_5C = sourceWprowadzenie.P_5.P_5C;
                targetWprowadzenie.P_5.P_5D = sourceWprowadzenie.P_5.P_5D;
            }

            // P_6 i P_7 jako łagodna wartość, wymagane są nawet jeśli nie ma zagranicznych jednostek
            targetWprowadzenie.P_6 = 0m;
            // These two fields are assigned unconditionally, so any P_6/P_7 meaning in the source
            // has no effect on them.
            targetWprowadzenie.P_7 = 2; // "nie mają"

            // P_8
            if (sourceWprowadzenie.P_6 != null && sourceWprowadzenie.P_6.Length > 0) {
                // The source list P_6 becomes the target P_8; a null or zero-length list leaves
                // P_8 null instead of producing an empty array.
                targetWprowadzenie.P_8 = ConvertPozycjaUzytkownika(sourceWprowadzenie.P_6);
            }
        }

        /// <summary>
        /// Konwertuje obiekt Siedziba/Adres z wersji 3 do wersji 20.
        /// </summary>
        private static TAdres1 ConvertAdres(SFIN_JEDOP_ZL_3.TSiedziba siedziba, SFIN_JEDOP_ZL_3.TAdresZOpcZagranicznym adres) {
            // The result is always a non-null TAdres1; when both inputs carry no usable address
            // its Item remains null.
            TAdres1 result = new TAdres1();

            // Konwersja z Adres/AdresZOpcZagranicznym
            if (adres != null && adres.Adres != null) {
                // Polski adres
                SFIN_JEDOP_ZL_3.TAdresPolski2 polskiAdres = adres.Adres;
                // The Polish address in the version-3 address object takes precedence over the
                // foreign one and over the old Siedziba; its country code is forced to PL.
                TAdresPolski1 newAdres = new TAdresPolski1();
                newAdres.KodKraju = TAdresPolski1KodKraju.PL;
                newAdres.Wojewodztwo = polskiAdres.Wojewodztwo;
                newAdres.Powiat = polskiAdres.Powiat;
                newAdres.Gmina = polskiAdres.Gmina;
                newAdres.Ulica = polskiAdres.Ulica;
                newAdres.NrDomu = polskiAdres.NrDomu;
                newAdres.NrLokalu = polskiAdres.NrLokalu;
                newAdres.Miejscowosc = polskiAdres.Miejscowosc;
                newAdres.KodPocztowy = polskiAdres.KodPocztowy;
                result.Item = newAdres;
            }
            else if (adres != null && adres.AdresPrzedsiebiorcyZagranicznego != null) {
                // Zagraniczny adres
                SFIN_JEDOP_ZL_3.TAdresZagraniczny2 zagrAdres = adres.AdresPrzedsiebiorcyZagranicznego;
                // A foreign address is used only when no Polish address is present; its country
                // code goes through ConvertKodKraju, the other fields are copied directly.
                TAdresZagraniczny newAdres = new TAdresZagraniczny();
                newAdres.KodKraju = ConvertKodKraju(zagrAdres.KodKraju);
                newAdres.KodPocztowy = zagrAdres.KodPocztowy;
                newAdres.Miejscowosc = zagrAdres.Miejscowosc;
                newAdres.Ulica = zagrAdres.Ulica;
                newAdres.NrDomu = zagrAdres.NrDomu;
                newAdres.NrLokalu = zagrAdres.NrLokalu;
                result.Item = newAdres;
            }
            else if (siedziba != null) {
                // Stara forma adresu - użyj wartości z TSiedziba
                TAdresPolski1 newAdres = new TAdresPolski1();
                // Fallback for the old address form: only province, county, commune and locality
                // are available in TSiedziba, so street, house, flat and postal code stay unset.
                newAdres.KodKraju = TAdresPolski1KodKraju.PL;
                newAdres.Wojewodztwo = siedziba.Wojewodztwo;
                newAdres.Powiat = siedziba.Powiat;
                newAdres.Gmina = siedziba.Gmina;
                newAdres.Miejscowosc = siedziba.Miejscowosc;
                result.Item = newAdres;
            }

            return result;
        }

        /// <summary>
        /// Konwertuje kod kraju z wersji 3 do wersji 20.
        /// </summary>
        private static TAdresZagranicznyKodKraju ConvertKodKraju(SFIN_JEDOP_ZL_3.TKodKraju kodKraju) {
            // Mapowanie z użyciem parsowania stringa
            string kodStr = kodKraju.ToString();
            // Mapping is by enum member name, not by numeric value, so a code present in both
            // enums keeps its name even if the two enums number their members differently.
            try {
                return (TAdresZagranicznyKodKraju)System.Enum.Parse(typeof(TAdresZagranicznyKodKraju), kodStr);
            }
            catch {
                // A name that Enum.Parse rejects with an exception lands here and silently becomes
                // AF rather than failing the conversion.
                return TAdresZagranicznyKodKraju.AF; // Domyślna wartość
            }
        }

        /// <summary>
        /// Konwertuje pozycje użytkownika z wersji 3 do wersji 20.
        /// </summary>
        private static TPozycjaUzytkownika[] ConvertPozycjaUzytkownika(SFIN_JEDOP_ZL_3.TPozycjaUzytkownika[] source) {
            // The caller guarantees a non-null, non-empty array; the result has the same length
            // and the same order as the source.
            var result = new TPozycjaUzytkownika[source.Length];

            for (int i = 0; i < source.Length; i++) {
                result[i] = new TPozycjaUzytkownika();
                // A null source element still yields an empty target object, so the result
                // contains no null entries.
                if (source[i] != null) {
                    result[i].NazwaPozycji = source[i].NazwaPozycji;
                    result[i].Opis = source[i].Opis;
                }
            }

            return result;
        }

        /// <summary>
        /// Konwertuje sprawozdania finansowe.
        /// </summary>
        private static void ConvertSprawozdaniaFinansowe(SFIN_JEDOP_ZL_3.JednostkaOp source, TTrescDokumentuJednostkaOp target) {
            // P_9
            if (source.Item1 != null) {
                // The balance sheet variant is chosen by the runtime type of Item1; a type that
                // matches neither branch leaves target.Item1 null.
                if (source.Item1 is SFIN_JEDOP_ZL_3.BilansJednostkaOp) {
                    BilansJednostkaOp bilans = new BilansJednostkaOp();
                    // Użycie uniwersalnego kopiowania zamiast ręcznego mapowania każdego pola
                    CopyProperties(source.Item1, bilans, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                    target.Item1 = bilans;
                }
                else if (source.Item1 is SFIN_JEDOP_ZL_3.BilansJednostkaInna) {
                    BilansJednostkaInna bilans = new BilansJednostkaInna();
                    // Użycie uniwersalnego kopiowania
                    CopyProperties(source.Item1, bilans, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                    target.Item1 = bilans;
                }
            }

            // P_10
            if (source.Item2 != null) {
                // The income statement is dispatched the same way on Item2, and both calls pass
                // the version-3 and version-20 TKwotyPozycji types so nested amount objects are
                // recognised and recursed into.
                if (source.Item2 is SFIN_JEDOP_ZL_3.RZiSJednostkaOp) {
                    RZiSJednostkaOp rzis = new RZiSJednostkaOp();
                    CopyProperties(source.Item2, rzis, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                    target.Item2 = rzis;
                }
                else if (source.Item2 is SFIN_JEDOP_ZL_3.RZiSJednostkaInna) {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();

                    // For RZiSJednostkaInna only the inner Item is converted, by its runtime type
                    // into one of two version-20 classes; other properties of the source object
                    // are not copied onto rzis.
                    if (((SFIN_JEDOP_ZL_3.RZiSJednostkaInna)source.Item2).Item != null) {
                        if (((SFIN_JEDOP_ZL_3.RZiSJednostkaInna)source.Item2).Item is SFIN_JEDOP_ZL_3.RZiSJednostkaInnaRZiSKalk) {
                            RZiSJednostkaInnaRZiSKalk porownawczy = new RZiSJednostkaInnaRZiSKalk();
                            CopyProperties(((SFIN_JEDOP_ZL_3.RZiSJednostkaInna)source.Item2).Item, porownawczy, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                            rzis.Item = porownawczy;
                        }
                        else if (((SFIN_JEDOP_ZL_3.RZiSJednostkaInna)source.Item2).Item is SFIN_JEDOP_ZL_3.RZiSJednostkaInnaRZiSPor) {
                            RZiSJednostkaInnaRZiSPor porownawczy = new RZiSJednostkaInnaRZiSPor();
                            CopyProperties(((SFIN_JEDOP_ZL_3.RZiSJednostkaInna)source.Item2).Item, porownawczy, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                            rzis.Item = porownawczy;
                        }
                    }

                    // rzis is assigned even when the inner Item was null or of an unmatched type,
                    // so target.Item2 can hold an RZiSJednostkaInna with a null Item.
                    target.Item2 = rzis;
                }
            }

            // ZestZmianWKapitaleJednostkaInna
            if (source.ZestZmianWKapitaleJednostkaInna != null) {
                // The equity statement is copied wholesale by reflection; its nested KapitalWlasny
                // members rely on the name rules inside the four-argument CopyProperties.
                target.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                CopyProperties(source.ZestZmianWKapitaleJednostkaInna, target.ZestZmianWKapitaleJednostkaInna,
                              typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
            }

            // RachPrzeplywow
            if (source.RachPrzeplywow != null) {
                // The cash flow object is created whenever the source has one, even if its Item is
                // null or neither the indirect nor the direct variant, in which case
                // target.RachPrzeplywow.Item stays null.
                target.RachPrzeplywow = new RachPrzeplywowJednostkaInna();

                if (source.RachPrzeplywow.Item != null) {
                    if (source.RachPrzeplywow.Item is SFIN_JEDOP_ZL_3.RachPrzeplywowJednostkaInnaPrzeplywyPosr) {
                        RachPrzeplywowJednostkaInnaPrzeplywyPosr przeplyw = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                        CopyProperties(source.RachPrzeplywow.Item, przeplyw, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                        target.RachPrzeplywow.Item = przeplyw;
                    }
                    else if (source.RachPrzeplywow.Item is SFIN_JEDOP_ZL_3.RachPrzeplywowJednostkaInnaPrzeplywyBezp) {
                        RachPrzeplywowJednostkaInnaPrzeplywyBezp przeplyw = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                        CopyProperties(source.RachPrzeplywow.Item, przeplyw, typeof(SFIN_JEDOP_ZL_3.TKwotyPozycji), typeof(TKwotyPozycji));
                        target.RachPrzeplywow.Item = przeplyw;
                    }
                }
            }
        }

        /// <summary>
        /// Konwertuje informację dodatkową.
        /// </summary>
        private static void ConvertInformacjaDodatkowa(SFIN_JEDOP_ZL_3.JednostkaOp source, TTrescDokumentuJednostkaOp target) {
            // P_17
            SFIN_JEDOP_ZL_3.JednostkaOpInformacjaDodatkowaJednostkaOp sourceInfoDodatkowa =
                source.Item3 as SFIN_JEDOP_ZL_3.JednostkaOpInformacjaDodatkowaJednostkaOp;

            // A missing or differently typed source section still produces Item3, holding one
            // placeholder entry with the text "Brak informacji dodatkowej.", so the output always
            // carries this section.
            if (sourceInfoDodatkowa == null) {
                target.Item3 = new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
                ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)target.Item3).InformacjaDodatkowa =
                    new TInformacjaDodatkowa[] { new TInformacjaDodatkowa { Opis = "Brak informacji dodatkowej." } };
                return;
            }

            TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp targetInfoDodatkowa =
                new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
            target.Item3 = targetInfoDodatkowa;

            // Entries are copied index by index; a null source entry becomes an empty
            // TInformacjaDodatkowa, and an attachment is copied only when the entry has a Plik.
            if (sourceInfoDodatkowa.InformacjaDodatkowa != null && sourceInfoDodatkowa.InformacjaDodatkowa.Length > 0) {
                TInformacjaDodatkowa[] zalaczniki = new TInformacjaDodatkowa[sourceInfoDodatkowa.InformacjaDodatkowa.Length];

                for (int i = 0; i < sourceInfoDodatkowa.InformacjaDodatkowa.Length; i++) {
                    zalaczniki[i] = new TInformacjaDodatkowa();
                    SFIN_JEDOP_ZL_3.TInformacjaDodatkowa infPozycja = sourceInfoDodatkowa.InformacjaDodatkowa[i];

                    if (infPozycja != null) {
                        zalaczniki[i].Opis = infPozycja.Opis;

                        // The file name and content are assigned directly, so the target
                        // attachment refers to the same content object as the source.
                        if (infPozycja.Plik != null) {
                            zalaczniki[i].Plik = new TZalacznik();
                            zalaczniki[i].Plik.Nazwa = infPozycja.Plik.Nazwa;
                            zalaczniki[i].Plik.Zawartosc = infPozycja.Plik.Zawartosc;
                        }
                    }
                }

                targetInfoDodatkowa.InformacjaDodatkowa = zalaczniki;
            }
            else {
                // An empty or null list in an existing section gets the same single placeholder
                // entry as a missing section.
                targetInfoDodatkowa.InformacjaDodatkowa = new TInformacjaDodatkowa[] { new TInformacjaDodatkowa {
                    Opis = "Brak informacji dodatkowej."
                } };
            }

            // P_24
            if (sourceInfoDodatkowa.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null) {
                // The income-tax part is optional: with a null source it stays null, otherwise a
                // new object is filled by ConvertPodatekDochodowy.
                targetInfoDodatkowa.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                ConvertPodatekDochodowy(sourceInfoDodatkowa.InformacjaDodatkowaDotyczacaPodatkuDochodowego, targetInfoDodatkowa.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
            }
        }

        /// <summary>
        /// Konwertuje informację dodatkową dotyczącą podatku dochodowego.
        /// </summary>
        private static void ConvertPodatekDochodowy(SFIN_JEDOP_ZL_3.TInformacjaDodatkowaDotyczacaPodatkuDochodowego source,
            TInformacjaDodatkowaDotyczacaPodatkuDochodowego target) {
            // Używamy uniwersalnego kopiowania właściwości, które jest bardziej skalowalne
            // niż ręczne mapowanie każdego pola
            var sourceProperties = source.GetType().GetProperties();
            // Properties are paired by name only; target properties that are read-only, absent
            // from the source, or null in the source are left untouched.
            var targetProperties = target.GetType().GetProperties();

            // Each writable target property is visited once; the source property is looked up by
            // name with Array.Find, which returns the first match.
            foreach (var targetProp in targetProperties) {
                if (targetProp.CanWrite) {
                    var sourceProp = Array.Find(sourceProperties, p => p.Name == targetProp.Name);

                    if (sourceProp != null) {
                        object sourceValue = sourceProp.GetValue(source, null);

                        if (sourceValue != null) {
                            // Sprawdź, czy właściwość jest tego samego typu lub może być skonwertowana
                            if (sourceProp.PropertyType == targetProp.PropertyType) {
                                // For equal types the value is assigned directly, so
                                // reference-typed values are shared between source and target
                                // rather than copied.
                                targetProp.SetValue(target, sourceValue, null);
                            }
                            else {
                                // Utworzenie nowego obiektu docelowego typu i jego wypełnienie
                                object targetValue = Activator.CreateInstance(targetProp.PropertyType);
                                // Rekurencyjna próba kopiowania właściwości nowego obiektu
                                CopyProperties(sourceValue, targetValue);
                                // For differing types a new instance of the target property type
                                // is created with its parameterless constructor and filled by the
                                // two-argument CopyProperties; Activator.CreateInstance throws for
                                // types without such a constructor.
                                targetProp.SetValue(target, targetValue, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uniwersalna metoda kopiowania właściwości między obiektami o identycznej strukturze.
        /// Używa refleksji do dynamicznego kopiowania wszystkich właściwości.
        /// </summary>
        /// <param name="source">Obiekt źródłowy</param>
        /// <param name="target">Obiekt docelowy</param>
        private static void CopyProperties(object source, object target) {
            // Null on either side makes this a no-op, which lets recursive calls pass through null
            // values without checks at the call site.
            if (source == null || target == null)
                return;

            // Pairing works like ConvertPodatekDochodowy: by property name, writable targets only,
            // and null source values skipped.
            var sourceProperties = source.GetType().GetProperties();
            var targetProperties = target.GetType().GetProperties();

            foreach (var targetProp in targetProperties) {
                if (targetProp.CanWrite) {
                    var sourceProp = Array.Find(sourceProperties, p => p.Name == targetProp.Name);

                    if (sourceProp != null) {
                        object sourceValue = sourceProp.GetValue(source, null);

                        if (sourceValue != null) {
                            // Dla tych samych typów bezpośrednia kopia
                            if (targetProp.PropertyType == sourceProp.PropertyType) {
                                // Equal types are assigned directly, so reference types, including
                                // arrays, end up shared with the source object.
                                targetProp.SetValue(target, sourceValue, null);
                            }
                            // Dla prostych typów primitive, stringów i enumów
                            else if (IsPrimitiveType(targetProp.PropertyType) && IsPrimitiveType(sourceProp.PropertyType)) {
                                // Bezpośrednie kopiowanie wartości prymitywnych
                                if (targetProp.PropertyType == sourceProp.PropertyType) {
                                    targetProp.SetValue(target, sourceValue, null);
                                }
                            }
                            // Dla tablic
                            else if (targetProp.PropertyType.IsArray && sourceProp.PropertyType.IsArray) {
                                // Arrays with differing element types are rebuilt: a new array of
                                // the source length is created and each non-null element is
                                // converted into a new target element by recursion.
                                var sourceArray = (Array)sourceValue;
                                var targetElementType = targetProp.PropertyType.GetElementType();

                                if (sourceProp.PropertyType.GetElementType() != targetElementType) {
                                    Array targetArray = Array.CreateInstance(targetElementType, sourceArray.Length);

                                    for (int i = 0; i < sourceArray.Length; i++) {
                                        // Null source elements leave the matching slot of the new
                                        // array null; array length and positions are preserved.
                                        if (sourceArray.GetValue(i) != null) {
                                            object element = Activator.CreateInstance(targetElementType);
                                            CopyProperties(sourceArray.GetValue(i), element);
                                            targetArray.SetValue(element, i);
                                        }
                                    }

                                    targetProp.SetValue(target, targetArray, null);
                                }
                                else {
                                    // Arrays with the same element type but different declared
                                    // property types get the source array instance itself.
                                    targetProp.SetValue(target, sourceValue, null);
                                }
                            }
                            // Dla obiektów złożonych
                            else if (!targetProp.PropertyType.IsValueType &&
                                     targetProp.PropertyType != typeof(string) &&
                                     !sourceProp.PropertyType.IsValueType &&
                                     sourceProp.PropertyType != typeof(string)) {
                                // For reference types other than string on both sides, a fresh
                                // target object is built and filled recursively; a pair matching
                                // none of the branches, such as two different value types, is left
                                // untouched.
                                object targetValue = Activator.CreateInstance(targetProp.PropertyType);
                                CopyProperties(sourceValue, targetValue);
                                targetProp.SetValue(target, targetValue, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Kopiowanie właściwości między obiektami różnych wersji schematu,
        /// z uwzględnieniem typów kwot pozycji w obu wersjach.
        /// </summary>
        /// <param name="source">Obiekt źródłowy</param>
        /// <param name="target">Obiekt docelowy</param>
        /// <param name="sourceAmountType">Typ kwot pozycji w wersji źródłowej</param>
        /// <param name="targetAmountType">Typ kwot pozycji w wersji docelowej</param>
        private static void CopyProperties(object source, object target, Type sourceAmountType, Type targetAmountType) {
            // This schema-aware overload carries the version-3 and version-20 amount types through
            // every recursion so nested amount objects are recognised at any depth.
            if (source == null || target == null) return;

            Type sourceType = source.GetType();

            // Only public instance properties are considered, and a target property is set only
            // when a readable source property of the same name exists and holds a non-null value.
            foreach (PropertyInfo targetProp in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                if (!targetProp.CanWrite) continue;

                PropertyInfo sourceProp = sourceType.GetProperty(targetProp.Name, BindingFlags.Public | BindingFlags.Instance);

                if (sourceProp == null || !sourceProp.CanRead) continue;

                object sourceValue = sourceProp.GetValue(source, null);
                if (sourceValue == null) continue;

                // Kopiowanie właściwości prostych
                if (IsPrimitiveType(targetProp.PropertyType)) {
                    // Simple values are copied only on exact type match; an enum from each schema
                    // version, for example, counts as two different types and is skipped.
                    if (targetProp.PropertyType == sourceProp.PropertyType) {
                        targetProp.SetValue(target, sourceValue, null);
                    }
                }
                // Kopiowanie tablic
                else if (targetProp.PropertyType.IsArray) {
                    // Array handling tries three cases in order: the named wrapper element type,
                    // identical array types, and element-wise recursive conversion of other
                    // non-simple element types.
                    Type targetElementType = targetProp.PropertyType.GetElementType();
                    Type sourceElementType = sourceProp.PropertyType.GetElementType();

                    // Typy elementów z różnych wersji, ale o tej samej nazwie (wrappery)
                    if (targetElementType.Name == "TStanNaPoczatekRokuObrotowegoJednostkaOpKapitalWlasny" &&
                        sourceElementType.Name == "TStanNaPoczatekRokuObrotowegoJednostkaOpKapitalWlasny") {

                        // Elements of this wrapper type are converted through
                        // CopyComplexWrapperTypes instead of generic recursion; null elements stay
                        // null in the new array of equal length.
                        Array sourceArray = (Array)sourceValue;
                        Array targetArray = Array.CreateInstance(targetElementType, sourceArray.Length);

                        for (int i = 0; i < sourceArray.Length; i++) {
                            object sourceElement = sourceArray.GetValue(i);
                            if (sourceElement != null) {
                                object targetElement = Activator.CreateInstance(targetElementType);
                                // Specjalne traktowanie tego typu - próbujemy znaleźć odpowiadające pola
                                CopyComplexWrapperTypes(sourceElement, targetElement, sourceAmountType, targetAmountType);
                                targetArray.SetValue(targetElement, i);
                            }
                        }

                        targetProp.SetValue(target, targetArray, null);
                    }
                    else if (targetProp.PropertyType == sourceProp.PropertyType) {
                        // Identical array types are assigned by reference, sharing the array with
                        // the source object.
                        targetProp.SetValue(target, sourceValue, null);
                    }
                    else if (sourceElementType != null && !IsPrimitiveType(targetElementType)) {
                        // Reached when element types differ and the target element is not simple;
                        // each non-null element is rebuilt by recursion with the same amount
                        // types.
                        Array sourceArray = (Array)sourceValue;
                        Array targetArray = Array.CreateInstance(targetElementType, sourceArray.Length);

                        for (int i = 0; i < sourceArray.Length; i++) {
                            object sourceElement = sourceArray.GetValue(i);
                            if (sourceElement != null) {
                                object targetElement = Activator.CreateInstance(targetElementType);
                                CopyProperties(sourceElement, targetElement, sourceAmountType, targetAmountType);
                                targetArray.SetValue(targetElement, i);
                            }
                        }

                        targetProp.SetValue(target, targetArray, null);
                    }
                }
                // Kwoty pozycji - rekurencyjne kopiowanie
                else if (targetAmountType.IsAssignableFrom(targetProp.PropertyType) &&
                         sourceAmountType.IsAssignableFrom(sourceProp.PropertyType)) {
                    // When both property types derive from their version's amount type, a new
                    // target amount object is created and its properties copied recursively by
                    // this same method.
                    object targetValue = Activator.CreateInstance(targetProp.PropertyType);
                    CopyProperties(sourceValue, targetValue, sourceAmountType, targetAmountType);
                    targetProp.SetValue(target, targetValue, null);
                }
                // Dla wartości obiektowych (złożonych), szukamy typu odpowiednika
                else if (!targetProp.PropertyType.IsValueType && targetProp.PropertyType != typeof(string)) {
                    // Other reference types are recursed into only when their simplified names
                    // match, or unconditionally for a property named KapitalWlasny; any other
                    // mismatch leaves the target property unset.
                    string sourceTypeName = GetSimpleTypeName(sourceProp.PropertyType);
                    string targetTypeName = GetSimpleTypeName(targetProp.PropertyType);

                    // Jeśli typy mają podobną nazwę
                    if (sourceTypeName == targetTypeName || targetProp.Name == "KapitalWlasny") {
                        // The new object needs a parameterless constructor;
                        // Activator.CreateInstance throws otherwise and the exception propagates
                        // out of the whole conversion.
                        object targetValue = Activator.CreateInstance(targetProp.PropertyType);
                        CopyProperties(sourceValue, targetValue, sourceAmountType, targetAmountType);
                        targetProp.SetValue(target, targetValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// Specjalne traktowanie dla typów wrapper'ów, które mają te same właściwości.
        /// Używane dla typów takich jak TStanNaPoczatekRokuObrotowegoJednostkaOpKapitalWlasny.
        /// </summary>
        private static void CopyComplexWrapperTypes(object source, object target, Type sourceAmountType, Type targetAmountType) {
            // Pobierz typ informacji o wartości
            PropertyInfo sourceValueProp = source.GetType().GetProperty("Wartosc");
            // Both objects are expected non-null; the only caller passes a non-null source element
            // and a freshly created target.
            PropertyInfo targetValueProp = target.GetType().GetProperty("Wartosc");

            if (sourceValueProp != null && targetValueProp != null) {
                // Wartosc is assigned directly, so it copies only when the value is assignable to
                // the target property type.
                targetValueProp.SetValue(target, sourceValueProp.GetValue(source, null), null);
            }

            // Analogicznie dla typów na podstawie TKwotyPozycji
            PropertyInfo sourceElementyProp = source.GetType().GetProperty("Elementy");
            // The Elementy object is rebuilt rather than shared: a new instance of the target
            // Elementy type receives the selected amount fields through CopyTKwotyPozycji.
            PropertyInfo targetElementyProp = target.GetType().GetProperty("Elementy");

            if (sourceElementyProp != null && targetElementyProp != null) {
                object sourceElementy = sourceElementyProp.GetValue(source, null);
                if (sourceElementy != null) {
                    // A null Elementy in the source leaves the target Elementy at its constructor
                    // default.
                    object targetElementy = Activator.CreateInstance(targetElementyProp.PropertyType);
                    CopyTKwotyPozycji(sourceElementy, targetElementy);
                    targetElementyProp.SetValue(target, targetElementy, null);
                }
            }
        }

        /// <summary>
        /// Specjalne traktowanie dla typów TKwotyPozycji, które ma wiele właściwości z dokładnie tymi samymi nazwami.
        /// </summary>
        private static void CopyTKwotyPozycji(object source, object target) {
            // Only four named properties are transferred; any other property of the amount objects
            // is not copied by this path.
            Type sourceType = source.GetType();
            Type targetType = target.GetType();

            // Po kolei kopiuj znane właściwości TKwotyPozycji
            CopyPropertyByName(sourceType, targetType, source, target, "N00010");
            // Each name is looked up independently, so a name missing from either type is skipped
            // without affecting the others.
            CopyPropertyByName(sourceType, targetType, source, target, "N00020");
            CopyPropertyByName(sourceType, targetType, source, target, "N00030");
            CopyLastPropertyByName(sourceType, targetType, source, target, "N0010");
        }

        /// <summary>
        /// Kopiuje pojedynczą właściwość o określonej nazwie między obiektami.
        /// </summary>
        private static void CopyPropertyByName(Type sourceType, Type targetType, object source, object target, string propertyName) {
            // GetProperty with only a name finds public instance or static properties; a missing
            // name on either side makes the call a no-op.
            PropertyInfo sourceProp = sourceType.GetProperty(propertyName);
            PropertyInfo targetProp = targetType.GetProperty(propertyName);

            if (sourceProp != null && targetProp != null) {
                // The value is assigned even when it is null, so a null source value overwrites
                // whatever the target held.
                targetProp.SetValue(target, sourceProp.GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Kopiuje ostatnią właściwość o określonej nazwie między obiektami.
        /// </summary>
        private static void CopyLastPropertyByName(Type sourceType, Type targetType, object source, object target, string propertyName) {
            // Lookup and copy behave exactly like CopyPropertyByName: both properties must exist
            // by name, and a null value is copied too.
            PropertyInfo sourceProp = sourceType.GetProperty(propertyName);
            PropertyInfo targetProp = targetType.GetProperty(propertyName);

            if (sourceProp != null && targetProp != null) {
                // This assignment has the same requirement as CopyPropertyByName, namely that the
                // source value is assignable to the target property type.
                targetProp.SetValue(target, sourceProp.GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Sprawdza czy typ jest prostym typem wymagającym bezpośredniego kopiowania.
        /// </summary>
        private static bool IsPrimitiveType(Type type) {
            // The simple set is the CLR primitives (bool, int, double and the like) plus string,
            // decimal, DateTime and any enum; nullable types such as decimal? are not included and
            // take the complex-type paths instead.
            return type.IsPrimitive ||
                  type == typeof(string) ||
                  type == typeof(decimal) ||
                  type == typeof(DateTime) ||
                  type.IsEnum;
        }

        /// <summary>
        /// Pobiera bazową nazwę typu bez prefiksów.
        /// </summary>
        private static string GetSimpleTypeName(Type type) {
            // The simplified name is used only for equality tests between a source and a target
            // property type, so both sides must be stripped the same way for a match.
            string name = type.Name;

            // Jeśli typ zaczyna się od prefiksu, to usuwamy ten prefiks
            // dla dopasowania tylko do bazowego typu
            if (name.StartsWith("ZestZmianWKapitaleJednostkaInna")) {
                // Names starting with this prefix lose a fixed number of leading characters, so
                // two types sharing the same remainder compare as equal.
                name = name.Substring(15);
            }

            // Analogicznie dla typów TKwotyPozycji
            if (name.StartsWith("TKwotyPozycji") && name != "TKwotyPozycji") {
                // Names of derived amount types lose a fixed-length prefix as well; the exact name
                // TKwotyPozycji is kept whole.
                name = name.Substring(11);
            }

            // Names matching neither prefix come back unchanged, so such types match only when
            // their plain type names are identical.
            return name;
        }
    }
}
