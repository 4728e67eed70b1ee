/*
 * Computes derived values for a JPK_V7M(2) file: per-row figures for sales and purchase records,
 * control totals, and the declaration fields. Callers either run the standard sequence through the
 * one-argument Oblicz, or pick a single step by name with the two-argument overload. The standard
 * sequence handles sales rows, then purchase rows, then the declaration. Row steps hand each item
 * of a collection to SprzedazWierszOblicz or ZakupWierszOblicz. The control and declaration steps
 * take one IObiektObliczany whose DaneDodatkowe holds the JPK record set; every result is stored
 * through UstawWartoscObliczona, and the declaration chain reads fields back with
 * DajWartoscObowiazujaca before the next formula uses them, so the order of steps inside
 * ObliczDeklaracja matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7M_2
{
    /// <summary>
    /// Keeps no fields, so one instance can be reused for any number of files; each call works only
    /// on the object it is given.
    /// </summary>
    public class ObliczJPK : IObliczPlik
    {
        /// <summary>
        /// Runs the default sequence; the control-total steps SprzedazCtrl and ZakupCtrl are not
        /// part of it and must be requested by name. Because one argument goes to all three steps,
        /// the row steps do nothing unless it is also an IEnumerable&lt;IObiektObliczany&gt;, while
        /// the declaration step needs it to be an IObiektObliczany.
        /// </summary>
        public void Oblicz(Object obiektJPK)
        {
            Oblicz(obiektJPK, "SprzedazWiersz");
            Oblicz(obiektJPK, "ZakupWiersz");
            Oblicz(obiektJPK, "Deklaracja");
        }

        /// <summary>
        /// Dispatches one step by its exact, case-sensitive name: SprzedazWiersz, SprzedazCtrl,
        /// ZakupWiersz, ZakupCtrl or Deklaracja.
        /// </summary>
        public void Oblicz(Object obiektJPK, string parametr)
        {
            switch (parametr)
            {
                case "SprzedazWiersz":
                    ObliczSprzedazWiersz(obiektJPK);
                    return;
                case "SprzedazCtrl":
                    ObliczSprzedazCtrl(obiektJPK);
                    return;
                case "ZakupWiersz":
                    ObliczZakupWiersz(obiektJPK);
                    return;
                case "ZakupCtrl":
                    ObliczZakupCtrl(obiektJPK);
                    return;
                case "Deklaracja":
                    ObliczDeklaracja(obiektJPK);
                    return;
                default:
                    // Any other name, null included, ends in an ArgumentException naming the
                    // parameter, so a misspelt step is never silently skipped.
                    throw new ArgumentException("Nieznana wartosc parametru: " + parametr, "parametr");
            }
        }

        /// <summary>
        /// Fills the sales control pair: the row count and the net output tax. Requires obiektJPK
        /// to be an IObiektObliczany whose DaneDodatkowe is a JPK or null. A null JPK, Ewidencja or
        /// row array does not skip the write; both totals are stored as zero.
        /// </summary>
        private void ObliczSprzedazCtrl(Object obiektJPK)
        {
            IObiektObliczany obj = obiektJPK as IObiektObliczany;
            var jpk = (JPK)obj.DaneDodatkowe;
            int liczbaWierszy = 0;
            decimal sumKwot = 0;
            if (jpk?.Ewidencja?.SprzedazWiersz != null)
            {
                // Rows of type FP are left out of the tax sum, and a row with no TypDokumentu
                // counts as a normal row. Unset amounts add zero, and K_35 and K_36 are
                // subtracted. Example: K_16 = 230, K_20 = 8, K_36 = 30 gives 208 for that row. The
                // query is deferred and runs only in Sum below.
                var podatkiNalezne = jpk.Ewidencja.SprzedazWiersz
                    .Where(s => !s.TypDokumentuSpecified || s.TypDokumentu != TDowoduSprzedazy.FP)
                    .Select(s =>
                       (s.K_16Specified ? s.K_16 : 0)
                       + (s.K_18Specified ? s.K_18 : 0)
                       + (s.K_20Specified ? s.K_20 : 0)
                       + (s.K_24Specified ? s.K_24 : 0)
                       + (s.K_26Specified ? s.K_26 : 0)
                       + (s.K_28Specified ? s.K_28 : 0)
                       + (s.K_30Specified ? s.K_30 : 0)
                       + (s.K_32Specified ? s.K_32 : 0)
                       + (s.K_33Specified ? s.K_33 : 0)
                       + (s.K_34Specified ? s.K_34 : 0)
                       - (s.K_35Specified ? s.K_35 : 0)
                       - (s.K_36Specified ? s.K_36 : 0));

                // The count uses the whole array, FP rows included. Three rows with one FP give 3
                // here, while the FP row's tax is absent from sumKwot.
                liczbaWierszy = jpk.Ewidencja.SprzedazWiersz.Length;
                // No rounding is applied here; the sum keeps the fractional part of each row,
                // unlike the declaration fields.
                sumKwot = podatkiNalezne.Sum();
            }

            obj.UstawWartoscObliczona("LiczbaWierszySprzedazy", liczbaWierszy);
            obj.UstawWartoscObliczona("PodatekNalezny", sumKwot);
            /*LiczbaWierszySprzedazy (P_374) = SprzedazWiersz.count()
PodatekNalezny (P_375) = SprzedazWiersz.suma(K16 + K18 + K20 + K24 + K26 + K28 + K30 + K32 + K33 + K34 - K35 - K36, TypDokumentu != FP)

*/
        }

        /// <summary>
        /// Runs SprzedazWierszOblicz on each row. Anything that is not an
        /// IEnumerable&lt;IObiektObliczany&gt;, null included, is ignored with no error, so a wrong
        /// argument produces no row results rather than an exception.
        /// </summary>
        private void ObliczSprzedazWiersz(Object obiektJPK)
        {
            IEnumerable<IObiektObliczany> obj = obiektJPK as IEnumerable<IObiektObliczany>;
            if (obj != null)
            {
                // One calculator instance serves all rows of the call.
                var woz = new SprzedazWierszOblicz();
                foreach (IObiektObliczany item in obj)
                {
                    woz.Oblicz(item);
                }
            }
        }

        /// <summary>
        /// Purchase counterpart of ObliczSprzedazCtrl, with the same preconditions on obiektJPK and
        /// DaneDodatkowe; no row type is excluded here.
        /// </summary>
        private void ObliczZakupCtrl(Object obiektJPK)
        {
            IObiektObliczany obj = obiektJPK as IObiektObliczany;
            var jpk = (JPK)obj.DaneDodatkowe;
            int liczbaWierszy = 0;
            decimal sumKwot = 0;
            if (jpk?.Ewidencja?.ZakupWiersz != null)
            {
                // Per row sums K_41 and K_43 to K_47, with unset fields counting as zero and
                // nothing subtracted. Example: K_41 = 100, K_45 = 23 gives 123.
                var podatki = jpk.Ewidencja.ZakupWiersz
                    .Select(z =>
                       (z.K_41Specified ? z.K_41 : 0)
                       + (z.K_43Specified ? z.K_43 : 0)
                       + (z.K_44Specified ? z.K_44 : 0)
                       + (z.K_45Specified ? z.K_45 : 0)
                       + (z.K_46Specified ? z.K_46 : 0)
                       + (z.K_47Specified ? z.K_47 : 0));

                // The deferred query is enumerated twice, once by Count and once by Sum; with no
                // filter the count equals the array length.
                liczbaWierszy = podatki.Count();
                sumKwot = podatki.Sum();
            }

            // As on the sales side, zeros are written when the record set is missing.
            obj.UstawWartoscObliczona("LiczbaWierszyZakupow", liczbaWierszy);
            obj.UstawWartoscObliczona("PodatekNaliczony", sumKwot);
        }

        /// <summary>
        /// Runs ZakupWierszOblicz on each row, silently doing nothing when the argument is not an
        /// IEnumerable&lt;IObiektObliczany&gt;.
        /// </summary>
        private void ObliczZakupWiersz(Object obiektJPK)
        {
            IEnumerable<IObiektObliczany> obj = obiektJPK as IEnumerable<IObiektObliczany>;
            if (obj != null)
            {
                var woz = new ZakupWierszOblicz();
                foreach (IObiektObliczany item in obj)
                {
                    woz.Oblicz(item);
                }
            }
        }

        /// <summary>
        /// Builds the declaration from the record set. It sums the sales and purchase columns into
        /// P_10 to P_36 and P_40 to P_47, then derives the totals, caps and balances P_37 to P_62
        /// and the correction fields P_68 and P_69. Each derived step reads its inputs back with
        /// DajWartoscObowiazujaca, so it uses the values the object holds after the preceding
        /// writes, not only the local sums. Needs the same IObiektObliczany and JPK-or-null
        /// DaneDodatkowe as the control steps.
        /// </summary>
        private void ObliczDeklaracja(Object obiektJPK)
        {
            IObiektObliczany obj = obiektJPK as IObiektObliczany;
            var jpk = (JPK)obj.DaneDodatkowe;
            // Null means no row set that column, and the field is then written as null rather than
            // 0. The first specified value turns a total into a number through the ?? 0 seed.
            decimal? k_10 = null, k_11 = null, k_12 = null, k_13 = null, k_14 = null,
                k_15 = null, k_16 = null, k_17 = null, k_18 = null, k_19 = null,
                k_20 = null, k_21 = null, k_22 = null, k_23 = null, k_24 = null,
                k_25 = null, k_26 = null, k_27 = null, k_28 = null, k_29 = null,
                k_30 = null, k_31 = null, k_32 = null, k_33 = null, k_34 = null,
                k_35 = null, k_36 = null,
                k_40 = null, k_41 = null, k_42 = null, k_43 = null, k_44 = null,
                k_45 = null, k_46 = null, k_47 = null;

            if (jpk?.Ewidencja?.SprzedazWiersz != null)
            {
                foreach (var wsp in jpk.Ewidencja.SprzedazWiersz)
                {
                    // FP rows are skipped, matching the control sum; rows without a type are
                    // included.
                    if (!wsp.TypDokumentuSpecified || wsp.TypDokumentu != TDowoduSprzedazy.FP)
                    {
                        if (wsp.K_10Specified)
                        {
                            k_10 = (k_10 ?? 0) + wsp.K_10;
                        }
                        if (wsp.K_11Specified)
                        {
                            k_11 = (k_11 ?? 0) + wsp.K_11;
                        }
                        if (wsp.K_12Specified)
                        {
                            k_12 = (k_12 ?? 0) + wsp.K_12;
                        }
                        if (wsp.K_13Specified)
                        {
                            k_13 = (k_13 ?? 0) + wsp.K_13;
                        }
                        if (wsp.K_14Specified)
                        {
                            k_14 = (k_14 ?? 0) + wsp.K_14;
                        }
                        if (wsp.K_15Specified)
                        {
                            k_15 = (k_15 ?? 0) + wsp.K_15;
                        }
                        if (wsp.K_16Specified)
                        {
                            k_16 = (k_16 ?? 0) + wsp.K_16;
                        }
                        if (wsp.K_17Specified)
                        {
                            k_17 = (k_17 ?? 0) + wsp.K_17;
                        }
                        if (wsp.K_18Specified)
                        {
                            k_18 = (k_18 ?? 0) + wsp.K_18;
                        }
                        if (wsp.K_19Specified)
                        {
                            k_19 = (k_19 ?? 0) + wsp.K_19;
                        }
                        if (wsp.K_20Specified)
                        {
                            k_20 = (k_20 ?? 0) + wsp.K_20;
                        }
                        if (wsp.K_21Specified)
                        {
                            k_21 = (k_21 ?? 0) + wsp.K_21;
                        }
                        if (wsp.K_22Specified)
                        {
                            k_22 = (k_22 ?? 0) + wsp.K_22;
                        }
                        if (wsp.K_23Specified)
                        {
                            k_23 = (k_23 ?? 0) + wsp.K_23;
                        }
                        if (wsp.K_24Specified)
                        {
                            k_24 = (k_24 ?? 0) + wsp.K_24;
                        }
                        if (wsp.K_25Specified)
                        {
                            k_25 = (k_25 ?? 0) + wsp.K_25;
                        }
                        if (wsp.K_26Specified)
                        {
                            k_26 = (k_26 ?? 0) + wsp.K_26;
                        }
                        if (wsp.K_27Specified)
                        {
                            k_27 = (k_27 ?? 0) + wsp.K_27;
                        }
                        if (wsp.K_28Specified)
                        {
                            k_28 = (k_28 ?? 0) + wsp.K_28;
                        }
                        if (wsp.K_29Specified)
                        {
                            k_29 = (k_29 ?? 0) + wsp.K_29;
                        }
                        if (wsp.K_30Specified)
                        {
                            k_30 = (k_30 ?? 0) + wsp.K_30;
                        }
                        if (wsp.K_31Specified)
                        {
                            k_31 = (k_31 ?? 0) + wsp.K_31;
                        }
                        if (wsp.K_32Specified)
                        {
                            k_32 = (k_32 ?? 0) + wsp.K_32;
                        }
                        if (wsp.K_33Specified)
                        {
                            k_33 = (k_33 ?? 0) + wsp.K_33;
                        }
                        if (wsp.K_34Specified)
                        {
                            k_34 = (k_34 ?? 0) + wsp.K_34;
                        }
                        if (wsp.K_35Specified)
                        {
                            k_35 = (k_35 ?? 0) + wsp.K_35;
                        }
                        if (wsp.K_36Specified)
                        {
                            k_36 = (k_36 ?? 0) + wsp.K_36;
                        }
                    }
                }
            }
            // Rounding happens once on each total, to whole units with halves away from zero.
            // Example: two rows with K_16 = 10.25 sum to 20.50 and round to 21, whereas rounding
            // each row first would give 20; a total of -2.5 becomes -3.
            if (k_10 != null)
            {
                k_10 = Math.Round((decimal)k_10, 0, MidpointRounding.AwayFromZero);
            }
            if (k_11 != null)
            {
                k_11 = Math.Round((decimal)k_11, 0, MidpointRounding.AwayFromZero);
            }
            if (k_12 != null)
            {
                k_12 = Math.Round((decimal)k_12, 0, MidpointRounding.AwayFromZero);
            }
            if (k_13 != null)
            {
                k_13 = Math.Round((decimal)k_13, 0, MidpointRounding.AwayFromZero);
            }
            if (k_14 != null)
            {
                k_14 = Math.Round((decimal)k_14, 0, MidpointRounding.AwayFromZero);
            }
            if (k_15 != null)
            {
                k_15 = Math.Round((decimal)k_15, 0, MidpointRounding.AwayFromZero);
            }
            if (k_16 != null)
            {
                k_16 = Math.Round((decimal)k_16, 0, MidpointRounding.AwayFromZero);
            }
            if (k_17 != null)
            {
                k_17 = Math.Round((decimal)k_17, 0, MidpointRounding.AwayFromZero);
            }
            if (k_18 != null)
            {
                k_18 = Math.Round((decimal)k_18, 0, MidpointRounding.AwayFromZero);
            }
            if (k_19 != null)
            {
                k_19 = Math.Round((decimal)k_19, 0, MidpointRounding.AwayFromZero);
            }
            if (k_20 != null)
            {
                k_20 = Math.Round((decimal)k_20, 0, MidpointRounding.AwayFromZero);
            }
            if (k_21 != null)
            {
                k_21 = Math.Round((decimal)k_21, 0, MidpointRounding.AwayFromZero);
            }
            if (k_22 != null)
            {
                k_22 = Math.Round((decimal)k_22, 0, MidpointRounding.AwayFromZero);
            }
            if (k_23 != null)
            {
                k_23 = Math.Round((decimal)k_23, 0, MidpointRounding.AwayFromZero);
            }
            if (k_24 != null)
            {
                k_24 = Math.Round((decimal)k_24, 0, MidpointRounding.AwayFromZero);
            }
            if (k_25 != null)
            {
                k_25 = Math.Round((decimal)k_25, 0, MidpointRounding.AwayFromZero);
            }
            if (k_26 != null)
            {
                k_26 = Math.Round((decimal)k_26, 0, MidpointRounding.AwayFromZero);
            }
            if (k_27 != null)
            {
                k_27 = Math.Round((decimal)k_27, 0, MidpointRounding.AwayFromZero);
            }
            if (k_28 != null)
            {
                k_28 = Math.Round((decimal)k_28, 0, MidpointRounding.AwayFromZero);
            }
            if (k_29 != null)
            {
                k_29 = Math.Round((decimal)k_29, 0, MidpointRounding.AwayFromZero);
            }
            if (k_30 != null)
            {
                k_30 = Math.Round((decimal)k_30, 0, MidpointRounding.AwayFromZero);
            }
            if (k_31 != null)
            {
                k_31 = Math.Round((decimal)k_31, 0, MidpointRounding.AwayFromZero);
            }
            if (k_32 != null)
            {
                k_32 = Math.Round((decimal)k_32, 0, MidpointRounding.AwayFromZero);
            }
            if (k_33 != null)
            {
                k_33 = Math.Round((decimal)k_33, 0, MidpointRounding.AwayFromZero);
            }
            if (k_34 != null)
            {
                k_34 = Math.Round((decimal)k_34, 0, MidpointRounding.AwayFromZero);
            }
            if (k_35 != null)
            {
                k_35 = Math.Round((decimal)k_35, 0, MidpointRounding.AwayFromZero);
            }
            if (k_36 != null)
            {
                k_36 = Math.Round((decimal)k_36, 0, MidpointRounding.AwayFromZero);
            }
            // All 27 sales fields are written, nulls included, before any derived field is
            // computed.
            obj.UstawWartoscObliczona("P_10", k_10);
            obj.UstawWartoscObliczona("P_11", k_11);
            obj.UstawWartoscObliczona("P_12", k_12);
            obj.UstawWartoscObliczona("P_13", k_13);
            obj.UstawWartoscObliczona("P_14", k_14);
            obj.UstawWartoscObliczona("P_15", k_15);
            obj.UstawWartoscObliczona("P_16", k_16);
            obj.UstawWartoscObliczona("P_17", k_17);
            obj.UstawWartoscObliczona("P_18", k_18);
            obj.UstawWartoscObliczona("P_19", k_19);
            obj.UstawWartoscObliczona("P_20", k_20);
            obj.UstawWartoscObliczona("P_21", k_21);
            obj.UstawWartoscObliczona("P_22", k_22);
            obj.UstawWartoscObliczona("P_23", k_23);
            obj.UstawWartoscObliczona("P_24", k_24);
            obj.UstawWartoscObliczona("P_25", k_25);
            obj.UstawWartoscObliczona("P_26", k_26);
            obj.UstawWartoscObliczona("P_27", k_27);
            obj.UstawWartoscObliczona("P_28", k_28);
            obj.UstawWartoscObliczona("P_29", k_29);
            obj.UstawWartoscObliczona("P_30", k_30);
            obj.UstawWartoscObliczona("P_31", k_31);
            obj.UstawWartoscObliczona("P_32", k_32);
            obj.UstawWartoscObliczona("P_33", k_33);
            obj.UstawWartoscObliczona("P_34", k_34);
            obj.UstawWartoscObliczona("P_35", k_35);
            obj.UstawWartoscObliczona("P_36", k_36);

            // Every purchase row counts; there is no document type filter as on the sales side.
            if (jpk?.Ewidencja?.ZakupWiersz != null)
            {
                foreach (var wz in jpk.Ewidencja.ZakupWiersz)
                {
                    if (wz.K_40Specified)
                    {
                        k_40 = (k_40 ?? 0) + wz.K_40;
                    }
                    if (wz.K_41Specified)
                    {
                        k_41 = (k_41 ?? 0) + wz.K_41;
                    }
                    if (wz.K_42Specified)
                    {
                        k_42 = (k_42 ?? 0) + wz.K_42;
                    }
                    if (wz.K_43Specified)
                    {
                        k_43 = (k_43 ?? 0) + wz.K_43;
                    }
                    if (wz.K_44Specified)
                    {
                        k_44 = (k_44 ?? 0) + wz.K_44;
                    }
                    if (wz.K_45Specified)
                    {
                        k_45 = (k_45 ?? 0) + wz.K_45;
                    }
                    if (wz.K_46Specified)
                    {
                        k_46 = (k_46 ?? 0) + wz.K_46;
                    }
                    if (wz.K_47Specified)
                    {
                        k_47 = (k_47 ?? 0) + wz.K_47;
                    }
                }
            }
            // Same whole-unit rounding, halves away from zero, as the sales totals.
            if (k_40 != null)
            {
                k_40 = Math.Round((decimal)k_40, 0, MidpointRounding.AwayFromZero);
            }
            if (k_41 != null)
            {
                k_41 = Math.Round((decimal)k_41, 0, MidpointRounding.AwayFromZero);
            }
            if (k_42 != null)
            {
                k_42 = Math.Round((decimal)k_42, 0, MidpointRounding.AwayFromZero);
            }
            if (k_43 != null)
            {
                k_43 = Math.Round((decimal)k_43, 0, MidpointRounding.AwayFromZero);
            }
            if (k_44 != null)
            {
                k_44 = Math.Round((decimal)k_44, 0, MidpointRounding.AwayFromZero);
            }
            if (k_45 != null)
            {
                k_45 = Math.Round((decimal)k_45, 0, MidpointRounding.AwayFromZero);
            }
            if (k_46 != null)
            {
                k_46 = Math.Round((decimal)k_46, 0, MidpointRounding.AwayFromZero);
            }
            if (k_47 != null)
            {
                k_47 = Math.Round((decimal)k_47, 0, MidpointRounding.AwayFromZero);
            }
            obj.UstawWartoscObliczona("P_40", k_40);
            obj.UstawWartoscObliczona("P_41", k_41);
            obj.UstawWartoscObliczona("P_42", k_42);
            obj.UstawWartoscObliczona("P_43", k_43);
            obj.UstawWartoscObliczona("P_44", k_44);
            obj.UstawWartoscObliczona("P_45", k_45);
            obj.UstawWartoscObliczona("P_46", k_46);
            obj.UstawWartoscObliczona("P_47", k_47);

            // From here the formulas use the stored P_10 to P_36. The casts need the object to
            // return a boxed decimal or null for these names; any other boxed type makes the
            // unboxing throw.
            k_10 = (decimal?)obj.DajWartoscObowiazujaca("P_10");
            k_11 = (decimal?)obj.DajWartoscObowiazujaca("P_11");
            k_12 = (decimal?)obj.DajWartoscObowiazujaca("P_12");
            k_13 = (decimal?)obj.DajWartoscObowiazujaca("P_13");
            k_14 = (decimal?)obj.DajWartoscObowiazujaca("P_14");
            k_15 = (decimal?)obj.DajWartoscObowiazujaca("P_15");
            k_16 = (decimal?)obj.DajWartoscObowiazujaca("P_16");
            k_17 = (decimal?)obj.DajWartoscObowiazujaca("P_17");
            k_18 = (decimal?)obj.DajWartoscObowiazujaca("P_18");
            k_19 = (decimal?)obj.DajWartoscObowiazujaca("P_19");
            k_20 = (decimal?)obj.DajWartoscObowiazujaca("P_20");
            k_21 = (decimal?)obj.DajWartoscObowiazujaca("P_21");
            k_22 = (decimal?)obj.DajWartoscObowiazujaca("P_22");
            k_23 = (decimal?)obj.DajWartoscObowiazujaca("P_23");
            k_24 = (decimal?)obj.DajWartoscObowiazujaca("P_24");
            k_25 = (decimal?)obj.DajWartoscObowiazujaca("P_25");
            k_26 = (decimal?)obj.DajWartoscObowiazujaca("P_26");
            k_27 = (decimal?)obj.DajWartoscObowiazujaca("P_27");
            k_28 = (decimal?)obj.DajWartoscObowiazujaca("P_28");
            k_29 = (decimal?)obj.DajWartoscObowiazujaca("P_29");
            k_30 = (decimal?)obj.DajWartoscObowiazujaca("P_30");
            k_31 = (decimal?)obj.DajWartoscObowiazujaca("P_31");
            k_32 = (decimal?)obj.DajWartoscObowiazujaca("P_32");
            k_33 = (decimal?)obj.DajWartoscObowiazujaca("P_33");
            k_34 = (decimal?)obj.DajWartoscObowiazujaca("P_34");
            k_35 = (decimal?)obj.DajWartoscObowiazujaca("P_35");
            k_36 = (decimal?)obj.DajWartoscObowiazujaca("P_36");
            // P_37 stays null when none of its thirteen inputs is set, so an empty declaration
            // leaves it blank instead of 0.
            decimal? P_37 = null;
            /*
 P_37 := P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23 + P_25 + P_27 + P_29 + P_31
             */
            if (k_10 != null || k_11 != null || k_13 != null || k_15 != null || k_17 != null || k_19 != null || k_21 != null ||
                k_22 != null || k_23 != null || k_25 != null || k_27 != null || k_29 != null || k_31 != null)
            {
                // Example: P_10 = 1000 and P_15 = 200 with all other inputs null gives 1200.
                P_37 = (k_10 ?? 0) + (k_11 ?? 0) + (k_13 ?? 0) + (k_15 ?? 0) + (k_17 ?? 0) + (k_19 ?? 0) + (k_21 ?? 0) +
                    (k_22 ?? 0) + (k_23 ?? 0) + (k_25 ?? 0) + (k_27 ?? 0) + (k_29 ?? 0) + (k_31 ?? 0);
            }
            obj.UstawWartoscObliczona("P_37", P_37);
            P_37 = (decimal?)obj.DajWartoscObowiazujaca("P_37");

            /*
 P_38 := P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_32 + P_33 + P_34 - P_35 - P_36
 */
            decimal? P_38 = 0;
            // Unlike P_37, P_38 starts at 0, so with none of its inputs set it is still written as
            // 0, not null. Example: P_16 = 230, P_20 = 8, P_35 = 30 gives 208.
            if (k_16 != null || k_18 != null || k_20 != null ||
                k_24 != null || k_26 != null || k_28 != null || k_30 != null || k_32 != null || k_33 != null || k_34 != null ||
                k_35 != null || k_36 != null)
            {
                P_38 = (k_16 ?? 0) + (k_18 ?? 0) + (k_20 ?? 0) + (k_24 ?? 0) + (k_26 ?? 0) + (k_28 ?? 0) + (k_30 ?? 0) + (k_32 ?? 0) +
                    (k_33 ?? 0) + (k_34 ?? 0) - (k_35 ?? 0) - (k_36 ?? 0);
            }
            obj.UstawWartoscObliczona("P_38", P_38);
            P_38 = (decimal?)obj.DajWartoscObowiazujaca("P_38");

            /*
 P_48 := P_39 + P_41 + P_43 + P_44 + P_45 + P_46 + P_47
 */
            decimal? P_39 = null;
            decimal? P_48 = null;
            // P_39 comes only from the stored value; no step in this class sets it.
            P_39 = (decimal?)obj.DajWartoscObowiazujaca("P_39");
            k_40 = (decimal?)obj.DajWartoscObowiazujaca("P_40");
            k_41 = (decimal?)obj.DajWartoscObowiazujaca("P_41");
            k_42 = (decimal?)obj.DajWartoscObowiazujaca("P_42");
            k_43 = (decimal?)obj.DajWartoscObowiazujaca("P_43");
            k_44 = (decimal?)obj.DajWartoscObowiazujaca("P_44");
            k_45 = (decimal?)obj.DajWartoscObowiazujaca("P_45");
            k_46 = (decimal?)obj.DajWartoscObowiazujaca("P_46");
            k_47 = (decimal?)obj.DajWartoscObowiazujaca("P_47");

            // P_48 stays null only when all seven inputs are null. Example: P_39 = 50 and P_41 =
            // 300 give 350.
            if (P_39 != null || k_41 != null || k_43 != null || k_44 != null || k_45 != null || k_46 != null || k_47 != null)
            {
                P_48 = (P_39 ?? 0) + (k_41 ?? 0) + (k_43 ?? 0) + (k_44 ?? 0) + (k_45 ?? 0) + (k_46 ?? 0) + (k_47 ?? 0);
            }
            obj.UstawWartoscObliczona("P_48", P_48);
            P_48 = (decimal?)obj.DajWartoscObowiazujaca("P_48");

            // P_49 keeps its stored value and is only rewritten when it exceeds the cap max(0,
            // P_38 - P_48).
            decimal? P_49 = null;
            P_49 = (decimal?)obj.DajWartoscObowiazujaca("P_49");
            if ((P_49 != null || P_38 != null || P_48 != null))
            {
                // Example: P_38 = 1000, P_48 = 300 and a stored P_49 = 900 give a cap of 700, so
                // 700 is written. When P_48 is above P_38 the cap is 0 and any positive P_49 is
                // cut to 0.
                var wartoscMax = Math.Max(0, (P_38 ?? 0) - (P_48 ?? 0));
                if ((P_49 ?? 0) > wartoscMax)
                {
                    P_49 = wartoscMax;
                    obj.UstawWartoscObliczona("P_49", P_49);
                    P_49 = (decimal?)obj.DajWartoscObowiazujaca("P_49");
                }
            }

            // P_50 is capped the same way, after P_49 is also taken out; a value at or below the
            // cap is left as stored.
            decimal? P_50 = null;
            P_50 = (decimal?)obj.DajWartoscObowiazujaca("P_50");
            if ((P_50 != null || P_38 != null || P_48 != null || P_49 != null))
            {
                // Continuing the example, 1000 - 300 - 700 = 0, so any positive P_50 becomes 0;
                // with P_49 = 200 instead, the cap would be 500.
                var wartoscMax = Math.Max(0, ((P_38 ?? 0) - (P_48 ?? 0) - (P_49 ?? 0)));
                if ((P_50 ?? 0) > wartoscMax)
                {
                    P_50 = wartoscMax;
                    obj.UstawWartoscObliczona("P_50", P_50);
                    P_50 = (decimal?)obj.DajWartoscObowiazujaca("P_50");
                }
            }

            //P_51 := P_38 - P_48 - P_49 - P_50
            decimal? P_51 = null;
            //jeśli P_38 > P_48 {
            //	            P_51 := P_38 - P_48 - P_49 - P_50
            //            } inaczej {
            //	            P_51 := 0
            //            }
            P_51 = (decimal?)obj.DajWartoscObowiazujaca("P_51");

            // When P_38 does not exceed P_48, the result is 0 rather than a negative amount,
            // whatever P_49 and P_50 hold.
            if ((P_51 != null || P_38 != null || P_48 != null))
            {
                if ((P_38 ?? 0) - (P_48 ?? 0) > 0)
                {
                    // Example: P_38 = 1000, P_48 = 300, P_49 = 200, P_50 = 100 give 400.
                    P_51 = (P_38 ?? 0) - (P_48 ?? 0) - (P_49 ?? 0) - (P_50 ?? 0);
                    obj.UstawWartoscObliczona("P_51", P_51);
                    P_51 = (decimal?)obj.DajWartoscObowiazujaca("P_51");
                }
                else
                {
                    var wartosc = 0m;
                    P_51 = wartosc;
                    obj.UstawWartoscObliczona("P_51", P_51);
                    P_51 = (decimal?)obj.DajWartoscObowiazujaca("P_51");
                }
            }

            // P_52 is read but never set in this method; it only feeds the surplus in P_53.
            decimal? P_52 = null;
            P_52 = (decimal?)obj.DajWartoscObowiazujaca("P_52");
            decimal? P_53 = null;
            P_53 = (decimal?)obj.DajWartoscObowiazujaca("P_53");
            //jeśli P_51 > 0 {
            //	            P_53 := 0
            //            } inaczej jeśli P_48 + P_49 + P_50 + P_52 - P_38 > 0 {
            //	            P_53 := P_48 - P_38 + P_49 + P_50 + P_52
            //            } inaczej {
            //	            P_53 := 0
            //            }

            if ((P_53 != null || P_51 != null || P_48 != null || P_49 != null || P_50 != null || k_42 != null || P_38 != null))
            {
                // A positive P_51 forces P_53 to 0, so a balance due and a surplus are never both
                // positive from this code.
                if (P_51 != null && P_51 > 0)
                {
                    P_53 = 0;
                    obj.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)obj.DajWartoscObowiazujaca("P_53");
                }
                else if ((P_48 ?? 0) + (P_49 ?? 0) + (P_50 ?? 0) + (P_52 ?? 0) - (P_38 ?? 0) > 0)
                {
                    // Example: P_38 = 200, P_48 = 500 and the rest 0 give 500 - 200 = 300.
                    P_53 = (P_48 ?? 0) - (P_38 ?? 0) + (P_49 ?? 0) + (P_50 ?? 0) + (P_52 ?? 0);
                    obj.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)obj.DajWartoscObowiazujaca("P_53");
                }
                else
                {
                    var wartosc = 0m;
                    P_53 = wartosc;
                    obj.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)obj.DajWartoscObowiazujaca("P_53");
                }
            }

            // P_54 is read only and never set here.
            var P_54 = (decimal?)obj.DajWartoscObowiazujaca("P_54");
            decimal? P_62 = null;
            //P_62 := MAX(0, suma(P_53 - P_54))
            if (P_53 != null)
            {
                // Example: P_53 = 300 and P_54 = 100 give 200, while P_54 = 400 gives 0 rather
                // than -100. With P_53 null, P_62 is written as null whatever P_54 holds.
                P_62 = Math.Max(0, (P_53 ?? 0) - (P_54 ?? 0));
            }
            obj.UstawWartoscObliczona("P_62", P_62);
            P_62 = (decimal?)obj.DajWartoscObowiazujaca("P_62");

            decimal? P_68 = null;
            decimal? P_69 = null;
            //P_68 := SprzedazWiersz.(K15 + K17 + K19, suma, KorektaPodstawyOpodt == 1)
            // 	            and (`JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[K15 < 0]/K_15 or
            // 	            `JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[K17 < 0]/K_17 or
            // 	            `JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[K19 < 0]/K_19));

            // 	            `JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[KorektaPodstawyOpodt == 1]
            //P_69 := SprzedazWiersz.(K16 + K18 + K20, suma, KorektaPodstawyOpodt == 1)
            // 	            and (`JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[K16 < 0]/K_16 or
            // 	            `JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[K18 < 0]/K_18 or
            // 	            `JPK_V7M(2)`.`Ewidencja`.`SprzedazWiersz`[K20 < 0]/K_20));
            if (jpk?.Ewidencja?.SprzedazWiersz != null)
            {
                // Only rows with KorektaPodstawyOpodt set and equal to 1 take part, FP rows
                // included. Within them only negative amounts are summed, so P_68 and P_69 end up
                // null or not above zero.
                foreach (var wsp in jpk.Ewidencja.SprzedazWiersz.Where(s => s.KorektaPodstawyOpodtSpecified && s.KorektaPodstawyOpodt == 1).ToList())
                {
                    // K_15, K_17 and K_19 feed P_68, and each is tested on its own: a row with
                    // K_15 = -100 and K_17 = 50 adds only -100.
                    if (wsp.K_15Specified && wsp.K_15 < 0)
                    {
                        P_68 = (P_68 ?? 0) + wsp.K_15;
                    }
                    if (wsp.K_17Specified && wsp.K_17 < 0)
                    {
                        P_68 = (P_68 ?? 0) + wsp.K_17;
                    }
                    if (wsp.K_19Specified && wsp.K_19 < 0)
                    {
                        P_68 = (P_68 ?? 0) + wsp.K_19;
                    }

                    // K_16, K_18 and K_20 feed P_69 under the same negative-only rule.
                    if (wsp.K_16Specified && wsp.K_16 < 0)
                    {
                        P_69 = (P_69 ?? 0) + wsp.K_16;
                    }
                    if (wsp.K_18Specified && wsp.K_18 < 0)
                    {
                        P_69 = (P_69 ?? 0) + wsp.K_18;
                    }
                    if (wsp.K_20Specified && wsp.K_20 < 0)
                    {
                        P_69 = (P_69 ?? 0) + wsp.K_20;
                    }

                }
                // Rounding runs after the loop, on the totals. Example: -10.4 + -10.4 = -20.8
                // rounds to -21.
                if (P_68 != null)
                {
                    P_68 = Math.Round((decimal)P_68, 0, MidpointRounding.AwayFromZero);
                }
                if (P_69 != null)
                {
                    P_69 = Math.Round((decimal)P_69, 0, MidpointRounding.AwayFromZero);
                }
            }

            // Both are written even when no row qualifies, as null. They are not read back, since
            // nothing later in this method uses them.
            obj.UstawWartoscObliczona("P_68", P_68);
            obj.UstawWartoscObliczona("P_69", P_69);
        }

        /// <summary>
        /// Parameterless constructor with no work of its own; the class has nothing to initialise.
        /// </summary>
        public ObliczJPK()
            : base()
        {
        }

    }
}
