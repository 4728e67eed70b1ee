/*
 * Turns a flat dictionary of form field values into a `DokumentTyp` object tree and serializes it
 * to an `XmlDocument` through `XmlCreator`. `BuildDocument` stores the dictionary, then builds the
 * document data and the content. The content holds one request with a header, the creditor and a
 * single `TTW1` record: reference data, obliged party, original obliged party, monetary claim and
 * creditor designation. Every value is read through the `Get` overloads, which look a key up in
 * the dictionary and hand the raw string to `ValueDataTypeConverter`. Repeated groups are found by
 * scanning keys for a prefix and taking the numeric suffix after the last underscore. `CreateKey`
 * composes keys as prefix, zero-padded field number and optional suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Forms.Tw1_2
{
    /// <summary>
    /// Not thread-aware: the dictionary is kept in a field between steps, so one instance should
    /// serve one `BuildDocument` call at a time.
    /// </summary>
    internal sealed class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type in the constructor. Every `Get` overload passes the raw
        /// string through it, together with the base field key.
        /// </summary>
        private readonly ValueDataTypeConverter typeConverter;

        /// <summary>
        /// Set by each `BuildDocument(Dictionary)` call and read by all private builders, so they
        /// only work inside such a call. It is the caller's own dictionary: `CreateCreditorInfo`
        /// and `CreateCreditorInfoBeneficiary` write entries into it.
        /// </summary>
        private Dictionary<String, String> formValues;

        /// <summary>
        /// Serializes the finished object tree in `BuildDocument`; the constructor flag is passed
        /// through as given.
        /// </summary>
        private XmlCreator<DokumentTyp> XmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.typeConverter = new ValueDataTypeConverter(formType);

            this.XmlCreator = new XmlCreator<DokumentTyp>(true);
        }

        /// <summary>
        /// Stores the values first, because every builder reads `formValues`. Then it fills the
        /// data part and the content part and serializes the tree. A missing key is not an error
        /// here: lookups yield null and the converter or the passed default decides the value.
        /// </summary>
        public XmlDocument BuildDocument(Dictionary<String, String> values)
        {
            this.formValues = values;

            var document = new DokumentTyp();

            document.DaneDokumentu = CreateDocumentData();
            document.TrescDokumentu = CreateDocumentContent();

            return XmlCreator.Create(document);
        }

        /// <summary>
        /// Returns the given document unchanged, with no conversion or validation.
        /// </summary>
        public XmlDocument BuildDocument(XmlDocument document)
        {
            return document;
        }

        /// <summary>
        /// Keys made by `CreateKey` always have `FullKey` set, so they go to `GetByFullKey`. The
        /// null branch only serves a `FieldKey` with `Key` alone.
        /// </summary>
        private T Get<T>(FieldKey fieldKey)
        {
            if (fieldKey.FullKey == null)
                return this.Get<T>(fieldKey.Key);

            return this.GetByFullKey<T>(fieldKey.FullKey, fieldKey.Key);
        }

        /// <summary>
        /// Same dispatch as the overload above, with `by` passed on as the fallback value for the
        /// converter.
        /// </summary>
        private T Get<T>(FieldKey fieldKey, T by)
        {
            if (fieldKey.FullKey == null)
                return this.Get<T>(fieldKey.Key, by);

            return this.GetByFullKey<T>(fieldKey.FullKey, fieldKey.Key, by);
        }

        /// <summary>
        /// `TryGetValue` leaves `value` null when the key is absent, so the converter always
        /// receives the key plus either the stored string or null.
        /// </summary>
        private T Get<T>(String key)
        {
            String value = null;
            formValues.TryGetValue(key, out value);

            return this.typeConverter.Convert<T>(key, value);
        }

        /// <summary>
        /// Like `Get&lt;T&gt;(String)`, but the converter also gets `defaultValue`. Callers use
        /// this overload for optional fields, passing null for nullable types or a fixed fallback
        /// such as 1 or `DateTime.Today`.
        /// </summary>
        private T Get<T>(String key, T defaultValue)
        {
            String value = null;
            formValues.TryGetValue(key, out value);

            return this.typeConverter.Convert<T>(key, value, defaultValue);
        }

        /// <summary>
        /// Looks the value up under the suffixed key, for example "I_25_3601_2", while the
        /// converter gets the base key, for example "I_25_3601". This lets every repeated instance
        /// share one field's type conversion.
        /// </summary>
        private T GetByFullKey<T>(String fullKey, String key)
        {
            String value = null;
            formValues.TryGetValue(fullKey, out value);

            return this.typeConverter.Convert<T>(key, value);
        }

        /// <summary>
        /// Suffixed lookup as above, with a fallback value passed to the converter.
        /// </summary>
        private T GetByFullKey<T>(String fullKey, String key, T defaultValue)
        {
            String value = null;
            formValues.TryGetValue(fullKey, out value);

            return this.typeConverter.Convert<T>(key, value, defaultValue);
        }

        /// <summary>
        /// Builds a document description whose date range starts and ends on the same day, taken
        /// from "Data". It also marks the document as not available and sets the language to "PL".
        /// </summary>
        private OpisDokumentuTyp CreateDocumentTitlePage()
        {
            var desc = new OpisDokumentuTyp();

            var range = new DataTyp();
            range.typDatyUzupelnienie = String.Empty;
            range.typDaty = TypDaty.datySkrajne;

            // Read as nullable with a null default, so an absent date leaves the range without
            // `Od`/`Do` items rather than failing.
            var kd = this.Get<DateTime?>("Data", null);
            if (kd != null)
            {
                // `ItemsElementName` and `Items` are parallel arrays: position 0 pairs `Od` with
                // the first string, position 1 pairs `Do` with the second.
                range.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.Od, ItemsChoiceType.Do };
                range.Items = new String[] { kd.Value.ToString("yyyy-MM-dd"), kd.Value.ToString("yyyy-MM-dd") };
            }

            desc.Data = new DataTyp[] { range };

            var availability = new DostepTyp();
            availability.Dostepnosc = DostepTypDostepnosc.niedostepne;

            desc.Dostep = new DostepTyp[] { availability };

            var lang = new JezykTyp();
            lang.kodJezyka = "PL";

            desc.Jezyk = new JezykTyp[] { lang };

            return desc;
        }

        /// <summary>
        /// Only the header name is set; everything else in the data part is left at its defaults.
        /// </summary>
        private DaneDokumentuTyp CreateDocumentData()
        {
            var data = new DaneDokumentuTyp();

            data.Naglowek = new NaglowekTyp();
            data.Naglowek.NazwaDokumentu = "Tytuł wykonawczy";

            return data;
        }

        private TrescDokumentuTyp1 CreateDocumentContent()
        {
            // `rodzajSpecified` must be true alongside `rodzaj`, so that the kind value is marked
            // as present.
            var content = new TrescDokumentuTyp1
                              {
                                  kodowanie = kodowanieTyp.XML,
                                  format = "PTWE(1)",
                                  rodzaj = rodzajTyp.inny,
                                  rodzajSpecified = true,
                                  Wniosek = this.CreateTW1()
                              };

            return content;
        }

        /// <summary>
        /// Builds the request from three independent parts. The header reads "I_18", the creditor
        /// reads "I_19", "I_20" and "I_22", and the `TTW1` record reads the rest.
        /// </summary>
        private TWniosek CreateTW1()
        {
            var tw = new TWniosek();

            tw.Naglowek = this.CreateDocumentHeader();
            tw.Wierzyciel = this.CreateCreditor();
            tw.TW1 = this.CreateTW1Document();
            return tw;
        }

        /// <summary>
        /// Always produces a one-element array. The reference data comes from "I_3" to "I_6" and
        /// "Data", with today's date as the fallback for the issue date.
        /// </summary>
        private TTW1[] CreateTW1Document()
        {
            var tw = new TTW1();

            tw.DaneReferencyjne = new TDaneReferencyjne();
            tw.DaneReferencyjne.NumerTW = this.Get<String>("I_6");
            tw.DaneReferencyjne.DataWystawienia = this.Get<DateTime>("Data", DateTime.Today);
            // Defaults to 1 when absent. `Convert.ToSByte` throws `OverflowException` for values
            // outside -128..127; the empty catch then leaves `RodzajDokumentu` at its default.
            Int32 kind = this.Get<Int32>("I_3", 1);
            try
            {
                tw.DaneReferencyjne.RodzajDokumentu = Convert.ToSByte(kind);
            }
            catch
            {
            }
            tw.DaneReferencyjne.NumerPorzDTW = this.Get<String>("I_5");
            // The purpose of a further title is fixed to "TW2" and does not depend on input.
            tw.DaneReferencyjne.CelWydaniaDalszegoTW = "TW2";
            tw.DaneReferencyjne.AdnotacjaPonownegoTW = this.Get<String>("I_4");

            tw.Zobowiazany = this.CreateDebtor();
            tw.ZobowiazanyPierwotny = this.CreateDebtorOriginal();
            tw.NaleznoscPieniezna = this.CreateDebtData();
            tw.OznaczenieWierzyciela = this.CreateCreditorInfo();
            // The instruction is always the single enum member `Item`.
            tw.Pouczenie = TTW1Pouczenie.Item;

            return new TTW1[] { tw };
        }

        /// <summary>
        /// The address is read with prefix "I_7" starting at field 2. Its type comes from "I_702",
        /// then province to post office from "I_703" through "I_711". Identifiers come from
        /// "I_20_16" and "I_20_17".
        /// </summary>
        private TOznaczenieWierzyciela CreateCreditorInfo()
        {
            var info = new TOznaczenieWierzyciela();
            // Overwrites the "I_9" entry in the caller's dictionary before the address is read, so
            // the caller sees this value after the build.
            formValues["I_9"] = "urząd";
            var address = CreateAddress("I_7", 2, 2, null);
            // The cast needs the Polish branch of `CreateAddress`. If "I_702" holds anything other
            // than "urząd", `Item` is a `TAdresZagraniczny` and the cast throws
            // `InvalidCastException`.
            info.Adres = (TAdresPolski) address.Item;
            info.NIP = this.Get<String>("I_20_16");
            info.REGON = this.Get<String>("I_20_17");

            info.Beneficjent = this.CreateCreditorInfoBeneficiary();

            // The request to start enforcement is always this single enum value.
            info.WniosekOWszczecie = TOznaczenieWierzycielaWniosekOWszczecie.Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej;
            return info;
        }

        /// <summary>
        /// The name and account number come from "I_20_11" and "I_20_15". The address is read with
        /// prefix "I_21" from field 2, so its type key is "I_2102".
        /// </summary>
        private TOznaczenieWierzycielaBeneficjent CreateCreditorInfoBeneficiary()
        {
            var tb = new TOznaczenieWierzycielaBeneficjent();

            tb.Nazwa = this.Get<String>("I_20_11");

            // Writes "I_21" into the caller's dictionary. The address below takes its type from
            // "I_2102", not from this entry.
            formValues["I_21"] = "urząd";
            var address = CreateAddress("I_21", 2, 2, null);
            // Same cast rule as in `CreateCreditorInfo`: only a Polish address survives the cast.
            tb.Adres = (TAdresPolski) address.Item;

            tb.NrRachunkuPL = this.Get<String>("I_20_15");

            return tb;
        }

        /// <summary>
        /// Fills the monetary claim in stages. First the legal basis, then one of three
        /// title-document choices from "I_25_44", then the period from "I_25_26", then interest
        /// from "I_25_31", and finally the securities. Each choice that matches no known value
        /// simply leaves its part unset.
        /// </summary>
        private TNaleznoscPieniezna CreateDebtData()
        {
            var data = new TNaleznoscPieniezna();

            data.kodPodstawyPrawnej = this.Get<String>("I_25_42");
            data.AktNormatywny = this.Get<String>("I_25_41");

            data.RodzajNaleznosciPienieznej = this.Get<String>("I_25_45");

            var dk = this.Get<String>("I_25_43");
            // 1 means one choice, 2 another, 3 a ruling with an optional date. Absent defaults to
            // 1; any other number leaves `Items` and `ItemsElementName` null.
            Int32 ak = this.Get<Int32>("I_25_44", 1);
            if (ak == 1)
            {
                data.ItemsElementName = new ItemsChoiceType4[] { ItemsChoiceType4.ZMocyPrawa };
                data.Items = new Object[] { dk };
            }
            else if (ak == 2)
            {
                data.ItemsElementName = new ItemsChoiceType4[] { ItemsChoiceType4.InnyDokument };
                data.Items = new Object[] { dk };
            }
            else if (ak == 3)
            {
                // Built as lists so the date element is added only when "I_25_25" is present,
                // keeping the name and value arrays the same length.
                var a = new List<ItemsChoiceType4>();
                var b = new List<Object>();

                a.Add(ItemsChoiceType4.Orzeczenie);
                b.Add(dk);

                var dd = this.Get<DateTime?>("I_25_25", null);
                if (dd != null)
                {
                    a.Add(ItemsChoiceType4.DataWydaniaOrzeczenia);
                    b.Add(dd.Value);
                }

                data.ItemsElementName = a.ToArray();
                data.Items = b.ToArray();
            }

            // 1 sets a single text item from "I_25_27", 2 sets one or more dates plus an optional
            // amount, 3 sets a single date. Absent or any other value leaves `Items1` null.
            var okres = this.Get<Int32?>("I_25_26", null);
            if (okres != null)
            {
                if (okres.Value == 1)
                {
                    String os = this.Get<String>("I_25_27");
                    if (!String.IsNullOrEmpty(os))
                        data.Items1 = new Object[] { os };
                }
                else if (okres.Value == 2)
                {
                    // Finds the repeated dates. Each key starting with "I_25_28_" gives its text
                    // from the last underscore on. For example "I_25_28_2" and "I_25_28_10" give
                    // "_2" and "_10". These are sorted numerically as 2, 10 and deduplicated. A
                    // suffix that is not an integer makes `Int32.Parse` throw `FormatException`.
                    String[] wk = this.formValues.Keys
                                      .Where(k => k.StartsWith("I_25_28_"))
                                      .Select(name => new { Full = name, Index = name.LastIndexOf('_') })
                                      .Select(k => new { k.Full, Name = k.Full.Substring(k.Index) })
                                      .Select(k => new { k.Name, Number = Int32.Parse(k.Name.Substring(1)) })
                                      .OrderBy(k => k.Number)
                                      .Select(k => k.Name)
                                      .Distinct()
                                      .ToArray();

                    var items = new List<Object>();

                    if (wk.Any())
                        foreach (var wr in wk)
                        {
                            // Reads "I_25_28_2" from the dictionary but converts it as field
                            // "I_25_28", so every instance uses that field's type. Dates that
                            // convert to null are skipped.
                            var dr = this.GetByFullKey<DateTime?>("I_25_28" + wr, "I_25_28", null);
                            if (dr != null)
                            {
                                items.Add(dr.Value);
                            }
                        }
                    else
                    {
                        // Without suffixed keys, the plain "I_25_28" value is used as the single
                        // date.
                        var to = this.Get<DateTime?>("I_25_28", null);
                        if (to != null)
                        {
                            items.Add(to);
                        }
                    }

                    // The optional amount follows the dates in the same `Items1` array.
                    var dn = this.Get<Decimal?>("I_25_29", null);
                    if (dn != null)
                    {
                        items.Add(dn);
                    }

                    data.Items1 = items.ToArray();
                }
                else if (okres.Value == 3)
                {
                    var dt = this.Get<DateTime?>("I_25_28", null);
                    if (dt != null)
                    {
                        data.Items1 = new Object[] { dt.Value };
                    }
                }
            }

            data.InnaPodstawaPrawnaEgzekucji = this.Get<String>("I_25_30");

            // 7 is tested first and selects the no-interest variant. Every other value from 1 to 8
            // selects the interest variant, with the number stored as its kind. Null or values
            // outside 1..8 leave `Item` unset.
            var da = this.Get<Int32?>("I_25_31");
            if (da != null)
            {
                if (da.Value == 7)
                {
                    var a = new TNaleznoscPienieznaBrakOdsetek();
                    data.Item = a;

                    a.Pozycja = this.CreateDebtDataNoInterestPositions();
                }
                else if (da.Value >= 1 && da.Value <= 8)
                {
                    var a = new TNaleznoscPienieznaOdsetki();
                    data.Item = a;

                    a.rodzaj = (SByte) da.Value;
                    // The rate is read without a default, so its value when absent is whatever the
                    // converter returns for null.
                    a.Stawka = this.Get<Decimal>("I_25_32");

                    a.Pozycja = this.CreateDebtDataInterestPositions();
                }
            }

            data.Zabezpieczenia = this.CreateSecurityItems();
            return data;
        }

        /// <summary>
        /// One security per suffix found on keys starting with "I_25_33". For suffix "_1", the
        /// fields are "I_25_3308_1" (text) and "I_25_3309_1" (date). The suffix enumeration follows
        /// the same rules and parse requirement as the period dates.
        /// </summary>
        private TNaleznoscPienieznaZabezpieczenie[] CreateSecurityItems()
        {
            var a = new List<TNaleznoscPienieznaZabezpieczenie>();
            String[] fo = this.formValues.Keys
                              .Where(k => k.StartsWith("I_25_33"))
                              .Select(name => new { Full = name, Index = name.LastIndexOf('_') })
                              .Select(k => new { k.Full, Name = k.Full.Substring(k.Index) })
                              .Select(k => new { k.Name, Number = Int32.Parse(k.Name.Substring(1)) })
                              .OrderBy(k => k.Number)
                              .Select(k => k.Name)
                              .Distinct()
                              .ToArray();

            foreach (var fs in fo)
            {
                var b = new TNaleznoscPienieznaZabezpieczenie();

                b.HipotekaLubZastaw = this.Get<String>(this.CreateKey("I_25_33", 8, 2, fs));
                b.DataPowstania = this.Get<DateTime>(this.CreateKey("I_25_33", 9, 2, fs));

                a.Add(b);
            }

            return a.ToArray();
        }

        /// <summary>
        /// One interest position per suffix found on "I_25_36" keys. For suffix "_3", fields 01..07
        /// map to keys "I_25_3601_3" through "I_25_3607_3". These are the amount, the interest
        /// start, the interest amount, the optional end date, the period start, the optional period
        /// end and the legal basis.
        /// </summary>
        private TNaleznoscPienieznaOdsetkiPozycja[] CreateDebtDataInterestPositions()
        {
            var a = new List<TNaleznoscPienieznaOdsetkiPozycja>();
            String[] fp = this.formValues.Keys
                              .Where(k => k.StartsWith("I_25_36"))
                              .Select(name => new { Full = name, Index = name.LastIndexOf('_') })
                              .Select(k => new { k.Full, Name = k.Full.Substring(k.Index) })
                              .Select(k => new { k.Name, Number = Int32.Parse(k.Name.Substring(1)) })
                              .OrderBy(k => k.Number)
                              .Select(k => k.Name)
                              .Distinct()
                              .ToArray();

            foreach (var fs in fp)
            {
                var b = new TNaleznoscPienieznaOdsetkiPozycja();

                b.KwotaNaleznosci = this.Get<Decimal>(this.CreateKey("I_25_36", 1, 2, fs));
                b.NaliczacOdsetkiOd = this.Get<DateTime>(this.CreateKey("I_25_36", 2, 2, fs));
                b.KwotaOdsetek = this.Get<Decimal>(this.CreateKey("I_25_36", 3, 2, fs));

                // Optional dates are read as nullable. Their `Specified` flag is set only when a
                // value exists, so an absent date is marked as not present instead of carrying a
                // default `DateTime`.
                var dl = this.Get<DateTime?>(this.CreateKey("I_25_36", 4, 2, fs));
                if (dl != null)
                {
                    b.DochodzicNaleznoscDo = dl.Value;
                    b.DochodzicNaleznoscDoSpecified = true;
                }

                b.OkresNaleznosci = new TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci();
                b.OkresNaleznosci.OdDnia = this.Get<DateTime>(this.CreateKey("I_25_36", 5, 2, fs));

                // `dl` is reused for the optional period end, field 06.
                dl = this.Get<DateTime?>(this.CreateKey("I_25_36", 6, 2, fs));
                if (dl != null)
                {
                    b.OkresNaleznosci.DoDnia = dl.Value;
                    b.OkresNaleznosci.DoDniaSpecified = true;
                }

                b.PodstawaPrawnaPierwszenstwaZaspokojenia = this.Get<String>(this.CreateKey("I_25_36", 7, 2, fs));

                a.Add(b);
            }

            return a.ToArray();
        }

        /// <summary>
        /// Same suffix scan and key layout as the interest positions, but only fields 01 and 04..07
        /// are read. Fields 02 and 03 have no place in this type.
        /// </summary>
        private TNaleznoscPienieznaBrakOdsetekPozycja[] CreateDebtDataNoInterestPositions()
        {
            var a = new List<TNaleznoscPienieznaBrakOdsetekPozycja>();
            String[] fp = this.formValues.Keys
                              .Where(k => k.StartsWith("I_25_36"))
                              .Select(name => new { Full = name, Index = name.LastIndexOf('_') })
                              .Select(k => new { k.Full, Name = k.Full.Substring(k.Index) })
                              .Select(k => new { k.Name, Number = Int32.Parse(k.Name.Substring(1)) })
                              .OrderBy(k => k.Number)
                              .Select(k => k.Name)
                              .Distinct()
                              .ToArray();

            foreach (var fs in fp)
            {
                var b = new TNaleznoscPienieznaBrakOdsetekPozycja();

                b.KwotaNaleznosci = this.Get<Decimal>(this.CreateKey("I_25_36", 1, 2, fs));

                var dl = this.Get<DateTime?>(this.CreateKey("I_25_36", 4, 2, fs));
                if (dl != null)
                {
                    b.DochodzicNaleznoscDo = dl.Value;
                    b.DochodzicNaleznoscDoSpecified = true;
                }

                b.OkresNaleznosci = new TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci();
                b.OkresNaleznosci.OdDnia = this.Get<DateTime>(this.CreateKey("I_25_36", 5, 2, fs));

                dl = this.Get<DateTime?>(this.CreateKey("I_25_36", 6, 2, fs));
                if (dl != null)
                {
                    b.OkresNaleznosci.DoDnia = dl.Value;
                    b.OkresNaleznosci.DoDniaSpecified = true;
                }

                b.PodstawaPrawnaPierwszenstwaZaspokojenia = this.Get<String>(this.CreateKey("I_25_36", 7, 2, fs));

                a.Add(b);
            }

            return a.ToArray();
        }

        /// <summary>
        /// "I_13" (default 1) picks a natural person versus an organisation, and "II_1" (default 1)
        /// is the liability kind. A natural person with kind 1 and any of "II_17", "II_19",
        /// "II_21", "II_23" present gives two full persons. Otherwise a natural person gives self
        /// plus an optional spouse, and an organisation gives itself plus partners.
        /// </summary>
        private TZobowiazany CreateDebtor()
        {
            var debtor = new TZobowiazany();

            Int32 is_phisical = this.Get<Int32>("I_13", 1);
            Int32 ro = this.Get<Int32>("II_1", 1);

            if (is_phisical == 1)
            {
                if (ro == 1 && (this.formValues.ContainsKey("II_17") ||
                                this.formValues.ContainsKey("II_19") ||
                                this.formValues.ContainsKey("II_23") ||
                                this.formValues.ContainsKey("II_21")))
                {
                    var first = new TOsobaFizycznaPelna();
                    // The person layout starts at field 3 of "II_12": first name "II_1203",
                    // surname "II_1204", address type "II_1205" and address fields "II_1206"
                    // onwards. NIP is "II_1215" and PESEL is "II_1216".
                    this.CreateDebtorFisical(first, "II_12", 3, 2, null);

                    var bd = this.Get<DateTime?>("II_16", null);
                    if (bd != null)
                    {
                        first.DataUrodzenia = bd.Value;
                        first.DataUrodzeniaSpecified = true;
                    }

                    first.ImieOjca = this.Get<String>("II_14");
                    first.ImieMatki = this.Get<String>("II_18");
                    first.NrTelefonu = this.Get<String>("II_20");
                    first.Email = this.Get<String>("II_22");

                    var second = new TOsobaFizycznaPelna();
                    // The second person uses the same layout under prefix "II_24", with its own
                    // birth date, parents, phone and e-mail keys "II_26" to "II_34".
                    this.CreateDebtorFisical(second, "II_24", 3, 2, null);

                    bd = this.Get<DateTime?>("II_28", null);
                    if (bd != null)
                    {
                        second.DataUrodzenia = bd.Value;
                        second.DataUrodzeniaSpecified = true;
                    }

                    second.ImieOjca = this.Get<String>("II_26");
                    second.ImieMatki = this.Get<String>("II_30");
                    second.NrTelefonu = this.Get<String>("II_32");
                    second.Email = this.Get<String>("II_34");

                    debtor.Items = new TOsobaFizycznaPelna[] { first, second };
                }
                else
                {
                    var pd = new List<TOsobaFizyczna>();
                    var self = new TZobowiazanyOsobaFizyczna();

                    // The cast keeps the low byte of the liability kind. It is only meaningful for
                    // small values such as 1 to 3.
                    self.rodzajOdpowiedzialnosci = (SByte) ro;

                    this.CreateDebtorFisical(self, "II_12", 3, 2, null);

                    var ld = this.Get<DateTime?>("II_16", null);
                    if (ld != null)
                    {
                        self.DataUrodzenia = ld.Value;
                        self.DataUrodzeniaSpecified = true;
                    }

                    self.ImieOjca = this.Get<String>("II_14");
                    self.ImieMatki = this.Get<String>("II_18");
                    self.NrTelefonu = this.Get<String>("II_20");
                    self.Email = this.Get<String>("II_22");

                    pd.Add(self);

                    // The spouse block is added only when at least one of its name keys "II_151"
                    // to "II_154" exists. Its fields are read with prefix "II_151" from field 3,
                    // for example first name "II_15103".
                    if (this.formValues.ContainsKey("II_151") ||
                        this.formValues.ContainsKey("II_152") ||
                        this.formValues.ContainsKey("II_153") ||
                        this.formValues.ContainsKey("II_154"))
                    {
                        var spouse = new TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym();
                        this.CreateDebtorFisical(spouse, "II_151", 3, 2, null);
                        spouse.NrTelefonu = this.Get<String>("II_155");
                        spouse.Email = this.Get<String>("II_156");

                        spouse.PodstawaPrawna = this.Get<String>("II_157");

                        pd.Add(spouse);
                    }

                    debtor.Items = pd.ToArray();
                }
            }
            else
            {
                var p = new List<Object>();
                var org = new TZobowiazanyOsobaNiefizyczna();

                org.rodzajOdpowiedzialnosci = (SByte) ro;

                // Starting at field 4 makes the organisation layout line up with the person
                // layout. The name is "II_1204", the address type "II_1205", NIP "II_1215" and
                // REGON "II_1216".
                this.CreateDebtorOther(org, "II_12", 4, 2, null);

                org.NrTelefonu = this.Get<String>("II_20");
                org.Email = this.Get<String>("II_22");

                p.Add(org);

                // Partner suffixes come from keys starting with "II_23", using the same
                // last-underscore rule and integer requirement as the other repeated groups.
                String[] wk = this.formValues.Keys
                                  .Where(k => k.StartsWith("II_23"))
                                  .Select(name => new { Full = name, Index = name.LastIndexOf('_') })
                                  .Select(k => new { k.Full, Name = k.Full.Substring(k.Index) })
                                  .Select(k => new { k.Name, Number = Int32.Parse(k.Name.Substring(1)) })
                                  .OrderBy(k => k.Number)
                                  .Select(k => k.Name)
                                  .Distinct()
                                  .ToArray();

                foreach (var w in wk)
                {
                    var s = new TZobowiazanyWspolnik();

                    // A partner counts as a natural person when field 01 exists for its
                    // suffix, for example "II_2301_2". Otherwise it is read as an organisation
                    // whose name is field 02.
                    if (this.formValues.ContainsKey(this.CreateKey("II_23", 1, 3, w).FullKey))
                    {
                        var fisical = new TOsobaFizyczna();
                        this.CreateDebtorFisical(fisical, "II_23", 1, 3, w);

                        // Partner fields use a three-digit number plus the suffix. For suffix
                        // "_2", the phone is "II_23016_2" and the e-mail "II_23017_2".
                        fisical.NrTelefonu = this.Get<String>(this.CreateKey("II_23", 16, 3, w));
                        fisical.Email = this.Get<String>(this.CreateKey("II_23", 17, 3, w));

                        s.Item = fisical;
                    }
                    else
                    {
                        var other = new TOsobaNiefizyczna();
                        this.CreateDebtorOther(other, "II_23", 2, 3, w);

                        other.NrTelefonu = this.Get<String>(this.CreateKey("II_23", 16, 3, w));
                        other.Email = this.Get<String>(this.CreateKey("II_23", 17, 3, w));

                        s.Item = other;
                    }

                    p.Add(s);
                }

                debtor.Items = p.ToArray();
            }

            return debtor;
        }

        /// <summary>
        /// Produces an original obliged party only when "II_1" is 2 or 3; otherwise, or when
        /// neither "II_93" nor "II_95" exists, it returns null. The presence of "II_93" selects a
        /// person (first name "II_93", surname "II_95"). "II_95" alone selects an organisation
        /// named by it.
        /// </summary>
        private TTW1ZobowiazanyPierwotny CreateDebtorOriginal()
        {
            TTW1ZobowiazanyPierwotny d = null;

            Int32 ro = this.Get<Int32>("II_1", 1);

            if (ro == 2 || ro == 3)
            {
                if (this.formValues.ContainsKey("II_93"))
                {
                    d = new TTW1ZobowiazanyPierwotny();
                    var tfd = new TOsobaFizycznaBazowy();

                    tfd.Imie = this.Get<String>("II_93");
                    tfd.Nazwisko = this.Get<String>("II_95");

                    String nip = this.Get<String>("II_102");
                    String sp = this.Get<String>("II_103");

                    var ids = new List<String>();
                    var items = new List<ItemsChoiceType3>();

                    // Identifiers are collected in parallel lists so that the name and value
                    // arrays stay aligned and empty ones are left out entirely. With only PESEL
                    // present, both arrays hold one entry.
                    if (!String.IsNullOrEmpty(nip))
                    {
                        ids.Add(nip);
                        items.Add(ItemsChoiceType3.NIP);
                    }

                    if (!String.IsNullOrEmpty(sp))
                    {
                        ids.Add(sp);
                        items.Add(ItemsChoiceType3.PESEL);
                    }

                    tfd.ItemsElementName = items.ToArray();
                    tfd.Items = ids.ToArray();

                    d.Item = tfd;
                }
                else if (this.formValues.ContainsKey("II_95"))
                {
                    d = new TTW1ZobowiazanyPierwotny();
                    var tfd = new TOsobaNiefizycznaBazowy();

                    tfd.Nazwa = this.Get<String>("II_95");

                    String nip = this.Get<String>("II_102");
                    String regon = this.Get<String>("II_104");

                    var ids = new List<String>();
                    var items = new List<ItemsChoiceType2>();

                    if (!String.IsNullOrEmpty(nip))
                    {
                        ids.Add(nip);
                        items.Add(ItemsChoiceType2.NIP);
                    }

                    if (!String.IsNullOrEmpty(regon))
                    {
                        ids.Add(regon);
                        items.Add(ItemsChoiceType2.REGON);
                    }

                    tfd.ItemsElementName = items.ToArray();
                    tfd.Items = ids.ToArray();

                    d.Item = tfd;
                }
            }

            return d;
        }

        /// <summary>
        /// Reads an address whose type field is at `start`; absent means "urząd". For that value it
        /// reads province, county and municipality at +1..+3, then street to post office at +4..+9.
        /// Any other value must be a `TKodKraju` member name, or `Enum.Parse` throws
        /// `ArgumentException`; the foreign address then reads +4..+8.
        /// </summary>
        private TAdres CreateAddress(String prefix, Int32 start, Int32 total, String postfix)
        {
            var ad = new TAdres();
            String type = this.Get<String>(this.CreateKey(prefix, start, total, postfix), "urząd");

            if (type == "urząd")
            {
                var polish = new TAdresPolski();
                var item = new TAdresPolskiWojPowGmina();

                item.Wojewodztwo = this.Get<String>(this.CreateKey(prefix, start + 1, total, postfix));
                item.Powiat = this.Get<String>(this.CreateKey(prefix, start + 2, total, postfix));
                item.Gmina = this.Get<String>(this.CreateKey(prefix, start + 3, total, postfix));

                polish.Item = item;

                polish.Ulica = this.Get<String>(this.CreateKey(prefix, start + 4, total, postfix));
                polish.NrDomu = this.Get<String>(this.CreateKey(prefix, start + 5, total, postfix));
                polish.NrLokalu = this.Get<String>(this.CreateKey(prefix, start + 6, total, postfix));
                polish.Miejscowosc = this.Get<String>(this.CreateKey(prefix, start + 7, total, postfix));
                polish.KodPocztowy = this.Get<String>(this.CreateKey(prefix, start + 8, total, postfix));
                polish.Poczta = this.Get<String>(this.CreateKey(prefix, start + 9, total, postfix));

                ad.Item = polish;
            }
            else
            {
                var extra = new TAdresZagraniczny();

                extra.KodKraju = (TKodKraju) Enum.Parse(typeof(TKodKraju), type);
                extra.Ulica = this.Get<String>(this.CreateKey(prefix, start + 4, total, postfix));
                extra.NrDomu = this.Get<String>(this.CreateKey(prefix, start + 5, total, postfix));
                extra.NrLokalu = this.Get<String>(this.CreateKey(prefix, start + 6, total, postfix));
                extra.Miejscowosc = this.Get<String>(this.CreateKey(prefix, start + 7, total, postfix));
                extra.KodPocztowy = this.Get<String>(this.CreateKey(prefix, start + 8, total, postfix));

                ad.Item = extra;
            }

            return ad;
        }

        /// <summary>
        /// Fills a person from consecutive fields: first name at `start`, surname at +1, address
        /// from +2, NIP at +12 and PESEL at +13. Empty identifiers are left out, so `Items` may be
        /// empty.
        /// </summary>
        private void CreateDebtorFisical(TOsobaFizyczna target, String prefix, Int32 start, Int32 total, String postfix)
        {
            target.Imie = this.Get<String>(this.CreateKey(prefix, start, total, postfix));
            target.Nazwisko = this.Get<String>(this.CreateKey(prefix, start + 1, total, postfix));

            target.Adres = this.CreateAddress(prefix, start + 2, total, postfix);

            String nip = this.Get<String>(this.CreateKey(prefix, start + 12, total, postfix));
            String sp = this.Get<String>(this.CreateKey(prefix, start + 13, total, postfix));

            var ids = new List<String>();
            var items = new List<ItemsChoiceType3>();

            if (!String.IsNullOrEmpty(nip))
            {
                ids.Add(nip);
                items.Add(ItemsChoiceType3.NIP);
            }

            if (!String.IsNullOrEmpty(sp))
            {
                ids.Add(sp);
                items.Add(ItemsChoiceType3.PESEL);
            }

            target.ItemsElementName = items.ToArray();
            target.Items = ids.ToArray();
        }

        /// <summary>
        /// Organisation variant of the layout: name at `start`, address from +1, NIP at +11 and
        /// REGON at +12. Empty identifiers are left out.
        /// </summary>
        private void CreateDebtorOther(TOsobaNiefizyczna target, String prefix, Int32 start, Int32 total, String postfix)
        {
            target.Nazwa = this.Get<String>(this.CreateKey(prefix, start, total, postfix));

            target.Adres = this.CreateAddress(prefix, start + 1, total, postfix);

            String nip = this.Get<String>(this.CreateKey(prefix, start + 11, total, postfix));
            String re = this.Get<String>(this.CreateKey(prefix, start + 12, total, postfix));

            var ids = new List<String>();
            var items = new List<ItemsChoiceType2>();

            if (!String.IsNullOrEmpty(nip))
            {
                ids.Add(nip);
                items.Add(ItemsChoiceType2.NIP);
            }

            if (!String.IsNullOrEmpty(re))
            {
                ids.Add(re);
                items.Add(ItemsChoiceType2.REGON);
            }

            target.ItemsElementName = items.ToArray();
            target.Items = ids.ToArray();
        }

        /// <summary>
        /// Pads `start` to `total` digits and appends it to the prefix. `FullKey` adds the optional
        /// suffix. For example, ("I_25_36", 1, 2, "_3") gives `Key` "I_25_3601" and `FullKey`
        /// "I_25_3601_3". With a null suffix both are equal.
        /// </summary>
        private FieldKey CreateKey(String prefix, Int32 start, Int32 total, String postfix)
        {
            var a = new FieldKey();
            a.Key = prefix + start.ToString().PadLeft(total, '0');
            a.FullKey = a.Key;
            if (postfix != null)
                a.FullKey = a.FullKey + postfix;
            return a;
        }

        /// <summary>
        /// Empty string defaults mean missing creditor fields come out as empty values rather than
        /// null.
        /// </summary>
        private TWierzyciel CreateCreditor()
        {
            var result = new TWierzyciel();

            result.kodWierzyciela = this.Get<String>("I_19", String.Empty);
            result.Nazwa = this.Get<String>("I_22", String.Empty);
            result.StanowiskoSluzbowe = this.Get<String>("I_20", String.Empty);

            return result;
        }

        /// <summary>
        /// Builds a single subject whose institution has one other-identifier entry with an empty
        /// value, and an address holding only an empty street element.
        /// </summary>
        private PodmiotTyp[] CreateCreditorOther()
        {
            var creditor = new PodmiotTyp();
            creditor.typPodmiotu = String.Empty;

            var institution = new InstytucjaTyp();

            var ids = new IdInstytucjiTyp();

            var iid = new InnyIdentyfikatorTyp();
            iid.TypIdentyfikatora = "id. gminy";
            iid.WartoscIdentyfikatora = String.Empty;

            ids.InnyIdentyfikator = new InnyIdentyfikatorTyp[] { iid };

            institution.IdInstytucji = ids;

            var address = new AdresTyp();
            address.Ulica = new UlicaTyp();

            institution.Adres = address;

            creditor.Item = institution;

            return new PodmiotTyp[] { creditor };
        }

        /// <summary>
        /// Builds a single subject with fixed institution identifiers, name and address written as
        /// constants; no form values are read.
        /// </summary>
        private PodmiotTyp[] CreateCreditorGDDKiA()
        {
            var creditor = new PodmiotTyp();
            creditor.typPodmiotu = String.Empty;

            var institution = new InstytucjaTyp();

            var ids = new IdInstytucjiTyp();

            ids.CALRIVIO = "281528";
            ids.NIP = "951199290";
            ids.REGON = "015711564";
            institution.IdInstytucji = ids;

            institution.NazwaInstytucji = "generalny dyrektor dróg krajowych i autostrad";

            var address = new AdresTyp();
            address.KodPocztowy = "00874";
            address.Poczta = "Warszawa 88";
            address.Miejscowosc = "Warszawa";
            address.Budynek = "54";
            address.Lokal = "70";
            institution.Adres = address;

            creditor.Item = institution;

            return new PodmiotTyp[] { creditor };
        }

        /// <summary>
        /// Form variant is fixed to 1. The office code comes from "I_18" (default empty) with a "9"
        /// prefixed when missing. For example, "123" becomes "9123" before parsing; an empty value
        /// becomes "9". If parsing throws, the preset `TKodUS.Item` is kept.
        /// </summary>
        private TNaglowek CreateDocumentHeader()
        {
            var kth = new TNaglowek();

            kth.KodFormularza = CreateCodeFormula();
            kth.WariantFormularza = 1;

            string value = this.Get<String>("I_18", String.Empty);
            kth.KodUrzedu = TKodUS.Item;
            try
            {
                if (!value.StartsWith("9"))
                    value = "9" + value;
                kth.KodUrzedu = (TKodUS) Enum.Parse(typeof(TKodUS), value);
                // A code that parses as a number but is not listed stays the preset one.
                if (!Enum.IsDefined(typeof(TKodUS), kth.KodUrzedu))
                    kth.KodUrzedu = TKodUS.Item;
            }
            catch
            {
            }

            return kth;
        }

        /// <summary>
        /// Returns an empty form-code object; no field of it is set here.
        /// </summary>
        private TNaglowekKodFormularza CreateCodeFormula()
        {
            var kottc = new TNaglowekKodFormularza();

            return kottc;
        }

        /// <summary>
        /// `Key` names the field for type conversion, and `FullKey` is the dictionary key that may
        /// carry a repeat suffix.
        /// </summary>
        private sealed class FieldKey
        {
            public String Key { get; set; }

            public String FullKey { get; set; }
        }
    }
}
