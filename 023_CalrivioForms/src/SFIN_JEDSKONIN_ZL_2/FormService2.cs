/*
 * Maps a SkonsolidowanaJednostkaInna data object to and from the DataVariant modes, row lists and
 * summary object that the FormServiceBase1_2 overrides deal in. Each section (Bilans, RZiS,
 * ZestZmianWKapitale, RachPrzeplywow and the per-entity tax note) has a mode list, a getter that
 * reads the variant from which property or Item type is present, a setter that creates or clears
 * that property, and a row getter that turns it into IBilansRow or IInformacjaDodatkowaRow rows.
 * Variants are matched by reference to this instance's readonly fields, so a mode must come from
 * the same FormService2 instance that later reads or sets it. GetStatementData walks the whole
 * object once and fills a FinancialStatementData with introduction texts, static rows, section
 * rows and per-entity lists.
 */
using Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    //<RDFV_START><FV_COPY><FV_TYPE>2</FV_TYPE></FV_COPY>
    public class FormService2 : FormServiceBase1_2
    {
        #region DataVariants

        //<RDFV_DVLIST>
        public readonly DataVariant ModeBrak = new DataVariant(null, "brak danych w thisOptionName", true);

        //Bilans
        public readonly DataVariant ModeBilans = new DataVariant("bilansxml_JednostkaInna", "bilans");

        //RZiS
        public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("rzisRZiSPorX_JednostkaInnaRZiSKalk2xml", "rzisRZiSPor");
        /// <summary>
        /// Both RZiS variants share the second constructor argument and differ only in the first;
        /// GetRZiSModeFromObject tells them apart by the runtime type of RZiS.Item, not by these
        /// strings.
        /// </summary>
        public readonly DataVariant ModeRZiSInnaPor = new DataVariant("rzisRZiSPor_JednostkaInnaRZiSPor2xml", "rzisRZiSPor");

        //ZmianyKapitaluWlasnego_1_2
        public readonly DataVariant ModeZestZmian = new DataVariant("SFIN_ZestZmian_1_2_1_JednostkaInna", "bilans");

        //RachPrzeplywow
        public readonly DataVariant ModePrzepPosr = new DataVariant("rzisRachPrzeplywowX_JednostkaInnaPrzeplywyPosr2xml", "rzisRachunekPrzeplywow");
        /// <summary>
        /// As with the RZiS pair, the two variants share the second argument, and
        /// GetRachPrzepModeFromObject chooses between them by whether RachPrzeplywow.Item has the
        /// Posr type.
        /// </summary>
        public readonly DataVariant ModePrzepBezp = new DataVariant("rzisRachPrzeplywow_JednostkaInnaPrzeplywyBezp2xml", "rzisRachunekPrzeplywow");

        //InformacjaOPodatku
        public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("SFJINX_JednostkaInna_InformacjaDodatkowaOPodatkuDochodowym_1-2doPrzegladarki", "informacjaDodatkowa");
        //</RDFV_DVLIST>

        #endregion DataVariants

        public FormService2(IFinancialStatementFormType formType) : base(formType)
        { }

        #region DostarczanieTrybowZDofinikowanejDokumentacji

        /// <summary>
        /// Returns a new one-element array on each call, so a caller changing it does not affect
        /// later calls; no empty variant is offered here, unlike the ZestZmian and RachPrzep lists.
        /// </summary>
        public override DataVariant[] GetBilansDataModes()
        {
            return new[] { ModeBilans };
        }

        /// <summary>
        /// Lists Kalk before Por; ModeBrak is not in this list, although SetRZiSModeInObject still
        /// clears RZiS when handed a null or empty mode.
        /// </summary>
        public override DataVariant[] GetRZiSDataModes()
        {
            return new[] { ModeRZiSInnaKalk, ModeRZiSInnaPor };
        }

        /// <summary>
        /// ModeBrak comes first, so the list offers removal as well as creation;
        /// SetZestZmianModeInObject also uses ModeBrak as the current mode when the property is
        /// null.
        /// </summary>
        public override DataVariant[] GetZestZmianDataModes()
        {
            return new[] { ModeBrak, ModeZestZmian };
        }

        /// <summary>
        /// ModeBrak first, then Posr and Bezp; because SetRachPrzepModeInObject reads the current
        /// mode with ModeBrak as fallback, choosing ModeBrak on an object with no RachPrzeplywow
        /// changes nothing.
        /// </summary>
        public override DataVariant[] GetRachPrzepDataModes()
        {
            return new[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
        }

        /// <summary>
        /// Only the one tax-note variant is offered; whether it applies is decided per entity by
        /// the overloads that take organizationName.
        /// </summary>
        public override DataVariant[] GetInformacaOPodatkuDataModes()
        {
            return new[] { ModeInformacjaOPodatku };
        }

        #endregion DostarczanieTrybowZDofinikowanejDokumentacji

        #region FormServices

        /// <summary>
        /// dataObject must be a SkonsolidowanaJednostkaInna: another type throws
        /// InvalidCastException at the cast, and null throws when Bilans is read. The result is
        /// ModeBilans whenever Bilans is set, whatever it holds, else the caller's modeIfNull,
        /// which may itself be null.
        /// </summary>
        public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            return ((obiekt.Bilans != null) ? ModeBilans : modeIfNull);
        }

        /// <summary>
        /// A non-null RZiS always yields one of the two variants: Kalk when Item has the Kalk
        /// runtime type, Por for any other Item, a null Item included. modeIfNull is returned only
        /// when RZiS itself is null.
        /// </summary>
        public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.RZiS != null)
            {
                if (obiekt.RZiS.Item is SkonsolidowanyRZiSJednostkaInnaRZiSKalk)
                    return ModeRZiSInnaKalk;
                return ModeRZiSInnaPor;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Presence of ZestZmianWKapitale alone decides the result; its contents are not examined.
        /// </summary>
        public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            return ((obiekt.ZestZmianWKapitale != null) ? ModeZestZmian : modeIfNull);
        }

        /// <summary>
        /// Mirrors GetRZiSModeFromObject: a non-null RachPrzeplywow gives Posr when Item has the
        /// Posr runtime type and Bezp for anything else, a null Item included; modeIfNull only when
        /// the property is null.
        /// </summary>
        public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.RachPrzeplywow != null)
            {
                if (obiekt.RachPrzeplywow.Item is SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    return ModePrzepPosr;
                return ModePrzepBezp;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Without an organization name there is no entity to look in, so this overload returns
        /// modeIfNull on every call; the per-entity note is read by the overload below.
        /// </summary>
        public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            return modeIfNull;
        }

        /// <summary>
        /// Returns ModeInformacjaOPodatku only for a matching entity that holds a tax note; every
        /// other case gives modeIfNull.
        /// </summary>
        public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull, string organizationName)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            // A null or empty array returns modeIfNull without running the search.
            if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null && obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length > 0)
            {
                // Picks the first entry whose NazwaJednostki, trimmed, equals the trimmed
                // organizationName ignoring case, so "Alfa " and "alfa" match. Trim is called on
                // both, so organizationName must be non-null, and so must each NazwaJednostki
                // checked before a match is found.
                var pojednostki = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(p =>
                    string.Equals(p.NazwaJednostki.Trim(), organizationName.Trim(), StringComparison.OrdinalIgnoreCase));

                // An entity that matches but has no tax note counts the same as no match.
                if (pojednostki != null && pojednostki.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    return ModeInformacjaOPodatku;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Reads the current mode with a null fallback and does nothing when it is the same
        /// reference as mode, so passing ModeBilans to an object that already has Bilans keeps its
        /// data. A null or empty mode clears Bilans; ModeBilans replaces a missing Bilans with a
        /// new, empty SkonsolidowanyBilansJednostkaInna. Any other non-empty variant matches
        /// neither branch and leaves the object unchanged.
        /// </summary>
        public override void SetBilansModeInObject(object dataObject, DataVariant mode)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            if (!object.ReferenceEquals(GetBilansModeFromObject(dataObject, null), mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    //Bilans
                    obiekt.Bilans = null;
                }
                else if (object.ReferenceEquals(mode, ModeBilans))
                {
                    //Bilans
                    obiekt.Bilans = new SkonsolidowanyBilansJednostkaInna();
                }
            }
        }

        /// <summary>
        /// Same guard as SetBilansModeInObject with a null fallback: RZiS is rebuilt only when the
        /// requested variant differs by reference from the current one. Switching between Kalk and
        /// Por creates a new SkonsolidowanyRZiSJednostkaInna whose Item is an empty instance of the
        /// chosen type, so rows entered under the other variant are dropped.
        /// </summary>
        public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            if (!object.ReferenceEquals(GetRZiSModeFromObject(dataObject, null), mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    // Clears the whole RZiS object rather than just its Item, so
                    // GetRZiSModeFromObject then returns its fallback.
                    obiekt.RZiS = null;
                }
                else if (object.ReferenceEquals(mode, ModeRZiSInnaKalk))
                {
                    obiekt.RZiS = new SkonsolidowanyRZiSJednostkaInna
                    {
                        Item = new SkonsolidowanyRZiSJednostkaInnaRZiSKalk()
                    };
                }
                else if (object.ReferenceEquals(mode, ModeRZiSInnaPor))
                {
                    obiekt.RZiS = new SkonsolidowanyRZiSJednostkaInna
                    {
                        Item = new SkonsolidowanyRZiSJednostkaInnaRZiSPor()
                    };
                }
            }
        }

        /// <summary>
        /// The current mode is read with ModeBrak as fallback, so asking for ModeBrak on an object
        /// without ZestZmianWKapitale, or for ModeZestZmian on one that has it, returns at once.
        /// Every other non-null, non-empty variant, not only ModeZestZmian, reaches the else branch
        /// and replaces the property with a new, empty object.
        /// </summary>
        public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            if (!object.ReferenceEquals(GetZestZmianWKapModeFromObject(dataObject, ModeBrak), mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    //ZmianyKapitaluWlasnego_1_2
                    obiekt.ZestZmianWKapitale = null;
                }
                else
                {
                    obiekt.ZestZmianWKapitale = new SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna();
                }
            }
        }

        /// <summary>
        /// Uses ModeBrak as the fallback like SetZestZmianModeInObject. ModePrzepPosr builds a Posr
        /// Item; every other non-null, non-empty variant, not only ModePrzepBezp, builds a Bezp
        /// Item. Each switch replaces RachPrzeplywow as a whole, so data entered under the previous
        /// Item type is discarded.
        /// </summary>
        public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            if (!object.ReferenceEquals(GetRachPrzepModeFromObject(dataObject, ModeBrak), mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    obiekt.RachPrzeplywow = null;
                }
                else if (object.ReferenceEquals(mode, ModePrzepPosr))
                {
                    obiekt.RachPrzeplywow = new SkonsolidowanyRachPrzeplywowJednostkaInna
                    {
                        Item = new SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr()
                    };
                }
                else
                {
                    obiekt.RachPrzeplywow = new SkonsolidowanyRachPrzeplywowJednostkaInna
                    {
                        Item = new SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyBezp()
                    };
                }
            }
        }

        /// <summary>
        /// The tax note is kept per entity, so without an organization name there is nothing to set
        /// and the call has no effect.
        /// </summary>
        public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
        {
            //brak informacja o podatku w schemacie
        }

        /// <summary>
        /// Compares the entity's current variant, read with a null fallback, against mode by
        /// reference, so asking for ModeInformacjaOPodatku for an entity that already has a note
        /// keeps that note. A null or empty mode clears only the matching entity's note and leaves
        /// the entry itself, with its other data, in the array. Any other variant changes nothing.
        /// </summary>
        public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode, string organizationName)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
            if (!object.ReferenceEquals(GetInformacjaOPodatkuModeFromObject(dataObject, null, organizationName), mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    //SFIN_JEDSKONIN_ZL_2 - (skonsolidowane) informacja dodatkowa dotyczÄ…ca podatku dochodowego.
                    if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
                    {
                        // An empty array or a name with no matching entry yields null here, so
                        // nothing is cleared.
                        var pojednostki = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(p =>
                            string.Equals(p.NazwaJednostki.Trim(), organizationName.Trim(), StringComparison.OrdinalIgnoreCase));

                        if (pojednostki != null)
                            pojednostki.InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                }
                else if (object.ReferenceEquals(mode, ModeInformacjaOPodatku))
                {
                    // The entry is looked up first so an existing entity gains the note in place;
                    // a new entry is created only when none matches.
                    SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna pojednostki = null;
                    if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
                    {
                        pojednostki = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(p =>
                            string.Equals(p.NazwaJednostki.Trim(), organizationName.Trim(), StringComparison.OrdinalIgnoreCase));
                    }
                    if (pojednostki == null)
                    {
                        // The new entry stores organizationName exactly as given, untrimmed; later
                        // lookups still find it because they compare trimmed names ignoring case.
                        pojednostki = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna { NazwaJednostki = organizationName };
                        if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
                            obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna = new[] { pojednostki };
                        else
                        {
                            // Arrays cannot grow, so the entries are copied into an array one slot
                            // longer and the new entry goes last: two entries become three, with
                            // the new entity at index 2. Existing entries keep their order and
                            // positions.
                            var copy = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length + 1];
                            Array.Copy(obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna, copy, obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length);
                            copy[copy.Length - 1] = pojednostki;
                            obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna = copy;
                        }
                    }
                    // Reached for found and new entries alike; an entry arriving here has no note,
                    // because an entity that already had one would have made the guard above skip
                    // the whole branch.
                    pojednostki.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when Bilans is absent; otherwise the base helper turns
        /// the whole Bilans object into rows.
        /// </summary>
        public override IBilansRow[] GetBilansRows(object dataObject)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.Bilans != null)
                return GetObjectAsBilansRows(obiekt.Bilans).ToArray();

            return null;
        }

        /// <summary>
        /// Only the Item property of RZiS is turned into rows, since the setters place the Kalk or
        /// Por object there; a null result from the helper also gives null.
        /// </summary>
        public override IBilansRow[] GetRZiSRows(object dataObject)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.RZiS != null)
            {
                var dane = GetObjectPropertyAsBilansRows(obiekt.RZiS, "Item");

                if (dane != null)
                    return dane.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Null when ZestZmianWKapitale is absent; the whole object, not one of its properties, is
        /// turned into rows.
        /// </summary>
        public override IBilansRow[] GetZestZmianRows(object dataObject)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.ZestZmianWKapitale != null)
                return GetObjectAsBilansRows(obiekt.ZestZmianWKapitale).ToArray();

            return null;
        }

        /// <summary>
        /// Item is checked before it is read, so an object with RachPrzeplywow set but no Item
        /// yields null just like one without the section.
        /// </summary>
        public override IBilansRow[] GetRachPrzepRows(object dataObject)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.RachPrzeplywow != null && obiekt.RachPrzeplywow.Item != null)
                return GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywow, "Item").ToArray();

            return null;
        }

        /// <summary>
        /// Tax rows exist only per entity, so without an organization name this overload returns
        /// null on every call.
        /// </summary>
        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
        {
            return null;
        }

        /// <summary>
        /// Uses the same trimmed, case-insensitive first-match lookup as the mode and set
        /// overloads, so all three agree on which entity a name refers to; the rows come from the
        /// public GetInformacjaDodatkowaAsRows below.
        /// </summary>
        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject, string organizationName)
        {
            var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

            if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null && obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length > 0)
            {
                var pojednostki = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(p =>
                    string.Equals(p.NazwaJednostki.Trim(), organizationName.Trim(), StringComparison.OrdinalIgnoreCase));

                // A matching entity without a tax note yields null, just as if the entity were
                // absent.
                if (pojednostki != null && pojednostki.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    return GetInformacjaDodatkowaAsRows(pojednostki.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
            }
            return null;
        }

        #endregion FormServices

        #region Rows

        /// <summary>
        /// Turns each element of dane, in order, into a row through the overridable
        /// GetJednostkaZaleznaRow factory. A null or empty array gives an empty list, never null; a
        /// null element is handed to the factory as is.
        /// </summary>
        public List<IJednostkaZaleznaRow> GetObjectAsJednostkiZalezneRows(object[] dane)
        {
            var wynik = new List<IJednostkaZaleznaRow>();

            if (dane != null && dane.Length > 0)
                foreach (object wartosc in dane)
                {
                    IJednostkaZaleznaRow row = GetJednostkaZaleznaRow(wartosc);

                    wynik.Add(row);
                }

            return wynik;
        }

        /// <summary>
        /// Same shape as GetObjectAsJednostkiZalezneRows, using
        /// GetJednostkaInnaNizPodporzadkowanaRow; each element must be the P_4 type or the
        /// factory's cast throws.
        /// </summary>
        public List<IJednostkaInnaNizPodporzadkowanaRow> GetObjectAsJednostkiInneNizPodporzadkowaneRows(object[] dane)
        {
            var wynik = new List<IJednostkaInnaNizPodporzadkowanaRow>();

            if (dane != null && dane.Length > 0)
                foreach (object wartosc in dane)
                {
                    IJednostkaInnaNizPodporzadkowanaRow row = GetJednostkaInnaNizPodporzadkowanaRow(wartosc);

                    wynik.Add(row);
                }

            return wynik;
        }

        /// <summary>
        /// Same pattern with the P_5 factory: one row per element, in order, and an empty list for
        /// null or empty input.
        /// </summary>
        public List<IJednostkaPodporzadkowanaWylaczonaRow> GetObjectAsJednostkiPodporzadkowaneWylaczoneRows(object[] dane)
        {
            var wynik = new List<IJednostkaPodporzadkowanaWylaczonaRow>();

            if (dane != null && dane.Length > 0)
                foreach (object wartosc in dane)
                {
                    IJednostkaPodporzadkowanaWylaczonaRow row = GetJednostkaPodporzadkowanaWylaczonaRow(wartosc);

                    wynik.Add(row);
                }

            return wynik;
        }

        /// <summary>
        /// Same pattern with the P_6 factory; elements of another type throw at its cast.
        /// </summary>
        public List<IJednostkaPowiazanaCzasTrwaniaRow> GetObjectAsJednostkiPowiazaneCzasTrwaniaRows(object[] dane)
        {
            var wynik = new List<IJednostkaPowiazanaCzasTrwaniaRow>();

            if (dane != null && dane.Length > 0)
                foreach (object wartosc in dane)
                {
                    IJednostkaPowiazanaCzasTrwaniaRow row = GetJednostkaPowiazanaCzasTrwaniaRow(wartosc);

                    wynik.Add(row);
                }

            return wynik;
        }

        /// <summary>
        /// Pairs the name in P_7A[i] with the dates in P_7B[i] by index. Both arrays must be
        /// non-null and non-empty or the list stays empty; when their lengths differ only the
        /// shorter count is used, so 3 names and 2 date pairs give 2 rows and the third name is
        /// left out.
        /// </summary>
        public List<IJednostkaPowiazanaOkresSFRow> GetObjectAsJednostkiPowiazaneOkresSFRows(SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 dane)
        {
            var wynik = new List<IJednostkaPowiazanaOkresSFRow>();

            if (dane != null && dane.P_7A != null && dane.P_7A.Length > 0 &&
                dane.P_7B != null && dane.P_7B.Length > 0)
            {
                for (int i = 0; i < Math.Min(dane.P_7A.Length, dane.P_7B.Length); i++)
                {
                    IJednostkaPowiazanaOkresSFRow row = new JednostkaPowiazanaOkresSFRow
                    {
                        NazwaISiedziba = dane.P_7A[i],
                        DataOdInna = dane.P_7B[i].DataOd,
                        DataDoInna = dane.P_7B[i].DataDo,
                    };

                    wynik.Add(row);
                }
            }

            return wynik;
        }

        /// <summary>
        /// Same pattern with the P_10 factory.
        /// </summary>
        public List<IJednostkaPowiazanaPolaczenieSpolekRow> GetObjectAsJednostkiPowiazanePolaczenieSpolekRows(object[] dane)
        {
            var wynik = new List<IJednostkaPowiazanaPolaczenieSpolekRow>();

            if (dane != null && dane.Length > 0)
                foreach (object wartosc in dane)
                {
                    IJednostkaPowiazanaPolaczenieSpolekRow row = GetJednostkaPowiazanaPolaczenieSpolekRow(wartosc);

                    wynik.Add(row);
                }

            return wynik;
        }

        /// <summary>
        /// Same pattern with the factory for DodatkoweInformacjeIObjasnieniaJednostkaInna entries,
        /// giving one row per entity.
        /// </summary>
        public List<IJednostkaInformacjaDodatkowa> GetObjectAsJednostkaInformacjaDodatkowaRows(object[] dane)
        {
            var wynik = new List<IJednostkaInformacjaDodatkowa>();

            if (dane != null && dane.Length > 0)
                foreach (object wartosc in dane)
                {
                    IJednostkaInformacjaDodatkowa row = GetJednostkaInformacjaDodatkowaRow(wartosc);

                    wynik.Add(row);
                }

            return wynik;
        }

        #endregion Rows

        #region RowsFromFormService

        /// <summary>
        /// Gives the base class this form's TKwotyPozycji type through an override.
        /// </summary>
        protected override Type GetTKwotyPozycjiType()
        {
            return typeof(TKwotyPozycji);
        }

        /// <summary>
        /// Values of type TKwotyPozycji become BilansRow rows built from their amounts; any other
        /// value becomes a BilansBezKwotRow carrying the same name.
        /// </summary>
        protected override IBilansRow GetBilansRow(object value, string name)
        {
            if (value is TKwotyPozycji)
                return new BilansRow((TKwotyPozycji)value, name);
            else
                return new Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes.BilansBezKwotRow(value, name);
        }

        protected override Type GetTKwotyPozycjiSprawozdaniaType()
        {
            return typeof(TKwotyPozycjiSprawozdania);
        }

        /// <summary>
        /// A null object gives null, otherwise the Podpozycja array of the
        /// TKwotyPozycjiSprawozdania; any other type throws at the cast.
        /// </summary>
        protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject)
        {
            return tKwotyPozycjiSprawozdaniaObject == null ? null : ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
        }

        /// <summary>
        /// Protected virtual so a derived service can supply another row type; the cast requires
        /// the WprowadzenieDoSprawozdaniaFinansowegoP_2 element type.
        /// </summary>
        protected virtual IJednostkaZaleznaRow GetJednostkaZaleznaRow(object value)
        {
            return new JednostkaZaleznaRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2)value);
        }

        /// <summary>
        /// Overridable factory; the cast requires the P_4 element type.
        /// </summary>
        protected virtual IJednostkaInnaNizPodporzadkowanaRow GetJednostkaInnaNizPodporzadkowanaRow(object value)
        {
            return new JednostkaInnaNizPodporzadkowanaRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_4)value);
        }

        /// <summary>
        /// Overridable factory; the cast requires the P_5 element type.
        /// </summary>
        protected virtual IJednostkaPodporzadkowanaWylaczonaRow GetJednostkaPodporzadkowanaWylaczonaRow(object value)
        {
            return new JednostkaPodporzadkowanaWylaczona((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5)value);
        }

        /// <summary>
        /// Overridable factory; the cast requires the P_6 element type.
        /// </summary>
        protected virtual IJednostkaPowiazanaCzasTrwaniaRow GetJednostkaPowiazanaCzasTrwaniaRow(object value)
        {
            return new JednostkaPowiazanaCzasTrwaniaRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6)value);
        }

        /// <summary>
        /// Overridable factory; the cast requires the P_10 element type.
        /// </summary>
        protected virtual IJednostkaPowiazanaPolaczenieSpolekRow GetJednostkaPowiazanaPolaczenieSpolekRow(object value)
        {
            return new JednostkaPowiazanaPolaczenieSpolekRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_10)value);
        }

        /// <summary>
        /// Overridable factory wrapping one per-entity entry of
        /// DodatkoweInformacjeIObjasnieniaJednostkaInna.
        /// </summary>
        protected virtual IJednostkaInformacjaDodatkowa GetJednostkaInformacjaDodatkowaRow(object value)
        {
            return new JednostkaInformacjaDodatkowa((SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna)value);
        }

        /// <summary>
        /// Casts to TPozycjaUzytkownika, so a value of another type throws InvalidCastException.
        /// </summary>
        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value)
        {
            return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }

        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
        {
            return new ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }

        /// <summary>
        /// Builds the XmlSchemaDocumentation once from the form type's schema document for this
        /// object and its root element, then fills one new flat list; top-level rows have no
        /// parent, which is why null is passed. The walk fills any missing P_ID part of obiekt with
        /// an empty instance, so reading rows changes the data object.
        /// </summary>
        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
        {
            var schemaDoc = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
            var retval = new List<IInformacjaDodatkowaRow>();
            GetInformacjaDodatkowaAsRows(schemaDoc, obiekt, null, retval);
            return retval;
        }

        /// <summary>
        /// Emits the eleven P_ID parts in fixed order 1 to 11, each followed directly by its nested
        /// user rows, so the list reads top to bottom as a tree flattened depth-first. The parent
        /// parameter is not used here; each part's own row becomes the parent of its details.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(XmlSchemaDocumentation schemaDoc, TInformacjaDodatkowaDotyczacaPodatkuDochodowego tinformacja, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> rows)
        {
            // Missing parts are replaced with empty objects so that every one of the eleven rows
            // is produced even for a fresh note; the new objects are written into the caller's
            // instance.
            if (tinformacja.P_ID_1 == null) tinformacja.P_ID_1 = new TKwotaOkres();
            if (tinformacja.P_ID_2 == null) tinformacja.P_ID_2 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_3 == null) tinformacja.P_ID_3 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_4 == null) tinformacja.P_ID_4 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_5 == null) tinformacja.P_ID_5 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_6 == null) tinformacja.P_ID_6 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_7 == null) tinformacja.P_ID_7 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_8 == null) tinformacja.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
            if (tinformacja.P_ID_9 == null) tinformacja.P_ID_9 = new TPozycjaInformacjiDodatkowej();
            if (tinformacja.P_ID_10 == null) tinformacja.P_ID_10 = new TKwotaOkres();
            if (tinformacja.P_ID_11 == null) tinformacja.P_ID_11 = new TKwotaOkres();

            // Parts 1, 10 and 11 use InformacjaDodatkowaKwotaRow and have no nested rows; parts 2
            // to 7 and 9 use InformacjaDodatkowaPozycjaRow, and part 8 uses
            // InformacjaDodatkowaPozycja2Row.
            IInformacjaDodatkowaRow row = new InformacjaDodatkowaKwotaRow(tinformacja.P_ID_1, "P_ID_1");
            // The label is the schema documentation of the element named like the row; it must be
            // non-null, since EndsWith is called on it next.
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            // Drops a trailing suffix in either of two spellings; 11 and 10 are the lengths of the
            // two suffixes including the leading space, so "X w zlotych" loses 10 characters and
            // becomes "X".
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_2, "P_ID_2");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            // Recurses with this part's row as parent, so user items attach beneath it and appear
            // in the list right after it.
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_2, row, rows);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_3, "P_ID_3");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_3, row, rows);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_4, "P_ID_4");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_4, row, rows);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_5, "P_ID_5");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_5, row, rows);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_6, "P_ID_6");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_6, row, rows);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_7, "P_ID_7");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_7, row, rows);
            // Part 8 has its own type and row class, and its overload adds user items only, with
            // no Pozostale row.
            row = new InformacjaDodatkowaPozycja2Row(tinformacja.P_ID_8, "P_ID_8");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_8, row, rows);
            row = new InformacjaDodatkowaPozycjaRow(tinformacja.P_ID_9, "P_ID_9");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            GetInformacjaDodatkowaAsRows(tinformacja.P_ID_9, row, rows);
            // Like part 1, the last two parts are amount rows with no nested items.
            row = new InformacjaDodatkowaKwotaRow(tinformacja.P_ID_10, "P_ID_10");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
            row = new InformacjaDodatkowaKwotaRow(tinformacja.P_ID_11, "P_ID_11");
            row.Description = schemaDoc.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(" w zÅ‚otych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 11);
            if (row.Description.EndsWith(" w zlotych"))
                row.Description = row.Description.Substring(0, row.Description.Length - 10);
            rows.Add(row);
        }

        /// <summary>
        /// User items come first, each followed by its own subtree, and the Pozostale entry, when
        /// present, comes last as a row attached to parent through AddDetailsOther. A part with
        /// user items U1 and U2 and a Pozostale text yields U1, U2, then the other row, all after
        /// the part's own row.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej tinformacja, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> rows)
        {
            if (tinformacja.PozycjaUzytkownika != null)
            {
                foreach (var uzytkownika in tinformacja.PozycjaUzytkownika)
                {
                    GetInformacjaDodatkowaAsRows(uzytkownika, parent, rows);
                }
            }
            if (tinformacja.Pozostale != null)
            {
                rows.Add(parent.AddDetailsOther(tinformacja.Pozostale));
            }
        }

        /// <summary>
        /// Same as the overload above, but this type has no Pozostale entry, so only user items are
        /// added.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej2 tinformacja, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> rows)
        {
            if (tinformacja.PozycjaUzytkownika != null)
            {
                foreach (var uzytkownika in tinformacja.PozycjaUzytkownika)
                {
                    GetInformacjaDodatkowaAsRows(uzytkownika, parent, rows);
                }
            }
        }

        /// <summary>
        /// Creates this item's row under parent via AddDetailsUser and adds it before recursing, so
        /// each row precedes its Podpozycja children; the children take myrow as parent, allowing
        /// nesting of any depth. Which overload handles a child depends on the static type of the
        /// Podpozycja elements.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TPozycjaUzytkownikaInformacjiDodatkowej tinformacja, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> rows)
        {
            var myrow = parent.AddDetailsUser(tinformacja);
            rows.Add(myrow);
            if (tinformacja.Podpozycja != null && tinformacja.Podpozycja.Length > 0)
            {
                foreach (var uzytkownika in tinformacja.Podpozycja)
                {
                    GetInformacjaDodatkowaAsRows(uzytkownika, myrow, rows);
                }
            }
        }

        /// <summary>
        /// Same depth-first step for this item type: own row first, then each Podpozycja child with
        /// this row as parent.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TKwotaOkresUzytkownikaInformacjiDodatkowej tinformacja, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> rows)
        {
            var myrow = parent.AddDetailsUser(tinformacja);
            rows.Add(myrow);
            if (tinformacja.Podpozycja != null && tinformacja.Podpozycja.Length > 0)
            {
                foreach (var uzytkownika in tinformacja.Podpozycja)
                {
                    GetInformacjaDodatkowaAsRows(uzytkownika, myrow, rows);
                }
            }
        }

        #endregion RowsFromFormService

        #region Statement data

        /// <summary>
        /// Builds the result in fixed steps: header dates, introduction texts and static rows,
        /// column captions, then the four sections and the per-entity notes. Each part is optional;
        /// an absent part leaves its fields unassigned here and its Jest flag unset.
        /// </summary>
        public FinancialStatementData GetStatementData(SkonsolidowanaJednostkaInna obiekt)
        {
            var wynik = new FinancialStatementData();
            // Typ is a fixed code for this form, set whether or not any data is present.
            wynik.Typ = "SFJIN";

            // Without Naglowek the period dates stay unset, and those unset values still go into
            // GetColumnCaptions further down.
            if (obiekt.Naglowek != null)
            {
                wynik.OkresZestOd = obiekt.Naglowek.OkresOd;
                wynik.OkresZestDo = obiekt.Naglowek.OkresDo;
                wynik.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
            }

            //Wprowadzenie
            if (obiekt.WprowadzenieDoSprawozdaniaFinansowego != null)
            {
                var wpr = obiekt.WprowadzenieDoSprawozdaniaFinansowego;
                // sb collects the numbered introduction lines; after WprOpisy captures them it is
                // replaced by a fresh builder for each static row's text.
                var sb = new StringBuilder();

                if (wpr.P_1 != null)
                {
                    if (wpr.P_1.P_1A != null)
                    {
                        wynik.FirmaNazwa = wpr.P_1.P_1A.NazwaFirmy;
                        if (wpr.P_1.P_1A.Siedziba != null)
                        {
                            wynik.FirmaSiedzibaWoj = wpr.P_1.P_1A.Siedziba.Wojewodztwo;
                            wynik.FirmaSiedzibaPow = wpr.P_1.P_1A.Siedziba.Powiat;
                            wynik.FirmaSiedzibaGmi = wpr.P_1.P_1A.Siedziba.Gmina;
                            wynik.FirmaSiedzibaMiejsc = wpr.P_1.P_1A.Siedziba.Miejscowosc;
                        }
                    }
                    // The identifier is always built when P_1 exists. Null parts become empty
                    // text, for example "CALRIVIO:  REGON: ".
                    wynik.FirmaId = "CALRIVIO: " + wpr.P_1.P_1D + " REGON: " + wpr.P_1.P_1C;

                    // Appended even when P_1B is null, which leaves the label with nothing after
                    // it.
                    sb.Append("1. Sąd Rejestrowy: ").Append(wpr.P_1.P_1B).AppendLine();
                }
                // P_8 is tested directly, so exactly one of the two sentences is written whenever
                // the introduction exists.
                if (wpr.P_8)
                    sb.Append("2. Okres prezentowany w skonsolidowanym sprawozdaniu finansowym pokrywa się z okresem prezentowanym w skonsolidowanym sprawozdaniu finansowym spółki dominującej.").AppendLine();
                else
                    sb.Append("2. Okres prezentowany w skonsolidowanym sprawozdaniu finansowym nie pokrywa się z okresem prezentowanym w skonsolidowanym sprawozdaniu finansowym spółki dominującej.").AppendLine();
                // A missing P_9 is treated like P_9A being true and selects the first of the two
                // texts.
                if (wpr.P_9 == null || wpr.P_9.P_9A)
                    sb.Append("3. Informacje finansowe są prezentowane w tysi<F328>cach z sub index,G%<F333>.").AppendLine();
                else
                    sb.Append("3. Informacje finansowe są prezentowane w z–otych.").AppendLine();
                // The two extra lines, including the unit from P_9C, appear only when P_9 exists
                // and P_9B is false; a missing P_9 never adds them.
                if (wpr.P_9 != null && !wpr.P_9.P_9B)
                {
                    sb.Append("- poprzez przeliczenie informacji finansowych o kwoty odpowiadaj<F533>ce pełnym z%<F228>otym").AppendLine();
                    sb.Append("4. Jednostka kursu walutowego użytego do przeliczenia powyższych informacji: ").Append(wpr.P_9.P_9C).AppendLine();
                }
                wynik.WprOpisy = sb.ToString();


                // lista keeps the static rows in this order: P_2, P_3, P_4, P_5, P_6, P_7, P_10,
                // the P_11 parts, P_12, P_13, then the user rows from P_14; each block adds
                // nothing when its source is absent.
                var lista = new List<IPozycjaUzytkownikaRow>();
                if (wpr.P_2 != null && wpr.P_2.Length > 0)
                {
                    var s2 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P2_ENUM_ORG_ZAL, //"Jednostki zależne (bezpośrednie i pośrednie)"
                    };
                    lista.Add(s2);
                    sb = new StringBuilder();
                    // Each entity adds four or five lines: the two identifiers, the share, the
                    // vote share only when P_2DSpecified is true, and the type. The P2 format
                    // multiplies by 100 and shows two decimals in the current culture, so a share
                    // of 0.25 prints as 25 with two decimals and a percent sign.
                    foreach (var wartosc in wpr.P_2)
                    {
                        sb.Append("CALRIVIO: ").Append(wartosc.P_2A).AppendLine();
                        sb.Append("REGON: ").Append(wartosc.P_2B).AppendLine();
                        sb.Append("%:").Append(wartosc.P_2C.ToString("P2")).AppendLine();
                        if (wartosc.P_2DSpecified)
                            sb.Append(IRsm_Property.P2_PROP_OP_GLOSU).Append(wartosc.P_2D.ToString("P2")).AppendLine();
                        sb.Append("TYP:").Append(wartosc.P_2E).AppendLine();
                    }
                    s2.Opis = sb.ToString();
                }

                if (wpr.P_3 != null && wpr.P_3.Length > 0)
                {
                    // The P_3 strings are joined with no separator, so "ab" and "cd" give "abcd".
                    var s3 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P3_ENUM_ORG_ZAL, //"Uzasadnienie pominiÄ™cia jednostek zaleĹĽnych"
                        Opis = String.Join(String.Empty, wpr.P_3),
                    };
                    lista.Add(s3);
                }

                if (wpr.P_4 != null && wpr.P_4.Length > 0)
                {
                    var s4 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P4_ENUM_ORG_ZAL_UZ, //"Jednostki niżej podporządkowane ujęte w skonsolidowanym sprawozdaniu finansowym na zasadach proporcjonalnej konsolidacji"
                    };
                    lista.Add(s4);
                    sb = new StringBuilder();
                    foreach (var wartosc in wpr.P_4)
                    {
                        sb.Append("CALRIVIO: ").Append(wartosc.P_4A).AppendLine();
                        sb.Append("REGON: ").Append(wartosc.P_4B).AppendLine();
                        // The name line is written only for a non-empty P_4C, while the identifier
                        // and share lines are written even when their values are empty.
                        if (!String.IsNullOrEmpty(wartosc.P_4C))
                            sb.Append("Nazwa: ").Append(wartosc.P_4C).AppendLine();
                        sb.Append("%:").Append(wartosc.P_4D.ToString("P2")).AppendLine();
                        if (wartosc.P_4ESpecified)
                            sb.Append(IRsm_Property.P2_PROP_OP_GLOSU).Append(wartosc.P_4E.ToString("P2")).AppendLine();
                    }
                    s4.Opis = sb.ToString();
                }

                if (wpr.P_5 != null && wpr.P_5.Length > 0)
                {
                    var s5 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P5_ENUM_ORG_ENS, //"Jednostki podporządkowane, wyłączone z konsolidacji"
                    };
                    lista.Add(s5);
                    sb = new StringBuilder();
                    foreach (var wartosc in wpr.P_5)
                    {
                        sb.Append("CALRIVIO: ").Append(wartosc.P_5A).AppendLine();
                        sb.Append("REGON: ").Append(wartosc.P_5B).AppendLine();
                        sb.Append("%:").Append(wartosc.P_5C.ToString("P2")).AppendLine();
                        // The reason line is skipped when P_5D is null or empty.
                        if (!String.IsNullOrEmpty(wartosc.P_5D))
                            sb.Append(IRsm_Property.P5_PROP_POD_WYL).Append(wartosc.P_5D).AppendLine();
                    }
                    s5.Opis = sb.ToString();
                }

                if (wpr.P_6 != null && wpr.P_6.Length > 0)
                {
                    var s6 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P6_ENUM_ORG_POW, //"Spółki powiązane, wyceniane metodą praw własności"
                    };
                    lista.Add(s6);
                    sb = new StringBuilder();
                    foreach (var wartosc in wpr.P_6)
                    {
                        sb.Append("CALRIVIO: ").Append(wartosc.P_6A).AppendLine();
                        // Without P_6B only the identifier line is written for that entity.
                        if (wartosc.P_6B != null)
                        {
                            sb.Append("Data od :").Append(wartosc.P_6B.DataOd.ToShortDateString());
                            // Item holds either an end date or a string printed after the
                            // open-ended text; a value of any third type would throw at the string
                            // cast.
                            if (wartosc.P_6B.Item is DateTime)
                                sb.Append(" do : ").Append(((DateTime)wartosc.P_6B.Item).ToShortDateString()).AppendLine();
                            else
                                sb.Append(" na czas nieokreślony ").Append((string)wartosc.P_6B.Item).AppendLine();
                        }
                    }
                    s6.Opis = sb.ToString();
                }

                if (wpr.P_7 != null)
                {
                    var s7 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = "Data, do której Komitet ds. Standardów Rachunkowości oświadczył, że spółki te nie należą do grupy kapitałowej,  której podmiot dominujący jest zobowiązany sporządzić skonsolidowane sprawozdanie finansowe i wyrazić zgodę na zaliczenie ich do spółek niepowiązanych z inwestorem",
                    };
                    lista.Add(s7);
                    // The overall period line is written whenever P_7 exists, even if its lists
                    // are absent.
                    var s = new StringBuilder("Okres wykorzystany do ustalenia powiązań: od ");
                    s.Append(wpr.P_7.DataOd.ToShortDateString()).Append(" do ").Append(wpr.P_7.DataDo.ToShortDateString()).AppendLine();
                    // Per-entity lines are written only when P_7A and P_7B have equal lengths;
                    // unequal lengths print none, unlike GetObjectAsJednostkiPowiazaneOkresSFRows,
                    // which pairs up to the shorter array.
                    if (wpr.P_7.P_7A != null && wpr.P_7.P_7B != null && wpr.P_7.P_7A.Length == wpr.P_7.P_7B.Length)
                    {
                        for (int i = 0; i < wpr.P_7.P_7A.Length; i++)
                        {
                            s.Append("CALRIVIO: ").Append(wpr.P_7.P_7A[i]).AppendLine();
                            s.Append("Okres wykorzystany do ustalenia powiązań: od ").Append(wpr.P_7.P_7B != null ? wpr.P_7.P_7B[i].DataOd.ToShortDateString() : PolskieZnaki.DateBrak)
                                .Append(" do ").Append(wpr.P_7.P_7B != null ? wpr.P_7.P_7B[i].DataDo.ToShortDateString() : PolskieZnaki.DateBrak).AppendLine();
                        }
                    }
                    s7.Opis = s.ToString();
                }

                if (wpr.P_10 != null && wpr.P_10.Length > 0)
                {
                    var s10 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P10_ENUM_ORG_POW, //"Jednostki powiązane wyłączone z konsolidacji z powodu połączenia"
                    };
                    lista.Add(s10);
                    sb = new StringBuilder();
                    foreach (var wartosc in wpr.P_10)
                    {
                        sb.Append("CALRIVIO: ").Append(wartosc.P_10A).AppendLine();
                        // P_10B chooses between two fixed sentences, so each entity gets exactly
                        // one of them plus its reason line.
                        if (wartosc.P_10B)
                            sb.Append("połączenie w ciągu okresu obrotowego.").AppendLine();
                        else
                            sb.Append("połączenie po rozpoczęciu przez grupę lub jednostkę procedur automatyzacji.").AppendLine();
                        sb.Append("Uzasadnienie wyłączenia:").Append(wartosc.P_10C).AppendLine();
                    }
                    s10.Opis = sb.ToString();
                }

                // Each non-null P_11 part becomes its own row, joined with no separator, in the
                // fixed order A to G; an empty array still gives a row with an empty Opis.
                if (wpr.P_11 != null)
                {
                    if (wpr.P_11.P_11A != null)
                    {
                        var s11A = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11A_ENUM_ZASTOS, //"Przyjęte zasady (polityka) rachunkowości"
                            Opis = String.Join(String.Empty, wpr.P_11.P_11A),
                        };
                        lista.Add(s11A);
                    }
                    if (wpr.P_11.P_11B != null)
                    {
                        var s11B = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11B_ENUM_INF_DOT, //"Inne informacje mające wpływ na prezentację danych"
                            Opis = String.Join(String.Empty, wpr.P_11.P_11B),
                        };
                        lista.Add(s11B);
                    }
                    if (wpr.P_11.P_11C != null)
                    {
                        var s11C = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11C_ENUM_ZASTOS, //"Zasady przyjęte podczas konsolidacji"
                            Opis = String.Join(String.Empty, wpr.P_11.P_11C),
                        };
                        lista.Add(s11C);
                    }
                    if (wpr.P_11.P_11D != null)
                    {
                        var s11D = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11D_ENUM_PRES, //"Zasady porównywalności danych"
                            Opis = String.Join(String.Empty, wpr.P_11.P_11D),
                        };
                        lista.Add(s11D);
                    }
                    if (wpr.P_11.P_11E != null)
                    {
                        var s11E = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11E_ENUM_NIEKOMPL, //"Uzasadnienie niekompletności danych"
                            Opis = String.Join(String.Empty, wpr.P_11.P_11E),
                        };
                        lista.Add(s11E);
                    }
                    if (wpr.P_11.P_11F != null)
                    {
                        var s11EF = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11F_ENUM_POWTORZ, // Zaistniałe wydarzenia powodujące konieczność powtórzenia sprawozdania
                            Opis = String.Join(String.Empty, wpr.P_11.P_11F),
                        };
                        lista.Add(s11EF);
                    }
                    if (wpr.P_11.P_11G != null)
                    {
                        var s11EG = new PozycjaUzytkownikaStaticRow()
                        {
                            NazwaPozycji = IRsm_Property.P11G_ENUM_OPIS_FORM_DOD_INF, //"Opis istotnych informacji prezentowanych w formie innej niż w informacji dodatkowej"
                            Opis = String.Join(String.Empty, wpr.P_11.P_11G),
                        };
                        lista.Add(s11EG);
                    }
                }

                // P_12 and P_13 are single strings, so the test is IsNullOrEmpty rather than a
                // null check on an array.
                if (!String.IsNullOrEmpty(wpr.P_12))
                {
                    var s12 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P12_ENUM_ODST_KRAJ_ST_SPR, // "Odchylenia od krajowych standardów sprawozdawczoÅ›ci finansowej"
                        Opis = wpr.P_12,
                    };
                    lista.Add(s12);
                }

                if (!String.IsNullOrEmpty(wpr.P_13))
                {
                    var s13 = new PozycjaUzytkownikaStaticRow()
                    {
                        NazwaPozycji = IRsm_Property.P13_ENUM_INF_ROCZ_SPR, // "Informacje towarzyszÄ…ce rocznego sprawozdania z dziaĹ‚alnoĹ›ci"
                        Opis = wpr.P_13,
                    };
                    lista.Add(s13);
                }

                // P_14 goes to the base helper unchanged; its rows are appended after all static
                // rows.
                object[] zalpozuzytk = wpr.P_14;

                var rows = GetObjectAsPozycjeUzytkownikaRows(zalpozuzytk);

                lista.AddRange(rows);

                // WprDodInfrormacje is assigned only inside this block, so an object without an
                // introduction leaves it unset.
                wynik.WprDodInfrormacje = lista.ToArray();
            }

            // The same third caption is used for every section below.
            var inna1 = IRsm_Property.G_67;// "w tysiącach złotych (PLN w tys.)";

            string kolumnaA;
            string kolumnaB;
            string kolumnaD;
            string kolumnaC;
            // The out-parameter order puts the third and fourth outputs in kolumnaD and kolumnaC,
            // which the RZiS, ZestZmian and RachPrzep sections use, while Bilans uses kolumnaA and
            // kolumnaB.
            GetColumnCaptions(wynik.OkresZestOd, wynik.OkresZestDo, out kolumnaA, out kolumnaB, out kolumnaD, out kolumnaC);

            // Bilans is flagged and filled whenever the property exists, with its own caption
            // pair.
            if (obiekt.Bilans != null)
            {
                wynik.JestBilans = true;
                wynik.BilansNazwa = IRsm_Property.A_10;//"BILANS";
                wynik.BilansDane = GetObjectAsBilansRows(obiekt.Bilans).ToArray();
                wynik.BilansKolumnaA = kolumnaA;
                wynik.BilansKolumnaB = kolumnaB;
                wynik.BilansKolumnaB1 = inna1;
            }

            if (obiekt.RZiS != null)
            {
                var dane = GetObjectPropertyAsBilansRows(obiekt.RZiS, "Item");
                // JestRZiS is set only when Item produced at least one row; an RZiS whose Item
                // gives null or no rows is left out, unlike Bilans, which is flagged whenever the
                // property exists.
                if (dane != null && dane.Count > 0)
                {
                    wynik.JestRZiS = true;
                    // Uses the same runtime-type test as the mode getter, so the title follows the
                    // Item type actually stored.
                    var mode = GetRZiSModeFromObject(obiekt, null);
                    if (object.ReferenceEquals(mode, ModeRZiSInnaKalk))
                        wynik.RZiSNazwa = IRsm_Property.A_12_5; //"RACHUNEK ZYSKÓW I STRAT (wariant kalkulacyjny)";
                    else if (object.ReferenceEquals(mode, ModeRZiSInnaPor))
                        wynik.RZiSNazwa = IRsm_Property.A_12_6; //"RACHUNEK ZYSKÓW I STRAT (wariant porównawczy)";
                    else
                        wynik.RZiSNazwa = IRsm_Property.A_12; //"RACHUNEK ZYSKÓW I STRAT";

                    wynik.RZiSDane = dane.ToArray();
                    wynik.RZiSKolumnaA = kolumnaD;
                    wynik.RZiSKolumnaB = kolumnaC;
                    wynik.RZiSKolumnaB1 = inna1;
                }
            }

            // Flagged whenever ZestZmianWKapitale exists, like Bilans, but with the kolumnaD and
            // kolumnaC captions.
            if (obiekt.ZestZmianWKapitale != null)
            {
                wynik.JestZestZmian = true;
                wynik.ZestZmianNazwa = IRsm_Property.A_15; //ZESTAWIENIE ZMIAN W KAPITAĹACH PRZYPISANYCH WĹAĹšCICIELOM JEDNOSTKI DOMINUJÄ„CEJ
                wynik.ZestZmianDane = GetObjectAsBilansRows(obiekt.ZestZmianWKapitale).ToArray();
                wynik.ZestZmianKolumnaA = kolumnaD;
                wynik.ZestZmianKolumnaB = kolumnaC;
                wynik.ZestZmianKolumnaB1 = inna1;
            }

            // Needs Item to be present, matching GetRachPrzepRows; the mode is then read to choose
            // the title from the Posr or Bezp Item type.
            if (obiekt.RachPrzeplywow != null && obiekt.RachPrzeplywow.Item != null)
            {
                wynik.JestRachPrzep = true;
                var mode = GetRachPrzepModeFromObject(obiekt, null);
                if (object.ReferenceEquals(mode, ModePrzepPosr))
                    wynik.RachPrzepNazwa = IRsm_Property.A_14_4; //"RACHUNEK PRZEPĹYWĂOW PIENIÄĹ»NYCH (metoda poĹ›rednia)";
                else if (object.ReferenceEquals(mode, ModePrzepBezp))
                    wynik.RachPrzepNazwa = IRsm_Property.A_14_5; //"RACHUNEK PRZEPĹYWĂOW PIENIÄĹ»NYCH (metoda bezpoĹ›rednia)";
                else
                    wynik.RachPrzepNazwa = IRsm_Property.A_14; //"RACHUNEK PRZEPĹYWĂOW PIENIÄĹ»NYCH";

                wynik.RachPrzepDane = GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywow, "Item").ToArray();
                wynik.RachPrzepKolumnaA = kolumnaD;
                wynik.RachPrzepKolumnaB = kolumnaC;
                wynik.RachPrzepKolumnaB1 = inna1;
            }

            if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null && obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length > 0)
            {
                // Three lists run in parallel with nazwyJednostek: entry i of each belongs to the
                // i-th entity, and null placeholders keep them aligned when an entity lacks a tax
                // note or explanations. infdod instead gathers every entity's explanation rows
                // into one flat array.
                var infdod = new List<IObjasnienieZalacznik>();
                var nazwyJednostek = new List<String>();
                var podatekWgJednostek = new List<IInformacjaDodatkowaRow[]>();
                var objasnieniaWgJednostek = new List<IObjasnienieZalacznik[]>();
                foreach (var jedn in obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna)
                {
                    if (jedn.DodatkoweInformacjeIObjasnienia != null)
                    {
                        // These rows are edited in place below to carry the entity name, which is
                        // how the flat infdod list shows which entity each row came from.
                        var objasnienia = GetObjectAsInformacjaDodatkowaObjasnieniaRows(jedn.DodatkoweInformacjeIObjasnienia);
                        infdod.AddRange(objasnienia);
                        foreach (var objasnienie in objasnienia)
                        {
                            if (!String.IsNullOrEmpty(objasnienie.NazwaZalacznika))
                            {
                                // Prefixes "J.", the entity name and ". ": for entity A and
                                // attachment X the name becomes "J.A. X". Null or empty values are
                                // left as they are.
                                objasnienie.NazwaZalacznika = "J." + jedn.NazwaJednostki + ". " + objasnienie.NazwaZalacznika;
                            }
                            if (!String.IsNullOrEmpty(objasnienie.Objasnienie))
                            {
                                objasnienie.Objasnienie = "J." + jedn.NazwaJednostki + ". " + objasnienie.Objasnienie;
                            }
                        }
                    }
                    nazwyJednostek.Add(jedn.NazwaJednostki);
                    if (jedn.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        // Builds the tax rows through the public overload, which fills missing
                        // P_ID parts of this entity's note as it goes.
                        podatekWgJednostek.Add(GetInformacjaDodatkowaAsRows(jedn.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray());
                    }
                    else
                        podatekWgJednostek.Add(null);
                    if (jedn.DodatkoweInformacjeIObjasnienia != null)
                    {
                        // Calls the row builder again for the per-entity list; the prefixing above
                        // was applied to the rows of the first call.
                        objasnieniaWgJednostek.Add(GetObjectAsInformacjaDodatkowaObjasnieniaRows(jedn.DodatkoweInformacjeIObjasnienia).ToArray());
                    }
                    else
                        objasnieniaWgJednostek.Add(null);
                }
                wynik.InformacjaDodatkowa = infdod.ToArray();

                // Each entity adds one name in the loop and the array was checked non-empty, so
                // both flags are set whenever this block runs.
                if (nazwyJednostek.Count > 0)
                {
                    //IsInformacjaDodatkowOPodatku_ByEndity
                    wynik.JestInformacjaDodatkowaOPodatkuWgJednostek = true;
                    // Each ToArray call makes its own array, so the two name arrays are separate
                    // objects with the same content.
                    wynik.InformacjaDodatkowaOPodatkuWgJednostekNazwyJednostek = nazwyJednostek.ToArray();
                    wynik.InformacjaDodatkowaOPodatkuWgJednostekWartosci = podatekWgJednostek.ToArray();

                    //IsInformacjaDodatkowa_ByEndity
                    wynik.JestInformacjaDodatkowaWgJednostek = true;
                    wynik.InformacjaDodatkowaWgJednostekNazwyJednostek = nazwyJednostek.ToArray();
                    wynik.InformacjaDodatkowaWgJednostekWartosci = objasnieniaWgJednostek.ToArray();
                }
            }
            return wynik;
        }

        #endregion Statement data
    }
    //<RDFV_END>
}
