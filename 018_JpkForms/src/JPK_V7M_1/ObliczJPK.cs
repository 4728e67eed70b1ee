/*
 * Fills in computed values for a JPK_V7M form object: per-row sale and purchase calculations,
 * control totals, and the declaration fields. The one-argument Oblicz runs the sales row pass,
 * then the purchase row pass, then the declaration. The two-argument overload picks one section by
 * name, and it is the only way to reach the control totals. Source rows come from the JPK object
 * held in the element's DaneDodatkowe. Each result is written with UstawWartoscObliczona, and in
 * the declaration it is read back with DajWartoscObowiazujaca, so later fields are built from the
 * read-back values rather than the local ones.
 */
namespace Jpk.Forms.JPK_V7M_1
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;

    using Jpk.Forms.Common;
    using Jpk.Forms.JPK_V7M_1;

    /// <summary>
    /// Has no fields, so calls share no state. Each row pass creates a new row calculator.
    /// </summary>
    public class ObliczJPK: IObliczPlik
    {

        /// <summary>
        /// The same object goes to all three passes. The row passes do nothing when it is not an
        /// IEnumerable&lt;IObiektObliczany&gt;. ObliczDeklaracja dereferences its cast result
        /// without a null check, so for this call to finish the object must also implement
        /// IObiektObliczany, and its DaneDodatkowe must be a JPK or null.
        /// </summary>
        public void Oblicz(object obiektJPK)
        {
            // The control sections are not run here. Callers that need LiczbaWierszy* and Podatek*
            // must call the two-argument overload with "SprzedazCtrl" or "ZakupCtrl".
            Oblicz(obiektJPK, "SprzedazWiersz");
            Oblicz(obiektJPK, "ZakupWiersz");
            Oblicz(obiektJPK, "Deklaracja");
        }


        /// <summary>
        /// Dispatches on an exact, case-sensitive match of the section name. Any other value,
        /// including null, reaches the default branch and throws ArgumentException with "parametr"
        /// as the parameter name.
        /// </summary>
        public void Oblicz(object obiektJPK, string parametr)
        {
            switch (parametr)
            {
                case "SprzedazWiersz":
                    ObliczSprzedazWiersz(obiektJPK);
                    break;
                case "SprzedazCtrl":
                    ObliczSprzedazCtrl(obiektJPK);
                    break;
                case "ZakupWiersz":
                    ObliczZakupWiersz(obiektJPK);
                    break;
                case "ZakupCtrl":
                    ObliczZakupCtrl(obiektJPK);
                    break;
                case "Deklaracja":
                    ObliczDeklaracja(obiektJPK);
                    break;
                default:
                    throw new ArgumentException("Nieznana wartosc parametru: " + parametr, "parametr");
            }
        }


        /// <summary>
        /// Needs an IObiektObliczany whose DaneDodatkowe is a JPK; any other type makes the cast
        /// throw InvalidCastException. A null DaneDodatkowe, or missing sales rows, writes zero for
        /// both the count and the tax, never null.
        /// </summary>
        private void ObliczSprzedazCtrl(object obiektJPK)
        {
            var element = obiektJPK as IObiektObliczany;
            var jpk = (JPK)element.DaneDodatkowe;
            var liczbaWierszySprzedazy = 0;
            var podatekNalezny = 0m;
            if (jpk?.Ewidencja?.SprzedazWiersz != null)
            {
                // For each row that is not marked FP, adds the tax fields K_16 through K_34 and
                // subtracts K_35 and K_36; unset fields count as zero. For example, K_16=23,
                // K_18=8, K_36=5 gives 26.
                var kwoty = from s in jpk.Ewidencja.SprzedazWiersz
                    where !s.TypDokumentuSpecified || s.TypDokumentu != TDowoduSprzedazy.FP
                    select (s.K_16Specified ? s.K_16 : 0m) +
                        (s.K_18Specified ? s.K_18 : 0m) +
                        (s.K_20Specified ? s.K_20 : 0m) +
                        (s.K_24Specified ? s.K_24 : 0m) +
                        (s.K_26Specified ? s.K_26 : 0m) +
                        (s.K_28Specified ? s.K_28 : 0m) +
                        (s.K_30Specified ? s.K_30 : 0m) +
                        (s.K_32Specified ? s.K_32 : 0m) +
                        (s.K_33Specified ? s.K_33 : 0m) +
                        (s.K_34Specified ? s.K_34 : 0m) -
                        (s.K_35Specified ? s.K_35 : 0m) -
                        (s.K_36Specified ? s.K_36 : 0m);
                // Counts every sales row, FP rows included, even though FP rows are left out of
                // the tax sum above.
                liczbaWierszySprzedazy = jpk.Ewidencja.SprzedazWiersz.Length;
                // The query runs here. The sum is not rounded, unlike the matching declaration
                // totals.
                podatekNalezny = kwoty.Sum();
            }
            element.UstawWartoscObliczona("LiczbaWierszySprzedazy", liczbaWierszySprzedazy);
            element.UstawWartoscObliczona("PodatekNalezny", podatekNalezny);
        }


        /// <summary>
        /// Uses one SprzedazWierszOblicz for all rows in the sequence. A null or non-enumerable
        /// object is ignored without error.
        /// </summary>
        private void ObliczSprzedazWiersz(object obiektJPK)
        {
            var elementy = obiektJPK as IEnumerable<IObiektObliczany>;
            if (elementy != null)
            {
                var obliczacz = new SprzedazWierszOblicz();
                foreach (var el in elementy)
                {
                    obliczacz.Oblicz(el);
                }
            }
        }


        /// <summary>
        /// Same contract as the sales control: DaneDodatkowe must be a JPK or null, and zeros are
        /// written when there are no purchase rows. No document-type filter applies to purchases.
        /// </summary>
        private void ObliczZakupCtrl(object obiektJPK)
        {
            var element = obiektJPK as IObiektObliczany;
            var jpk = (JPK)element.DaneDodatkowe;
            var liczbaWierszyZakupow = 0;
            decimal podatekNaliczony = 0;
            if (jpk?.Ewidencja?.ZakupWiersz != null)
            {
                // Adds K_41, K_43, K_44, K_45, K_46 and K_47 per row; K_40 and K_42 are left out.
                // For example, K_41=10 and K_43=2.5 gives 12.5.
                var kwoty = from z in jpk.Ewidencja.ZakupWiersz
                    select (z.K_41Specified ? z.K_41 : 0m) +
                        (z.K_43Specified ? z.K_43 : 0m) +
                        (z.K_44Specified ? z.K_44 : 0m) +
                        (z.K_45Specified ? z.K_45 : 0m) +
                        (z.K_46Specified ? z.K_46 : 0m) +
                        (z.K_47Specified ? z.K_47 : 0m);
                // The projection yields one item per row, so Count equals the number of purchase
                // rows. The deferred query is enumerated again by Sum on the next line.
                liczbaWierszyZakupow = kwoty.Count();
                podatekNaliczony = kwoty.Sum();
            }
            element.UstawWartoscObliczona("LiczbaWierszyZakupow", liczbaWierszyZakupow);
            element.UstawWartoscObliczona("PodatekNaliczony", podatekNaliczony);
        }


        /// <summary>
        /// Same pattern as the sales row pass, using a single ZakupWierszOblicz. Non-enumerable
        /// input is ignored.
        /// </summary>
        private void ObliczZakupWiersz(object obiektJPK)
        {
            var elementy = obiektJPK as IEnumerable<IObiektObliczany>;
            if (elementy != null)
            {
                var obliczacz = new ZakupWierszOblicz();
                foreach (var el in elementy)
                {
                    obliczacz.Oblicz(el);
                }
            }
        }

        /// <summary>
        /// Builds the declaration in stages. First it totals the row fields into P_10–P_36 and
        /// P_40–P_47 and writes them. Then it reads every field back and derives P_37, P_38, P_48
        /// and P_62. It caps P_49 and P_50 and sets P_51 and P_53. Finally it writes the correction
        /// totals P_68 and P_69. Each derived field is read back before the next one uses it.
        /// </summary>
        private void ObliczDeklaracja(object obiektJPK)
        {
            var element = obiektJPK as IObiektObliczany;
            var jpk = (JPK)element.DaneDodatkowe;
            // A total stays null until at least one row has that field set, so a field with no
            // data is written as null, not 0.
            decimal? P_10 = null;
            decimal? P_11 = null;
            decimal? P_12 = null;
            decimal? P_13 = null;
            decimal? P_14 = null;
            decimal? P_15 = null;
            decimal? P_16 = null;
            decimal? P_17 = null;
            decimal? P_18 = null;
            decimal? P_19 = null;
            decimal? P_20 = null;
            decimal? P_21 = null;
            decimal? P_22 = null;
            decimal? P_23 = null;
            decimal? P_24 = null;
            decimal? P_25 = null;
            decimal? P_26 = null;
            decimal? P_27 = null;
            decimal? P_28 = null;
            decimal? P_29 = null;
            decimal? P_30 = null;
            decimal? P_31 = null;
            decimal? P_32 = null;
            decimal? P_33 = null;
            decimal? P_34 = null;
            decimal? P_35 = null;
            decimal? P_36 = null;
            decimal? P_40 = null;
            decimal? P_41 = null;
            decimal? P_42 = null;
            decimal? P_43 = null;
            decimal? P_44 = null;
            decimal? P_45 = null;
            decimal? P_46 = null;
            decimal? P_47 = null;

            // Sales rows of type FP are skipped for every P_10–P_36 total, the same filter the
            // sales control uses.
            if (jpk?.Ewidencja?.SprzedazWiersz != null)
            {
                foreach (var s in jpk.Ewidencja.SprzedazWiersz)
                {
                    if (!s.TypDokumentuSpecified || s.TypDokumentu != TDowoduSprzedazy.FP)
                    {
                        // The null-coalesce starts the total at 0 on the first row where the field
                        // is set, and adds to it after that.
                        if (s.K_10Specified)
                            P_10 = (P_10 ?? 0m) + s.K_10;
                        if (s.K_11Specified)
                            P_11 = (P_11 ?? 0m) + s.K_11;
                        if (s.K_12Specified)
                            P_12 = (P_12 ?? 0m) + s.K_12;
                        if (s.K_13Specified)
                            P_13 = (P_13 ?? 0m) + s.K_13;
                        if (s.K_14Specified)
                            P_14 = (P_14 ?? 0m) + s.K_14;
                        if (s.K_15Specified)
                            P_15 = (P_15 ?? 0m) + s.K_15;
                        if (s.K_16Specified)
                            P_16 = (P_16 ?? 0m) + s.K_16;
                        if (s.K_17Specified)
                            P_17 = (P_17 ?? 0m) + s.K_17;
                        if (s.K_18Specified)
                            P_18 = (P_18 ?? 0m) + s.K_18;
                        if (s.K_19Specified)
                            P_19 = (P_19 ?? 0m) + s.K_19;
                        if (s.K_20Specified)
                            P_20 = (P_20 ?? 0m) + s.K_20;
                        if (s.K_21Specified)
                            P_21 = (P_21 ?? 0m) + s.K_21;
                        if (s.K_22Specified)
                            P_22 = (P_22 ?? 0m) + s.K_22;
                        if (s.K_23Specified)
                            P_23 = (P_23 ?? 0m) + s.K_23;
                        if (s.K_24Specified)
                            P_24 = (P_24 ?? 0m) + s.K_24;
                        if (s.K_25Specified)
                            P_25 = (P_25 ?? 0m) + s.K_25;
                        if (s.K_26Specified)
                            P_26 = (P_26 ?? 0m) + s.K_26;
                        if (s.K_27Specified)
                            P_27 = (P_27 ?? 0m) + s.K_27;
                        if (s.K_28Specified)
                            P_28 = (P_28 ?? 0m) + s.K_28;
                        if (s.K_29Specified)
                            P_29 = (P_29 ?? 0m) + s.K_29;
                        if (s.K_30Specified)
                            P_30 = (P_30 ?? 0m) + s.K_30;
                        if (s.K_31Specified)
                            P_31 = (P_31 ?? 0m) + s.K_31;
                        if (s.K_32Specified)
                            P_32 = (P_32 ?? 0m) + s.K_32;
                        if (s.K_33Specified)
                            P_33 = (P_33 ?? 0m) + s.K_33;
                        if (s.K_34Specified)
                            P_34 = (P_34 ?? 0m) + s.K_34;
                        if (s.K_35Specified)
                            P_35 = (P_35 ?? 0m) + s.K_35;
                        if (s.K_36Specified)
                            P_36 = (P_36 ?? 0m) + s.K_36;
                    }
                }
            }

            // Only the finished totals are rounded, not each row. They are rounded to whole units
            // with midpoints away from zero: 122.5 becomes 123, -122.5 becomes -123, and 122.49
            // becomes 122.
            if (P_10.HasValue) P_10 = Math.Round(P_10.Value, 0, MidpointRounding.AwayFromZero);
            if (P_11.HasValue) P_11 = Math.Round(P_11.Value, 0, MidpointRounding.AwayFromZero);
            if (P_12.HasValue) P_12 = Math.Round(P_12.Value, 0, MidpointRounding.AwayFromZero);
            if (P_13.HasValue) P_13 = Math.Round(P_13.Value, 0, MidpointRounding.AwayFromZero);
            if (P_14.HasValue) P_14 = Math.Round(P_14.Value, 0, MidpointRounding.AwayFromZero);
            if (P_15.HasValue) P_15 = Math.Round(P_15.Value, 0, MidpointRounding.AwayFromZero);
            if (P_16.HasValue) P_16 = Math.Round(P_16.Value, 0, MidpointRounding.AwayFromZero);
            if (P_17.HasValue) P_17 = Math.Round(P_17.Value, 0, MidpointRounding.AwayFromZero);
            if (P_18.HasValue) P_18 = Math.Round(P_18.Value, 0, MidpointRounding.AwayFromZero);
            if (P_19.HasValue) P_19 = Math.Round(P_19.Value, 0, MidpointRounding.AwayFromZero);
            if (P_20.HasValue) P_20 = Math.Round(P_20.Value, 0, MidpointRounding.AwayFromZero);
            if (P_21.HasValue) P_21 = Math.Round(P_21.Value, 0, MidpointRounding.AwayFromZero);
            if (P_22.HasValue) P_22 = Math.Round(P_22.Value, 0, MidpointRounding.AwayFromZero);
            if (P_23.HasValue) P_23 = Math.Round(P_23.Value, 0, MidpointRounding.AwayFromZero);
            if (P_24.HasValue) P_24 = Math.Round(P_24.Value, 0, MidpointRounding.AwayFromZero);
            if (P_25.HasValue) P_25 = Math.Round(P_25.Value, 0, MidpointRounding.AwayFromZero);
            if (P_26.HasValue) P_26 = Math.Round(P_26.Value, 0, MidpointRounding.AwayFromZero);
            if (P_27.HasValue) P_27 = Math.Round(P_27.Value, 0, MidpointRounding.AwayFromZero);
            if (P_28.HasValue) P_28 = Math.Round(P_28.Value, 0, MidpointRounding.AwayFromZero);
            if (P_29.HasValue) P_29 = Math.Round(P_29.Value, 0, MidpointRounding.AwayFromZero);
            if (P_30.HasValue) P_30 = Math.Round(P_30.Value, 0, MidpointRounding.AwayFromZero);
            if (P_31.HasValue) P_31 = Math.Round(P_31.Value, 0, MidpointRounding.AwayFromZero);
            if (P_32.HasValue) P_32 = Math.Round(P_32.Value, 0, MidpointRounding.AwayFromZero);
            if (P_33.HasValue) P_33 = Math.Round(P_33.Value, 0, MidpointRounding.AwayFromZero);
            if (P_34.HasValue) P_34 = Math.Round(P_34.Value, 0, MidpointRounding.AwayFromZero);
            if (P_35.HasValue) P_35 = Math.Round(P_35.Value, 0, MidpointRounding.AwayFromZero);
            if (P_36.HasValue) P_36 = Math.Round(P_36.Value, 0, MidpointRounding.AwayFromZero);

            // Writes the sales totals before reading them back below, so anything the element
            // returns for these names is what feeds P_37 and P_38.
            element.UstawWartoscObliczona("P_10", P_10);
            element.UstawWartoscObliczona("P_11", P_11);
            element.UstawWartoscObliczona("P_12", P_12);
            element.UstawWartoscObliczona("P_13", P_13);
            element.UstawWartoscObliczona("P_14", P_14);
            element.UstawWartoscObliczona("P_15", P_15);
            element.UstawWartoscObliczona("P_16", P_16);
            element.UstawWartoscObliczona("P_17", P_17);
            element.UstawWartoscObliczona("P_18", P_18);
            element.UstawWartoscObliczona("P_19", P_19);
            element.UstawWartoscObliczona("P_20", P_20);
            element.UstawWartoscObliczona("P_21", P_21);
            element.UstawWartoscObliczona("P_22", P_22);
            element.UstawWartoscObliczona("P_23", P_23);
            element.UstawWartoscObliczona("P_24", P_24);
            element.UstawWartoscObliczona("P_25", P_25);
            element.UstawWartoscObliczona("P_26", P_26);
            element.UstawWartoscObliczona("P_27", P_27);
            element.UstawWartoscObliczona("P_28", P_28);
            element.UstawWartoscObliczona("P_29", P_29);
            element.UstawWartoscObliczona("P_30", P_30);
            element.UstawWartoscObliczona("P_31", P_31);
            element.UstawWartoscObliczona("P_32", P_32);
            element.UstawWartoscObliczona("P_33", P_33);
            element.UstawWartoscObliczona("P_34", P_34);
            element.UstawWartoscObliczona("P_35", P_35);
            element.UstawWartoscObliczona("P_36", P_36);

            // Purchase rows are totalled with no FP filter. Rounding sits inside this block
            // because with no purchase rows every P_40–P_47 stays null.
            if (jpk?.Ewidencja?.ZakupWiersz != null)
            {
                foreach (var z in jpk.Ewidencja.ZakupWiersz)
                {
                    if (z.K_40Specified)
                        P_40 = (P_40 ?? 0m) + z.K_40;
                    if (z.K_41Specified)
                        P_41 = (P_41 ?? 0m) + z.K_41;
                    if (z.K_42Specified)
                        P_42 = (P_42 ?? 0m) + z.K_42;
                    if (z.K_43Specified)
                        P_43 = (P_43 ?? 0m) + z.K_43;
                    if (z.K_44Specified)
                        P_44 = (P_44 ?? 0m) + z.K_44;
                    if (z.K_45Specified)
                        P_45 = (P_45 ?? 0m) + z.K_45;
                    if (z.K_46Specified)
                        P_46 = (P_46 ?? 0m) + z.K_46;
                    if (z.K_47Specified)
                        P_47 = (P_47 ?? 0m) + z.K_47;
                }

                if (P_40.HasValue) P_40 = Math.Round(P_40.Value, 0, MidpointRounding.AwayFromZero);
                if (P_41.HasValue) P_41 = Math.Round(P_41.Value, 0, MidpointRounding.AwayFromZero);
                if (P_42.HasValue) P_42 = Math.Round(P_42.Value, 0, MidpointRounding.AwayFromZero);
                if (P_43.HasValue) P_43 = Math.Round(P_43.Value, 0, MidpointRounding.AwayFromZero);
                if (P_44.HasValue) P_44 = Math.Round(P_44.Value, 0, MidpointRounding.AwayFromZero);
                if (P_45.HasValue) P_45 = Math.Round(P_45.Value, 0, MidpointRounding.AwayFromZero);
                if (P_46.HasValue) P_46 = Math.Round(P_46.Value, 0, MidpointRounding.AwayFromZero);
                if (P_47.HasValue) P_47 = Math.Round(P_47.Value, 0, MidpointRounding.AwayFromZero);
            }

            // Writes the purchase totals. They are read back only after P_37 and P_38 are settled.
            element.UstawWartoscObliczona("P_40", P_40);
            element.UstawWartoscObliczona("P_41", P_41);
            element.UstawWartoscObliczona("P_42", P_42);
            element.UstawWartoscObliczona("P_43", P_43);
            element.UstawWartoscObliczona("P_44", P_44);
            element.UstawWartoscObliczona("P_45", P_45);
            element.UstawWartoscObliczona("P_46", P_46);
            element.UstawWartoscObliczona("P_47", P_47);

            // From here on, each input comes from DajWartoscObowiazujaca, not from the local
            // totals. A different value held by the element for, say, P_11 therefore changes P_37.
            P_10 = (decimal?) element.DajWartoscObowiazujaca("P_10");
            P_11 = (decimal?) element.DajWartoscObowiazujaca("P_11");
            P_12 = (decimal?) element.DajWartoscObowiazujaca("P_12");
            P_13 = (decimal?) element.DajWartoscObowiazujaca("P_13");
            P_14 = (decimal?) element.DajWartoscObowiazujaca("P_14");
            P_15 = (decimal?) element.DajWartoscObowiazujaca("P_15");
            P_16 = (decimal?) element.DajWartoscObowiazujaca("P_16");
            P_17 = (decimal?) element.DajWartoscObowiazujaca("P_17");
            P_18 = (decimal?) element.DajWartoscObowiazujaca("P_18");
            P_19 = (decimal?) element.DajWartoscObowiazujaca("P_19");
            P_20 = (decimal?) element.DajWartoscObowiazujaca("P_20");
            P_21 = (decimal?) element.DajWartoscObowiazujaca("P_21");
            P_22 = (decimal?) element.DajWartoscObowiazujaca("P_22");
            P_23 = (decimal?) element.DajWartoscObowiazujaca("P_23");
            P_24 = (decimal?) element.DajWartoscObowiazujaca("P_24");
            P_25 = (decimal?) element.DajWartoscObowiazujaca("P_25");
            P_26 = (decimal?) element.DajWartoscObowiazujaca("P_26");
            P_27 = (decimal?) element.DajWartoscObowiazujaca("P_27");
            P_28 = (decimal?) element.DajWartoscObowiazujaca("P_28");
            P_29 = (decimal?) element.DajWartoscObowiazujaca("P_29");
            P_30 = (decimal?) element.DajWartoscObowiazujaca("P_30");
            P_31 = (decimal?) element.DajWartoscObowiazujaca("P_31");
            P_32 = (decimal?) element.DajWartoscObowiazujaca("P_32");
            P_33 = (decimal?) element.DajWartoscObowiazujaca("P_33");
            P_34 = (decimal?) element.DajWartoscObowiazujaca("P_34");
            P_35 = (decimal?) element.DajWartoscObowiazujaca("P_35");
            P_36 = (decimal?) element.DajWartoscObowiazujaca("P_36");
            // P_37 adds P_10, P_11, P_13, P_15, P_17, P_19, P_21, P_22, P_23, P_25, P_27, P_29 and
            // P_31. It stays null only when all of them are null. For example, P_11=100 and
            // P_13=50 with the others null gives 150.
            decimal? P_37 = null;
            if (P_10.HasValue || P_11.HasValue || P_13.HasValue || P_15.HasValue || P_17.HasValue || P_19.HasValue || P_21.HasValue || P_22.HasValue || P_23.HasValue || P_25.HasValue || P_27.HasValue || P_29.HasValue || P_31.HasValue)
                P_37 = (P_10 ?? 0) + (P_11 ?? 0) + (P_13 ?? 0) + (P_15 ?? 0) + (P_17 ?? 0) + (P_19 ?? 0) + (P_21 ?? 0) + (P_22 ?? 0) + (P_23 ?? 0) + (P_25 ?? 0) + (P_27 ?? 0) + (P_29 ?? 0) + (P_31 ?? 0);
            element.UstawWartoscObliczona("P_37", P_37);
            P_37 = (decimal?)element.DajWartoscObowiazujaca("P_37");
            // P_38 starts at 0 rather than null, so a value is written even when no tax field is
            // present. In the sum, P_35 and P_36 are subtracted. For example, P_16=23, P_18=8 and
            // P_36=5 gives 26.
            decimal? P_38 = 0m;
            if (P_16.HasValue || P_18.HasValue || P_20.HasValue || P_24.HasValue || P_26.HasValue || P_28.HasValue || P_30.HasValue || P_32.HasValue || P_33.HasValue || P_34.HasValue || P_35.HasValue || P_36.HasValue)
                P_38 = (P_16 ?? 0) + (P_18 ?? 0) + (P_20 ?? 0) + (P_24 ?? 0) + (P_26 ?? 0) + (P_28 ?? 0) + (P_30 ?? 0) + (P_32 ?? 0) + (P_33 ?? 0) + (P_34 ?? 0) - (P_35 ?? 0) - (P_36 ?? 0);
            element.UstawWartoscObliczona("P_38", P_38);
            P_38 = (decimal?)element.DajWartoscObowiazujaca("P_38");
            // P_39 is never computed here; it is taken only from the element.
            decimal? P_39 = null;
            P_39 = (decimal?) element.DajWartoscObowiazujaca("P_39");
            P_40 = (decimal?) element.DajWartoscObowiazujaca("P_40");
            P_41 = (decimal?) element.DajWartoscObowiazujaca("P_41");
            P_42 = (decimal?) element.DajWartoscObowiazujaca("P_42");
            P_43 = (decimal?) element.DajWartoscObowiazujaca("P_43");
            P_44 = (decimal?) element.DajWartoscObowiazujaca("P_44");
            P_45 = (decimal?) element.DajWartoscObowiazujaca("P_45");
            P_46 = (decimal?) element.DajWartoscObowiazujaca("P_46");
            P_47 = (decimal?) element.DajWartoscObowiazujaca("P_47");
            // P_48 adds P_39, P_41 and P_43 through P_47. P_40 and P_42 are read but not part of
            // the sum. It is null only when all of the summed fields are null.
            decimal? P_48 = null;
            if (P_39.HasValue || P_41.HasValue || P_43.HasValue || P_44.HasValue || P_45.HasValue || P_46.HasValue || P_47.HasValue)
                P_48 = (P_39 ?? 0) + (P_41 ?? 0) + (P_43 ?? 0) + (P_44 ?? 0) + (P_45 ?? 0) + (P_46 ?? 0) + (P_47 ?? 0);
            element.UstawWartoscObliczona("P_48", P_48);
            P_48 = (decimal?) element.DajWartoscObowiazujaca("P_48");
            decimal? P_49 = null;
            P_49 = (decimal?) element.DajWartoscObowiazujaca("P_49");
            // P_49 is only ever lowered, to max(0, P_38 - P_48), and is written only when it goes
            // over that cap. For example, P_38=1000, P_48=700 and P_49=500 sets P_49 to 300. When
            // P_48 is at least P_38, the cap is 0.
            if (P_49.HasValue || P_38.HasValue || P_48.HasValue)
            {
                var maxWartoscP_49 = Math.Max(0, ((P_38 ?? 0) - (P_48 ?? 0)));
                if ((P_49 ?? 0) > maxWartoscP_49)
                {
                    P_49 = maxWartoscP_49;
                    element.UstawWartoscObliczona("P_49", P_49);
                    P_49 = (decimal?)element.DajWartoscObowiazujaca("P_49");
                }
            }
            // The cap for P_50 uses P_49 after the step above. Continuing the example, 1000 - 700
            // - 300 = 0, so any positive P_50 is cut to 0.
            decimal? P_50 = null;
            P_50 = (decimal?) element.DajWartoscObowiazujaca("P_50");
            if (P_50.HasValue || P_38.HasValue || P_48.HasValue || P_49.HasValue)
            {
                var maxWartoscP_50 = Math.Max(0, (P_38 ?? 0) - (P_48 ?? 0) - (P_49 ?? 0));
                if ((P_50 ?? 0) > maxWartoscP_50)
                {
                    P_50 = maxWartoscP_50;
                    element.UstawWartoscObliczona("P_50", P_50);
                    P_50 = (decimal?)element.DajWartoscObowiazujaca("P_50");
                }
            }
            // When P_38 is greater than P_48, P_51 is P_38 - P_48 - P_49 - P_50; otherwise it is
            // set to 0. For example, 1000, 700, 100 and 50 give 150. Either branch writes and
            // reads the value back.
            decimal? P_51 = null;
            P_51 = (decimal?) element.DajWartoscObowiazujaca("P_51");
            if (P_51.HasValue || P_38.HasValue || P_48.HasValue)
            {
                if ((P_38 ?? 0) - (P_48 ?? 0) > 0)
                {
                    P_51 = (P_38 ?? 0) - (P_48 ?? 0) - (P_49 ?? 0) - (P_50 ?? 0);
                    element.UstawWartoscObliczona("P_51", P_51);
                    P_51 = (decimal?)element.DajWartoscObowiazujaca("P_51");
                }
                else
                {
                    var v = default(decimal);
                    P_51 = v;
                    element.UstawWartoscObliczona("P_51", P_51);
                    P_51 = (decimal?)element.DajWartoscObowiazujaca("P_51");
                }
            }
            // P_52 is taken only from the element and is used only to increase P_53.
            decimal? P_52 = null;
            P_52 = (decimal?) element.DajWartoscObowiazujaca("P_52");
            decimal? P_53 = null;
            P_53 = (decimal?) element.DajWartoscObowiazujaca("P_53");
            // When P_48 is at least P_38, P_53 is P_48 - P_38 + P_52; otherwise it is 0. Equal
            // totals give P_53 = P_52 while P_51 becomes 0. For example, P_48=1200, P_38=1000 and
            // P_52=50 gives 250.
            if (P_53.HasValue || P_48.HasValue || P_38.HasValue)
            {
                if ((P_48 ?? 0) - (P_38 ?? 0) >= 0)
                {
                    P_53 = (P_48 ?? 0) - (P_38 ?? 0) + (P_52 ?? 0);
                    element.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)element.DajWartoscObowiazujaca("P_53");
                }
                else
                {
                    var v = default(decimal);
                    P_53 = v;
                    element.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)element.DajWartoscObowiazujaca("P_53");
                }
            }
            // P_54 is read only; it is subtracted when P_62 is derived.
            decimal? P_54 = (decimal?) element.DajWartoscObowiazujaca("P_54");
            // P_62 is max(0, P_53 - P_54), and null when P_53 is null. For example, 250 - 100
            // gives 150, and 250 - 300 gives 0.
            decimal? P_62 = null;
            if (P_53.HasValue)
                P_62 = Math.Max(0, ((P_53 ?? 0) - (P_54 ?? 0)));
            element.UstawWartoscObliczona("P_62", P_62);
            P_62 = (decimal?)element.DajWartoscObowiazujaca("P_62");
            // Only sales rows with KorektaPodstawyOpodt set to 1 count here, and FP rows are not
            // excluded. From those rows, only negative values are added. P_68 takes K_15, K_17 and
            // K_19; P_69 takes K_16, K_18 and K_20. Both are therefore negative or null.
            decimal? P_68 = null;
            decimal? P_69 = null;
            if (jpk?.Ewidencja?.SprzedazWiersz != null)
            {
                foreach (var s in jpk.Ewidencja.SprzedazWiersz.Where(s => s.KorektaPodstawyOpodtSpecified && s.KorektaPodstawyOpodt == 1).ToList())
                {
                    if (s.K_15Specified && s.K_15 < 0)
                        P_68 = (P_68 ?? 0m) + s.K_15;
                    if (s.K_17Specified && s.K_17 < 0)
                        P_68 = (P_68 ?? 0m) + s.K_17;
                    if (s.K_19Specified && s.K_19 < 0)
                        P_68 = (P_68 ?? 0m) + s.K_19;
                    if (s.K_16Specified && s.K_16 < 0)
                        P_69 = (P_69 ?? 0m) + s.K_16;
                    if (s.K_18Specified && s.K_18 < 0)
                        P_69 = (P_69 ?? 0m) + s.K_18;
                    if (s.K_20Specified && s.K_20 < 0)
                        P_69 = (P_69 ?? 0m) + s.K_20;
                }

                // Rounding follows the same rule as the other totals. For example, K_15=-100.4 and
                // K_17=-50.2 give -150.6, which rounds to -151.
                if (P_68.HasValue) P_68 = Math.Round(P_68.Value, 0, MidpointRounding.AwayFromZero);
                if (P_69.HasValue) P_69 = Math.Round(P_69.Value, 0, MidpointRounding.AwayFromZero);
            }
            // These are written without being read back, because nothing later in this method uses
            // them.
            element.UstawWartoscObliczona("P_68", P_68);
            element.UstawWartoscObliczona("P_69", P_69);
        }
    }
}
