/*
 * Fills in the computed fields of a JPK_V7K_2 file: per-row calculations for the sales and
 * purchase registers, totals for the control sections, and the declaration figures P_37 to P_62.
 * The public Oblicz entry points choose a step by a string key, and each step reads its inputs
 * through IObiektObliczany and writes results back with UstawWartoscObliczona. The declaration
 * step runs its figures in a fixed order, because each later figure is built from the ones before
 * it. After each write it reads the figure back with DajWartoscObowiazujaca, so the next step uses
 * the value the object returns rather than the local result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jpk.Forms.JPK_V7K_2
{
    using Jpk.Forms.Common;
    public class ObliczJPK : IObliczPlik
    {
        /// <summary>
        /// Runs the row steps for sales and purchases before the declaration step, all on the same
        /// object. The control-total steps are only reachable through the keyed overload. The row
        /// steps do nothing unless the object is an IEnumerable&lt;IObiektObliczany&gt;, and the
        /// declaration step casts it to IObiektObliczany.
        /// </summary>
        public void Oblicz(object obiektJPK)
        {
            Oblicz(obiektJPK, "SprzedazWiersz");
            Oblicz(obiektJPK, "ZakupWiersz");
            Oblicz(obiektJPK, "Deklaracja");
        }

        /// <summary>
        /// Dispatches on an exact, case-sensitive key. Any key other than the five listed cases
        /// throws an ArgumentException naming the parameter.
        /// </summary>
        public void Oblicz(object obiektJPK, string parametr)
        {
            switch(parametr)
            {
                case "SprzedazWiersz":
                {
                    ObliczSprzedazWiersz(obiektJPK);
                    break;
                }
                case "SprzedazCtrl":
                {
                    ObliczSprzedazCtrl(obiektJPK);
                    break;
                }
                case "ZakupWiersz":
                {
                    ObliczZakupWiersz(obiektJPK);
                    break;
                }
                case "ZakupCtrl":
                {
                    ObliczZakupCtrl(obiektJPK);
                    break;
                }
                case "Deklaracja":
                {
                    ObliczDeklaracja(obiektJPK);
                    break;
                }
                default:
                {
                    throw new ArgumentException("Nieznana wartosc parametru: " + parametr, "parametr");
                }
            }
        }

        private void ObliczSprzedazCtrl(object obiektJPK)
        {
            // The object's DaneDodatkowe must be a JPK or null, or the cast throws. When it is
            // null, or its register is null, both totals are written as zero.
            IObiektObliczany doObliczenia = obiektJPK as IObiektObliczany;

            JPK daneDodatkowe = (JPK)doObliczenia.DaneDodatkowe;
            int ileWierszy = 0;
            decimal ilePodatku = 0M;

            if(daneDodatkowe?.Ewidencja?.SprzedazWiersz != null)
            {
                // Net output tax of one sales row: the sum of K_16 through K_34 (only the columns
                // listed here) minus K_35 and K_36. A column whose Specified flag is false counts
                // as zero even if its value field holds a number.
                decimal odPodatku(JPKEwidencjaSprzedazWiersz s)
                {
                    return  (s.K_16Specified ? s.K_16 : 0M) +  
                            (s.K_18Specified ? s.K_18 : 0M) + 
                            (s.K_20Specified ? s.K_20 : 0M) +
                            (s.K_24Specified ? s.K_24 : 0M) + 
                            (s.K_26Specified ? s.K_26 : 0M) + 
                            (s.K_28Specified ? s.K_28 : 0M) +
                            (s.K_30Specified ? s.K_30 : 0M) + 
                            (s.K_32Specified ? s.K_32 : 0M) + 
                            (s.K_33Specified ? s.K_33 : 0M) + 
                            (s.K_34Specified ? s.K_34 : 0M) -
                            (s.K_35Specified ? s.K_35 : 0M) - 
                            (s.K_36Specified ? s.K_36 : 0M);
                }

                // Rows whose document type is FP are left out of the tax sum. A row with no
                // document type set is still included.
                IEnumerable<decimal> wartosciDoSumowania = daneDodatkowe.Ewidencja.SprzedazWiersz
                    .Where(s => !s.TypDokumentuSpecified || s.TypDokumentu != TDowoduSprzedazy.FP)
                    .Select(odPodatku);

                // The row count uses the whole array, FP rows included. For example, 3 rows, one
                // of them FP, with taxes 23, 46 and 10, give LiczbaWierszySprzedazy 3 and
                // PodatekNalezny 33.
                ileWierszy = daneDodatkowe.Ewidencja.SprzedazWiersz.Length;
                ilePodatku = wartosciDoSumowania.Sum();
            }

            doObliczenia.UstawWartoscObliczona("LiczbaWierszySprzedazy", ileWierszy);
            doObliczenia.UstawWartoscObliczona("PodatekNalezny", ilePodatku);
        }

        private void ObliczSprzedazWiersz(object obiektJPK)
        {
            // When the object is not a sequence of calculable rows, the step silently does
            // nothing. One calculator instance handles every row in turn.
            IEnumerable<IObiektObliczany> lisciasto = obiektJPK as IEnumerable<IObiektObliczany>;
            if(lisciasto != null)
            {
                SprzedazWierszOblicz kalkulator = new SprzedazWierszOblicz();
                foreach(IObiektObliczany doObliczenia in lisciasto)
                {
                    kalkulator.Oblicz(doObliczenia);
                }
            }
        }

        private void ObliczZakupCtrl(object obiektJPK)
        {
            IObiektObliczany doObliczenia = obiektJPK as IObiektObliczany;
            JPK daneDodatkowe = (JPK)doObliczenia.DaneDodatkowe;
            int ileWierszy = 0;
            decimal ilePodatku = 0M;

            if(daneDodatkowe?.Ewidencja?.ZakupWiersz != null)
            {
                // Input tax of one purchase row, made of K_41, K_43, K_44, K_45, K_46 and K_47.
                // Columns whose Specified flag is false count as zero. For example, K_41 = 23 and
                // K_43 = 5 give 28.
                decimal odPodatku(JPKEwidencjaZakupWiersz z)
                {
                    return (z.K_41Specified ? z.K_41 : 0M) + 
                            (z.K_43Specified ? z.K_43 : 0M) +
                            (z.K_44Specified ? z.K_44 : 0M) +
                            (z.K_45Specified ? z.K_45 : 0M) +
                            (z.K_46Specified ? z.K_46 : 0M) +
                            (z.K_47Specified ? z.K_47 : 0M);
                }

                IEnumerable<decimal> wartosciDoSumowania = daneDodatkowe.Ewidencja.ZakupWiersz.Select(odPodatku);
                // Count and Sum each enumerate the projection, so the count is the length of the
                // purchase array.
                ileWierszy = wartosciDoSumowania.Count();
                ilePodatku = wartosciDoSumowania.Sum();
            }

            doObliczenia.UstawWartoscObliczona("LiczbaWierszyZakupow", ileWierszy);
            doObliczenia.UstawWartoscObliczona("PodatekNaliczony", ilePodatku);
        }

        private void ObliczZakupWiersz(object obiektJPK)
        {
            IEnumerable<IObiektObliczany> lisciasto = obiektJPK as IEnumerable<IObiektObliczany>;
            if(lisciasto != null)
            {
                ZakupWierszOblicz kalkulator = new ZakupWierszOblicz();
                foreach(IObiektObliczany doObliczenia in lisciasto)
                {
                    kalkulator.Oblicz(doObliczenia);
                }
            }
        }

        private void ObliczDeklaracja(object obiektJPK)
        {
            IObiektObliczany doObliczenia = obiektJPK as IObiektObliczany;
            JPK daneDodatkowe = (JPK)doObliczenia.DaneDodatkowe;

            decimal? P_10 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_10");
            decimal? P_11 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_11");
            decimal? P_12 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_12");
            decimal? P_13 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_13");
            decimal? P_14 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_14");
            decimal? P_15 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_15");
            decimal? P_16 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_16");
            decimal? P_17 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_17");
            decimal? P_18 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_18");
            decimal? P_19 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_19");
            decimal? P_20 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_20");
            decimal? P_21 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_21");
            decimal? P_22 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_22");
            decimal? P_23 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_23");
            decimal? P_24 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_24");
            decimal? P_25 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_25");
            decimal? P_26 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_26");
            decimal? P_27 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_27");
            decimal? P_28 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_28");
            decimal? P_29 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_29");
            decimal? P_30 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_30");
            decimal? P_31 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_31");
            decimal? P_32 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_32");
            decimal? P_33 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_33");
            decimal? P_34 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_34");
            decimal? P_35 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_35");
            decimal? P_36 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_36");
            decimal? P_37 = null;
            // P_37 stays null only when every listed input is null. Otherwise missing inputs count
            // as zero; for example, P_10 = 100 and P_13 = 200 give 300.
            if(P_10 != null || P_11 != null || P_13 != null || P_15 != null || P_17 != null || P_19 != null || P_21 != null || P_22 != null || P_23 != null || P_25 != null || P_27 != null || P_29 != null || P_31 != null)
            {
                P_37 = (P_10 ?? 0M) + (P_11 ?? 0M) + (P_13 ?? 0M) + (P_15 ?? 0M) + (P_17 ?? 0M) + (P_19 ?? 0M) +
                        (P_21 ?? 0M) + (P_22 ?? 0M) + (P_23 ?? 0M) + (P_25 ?? 0M) + (P_27 ?? 0M) + (P_29 ?? 0M) +
                        (P_31 ?? 0M);
            }
            // Writing P_37 and reading it back means the figures below work from the value the
            // object returns for P_37.
            doObliczenia.UstawWartoscObliczona("P_37", P_37);
            P_37 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_37");

            // Unlike P_37 and P_48, P_38 starts at zero, so it is written as 0 even when none of
            // its inputs are present. P_35 and P_36 are subtracted; for example, P_16 = 23 and
            // P_35 = 5 give 18.
            decimal? P_38 = 0M;
            if(P_16 != null || P_18 != null || P_20 != null || P_24 != null || P_26 != null || P_28 != null 
                || P_30 != null || P_32 != null || P_33 != null|| P_34 != null || P_35 != null || P_36 != null)
            {
                P_38 = (P_16 ?? 0M) + (P_18 ?? 0M) + (P_20 ?? 0M) + (P_24 ?? 0M) + (P_26 ?? 0M) + (P_28 ?? 0M) +
                        (P_30 ?? 0M) + (P_32 ?? 0M) + (P_33 ?? 0M) + (P_34 ?? 0M) - (P_35 ?? 0M) - (P_36 ?? 0M);
            }
            doObliczenia.UstawWartoscObliczona("P_38", P_38);
            P_38 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_38");

            // P_39 and P_40 are only read here, never computed.
            decimal? P_39 = null;
            P_39 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_39");

            decimal? P_40 = null;
            P_40 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_40");   

            decimal? P_41 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_41");
            decimal? P_42 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_42");
            decimal? P_43 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_43");
            decimal? P_44 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_44");
            decimal? P_45 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_45");
            decimal? P_46 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_46");
            decimal? P_47 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_47");
            decimal? P_48 = null;
            // P_48 stays null when all its listed inputs are null. Otherwise it sums P_39, P_41
            // and P_43 to P_47, with missing ones as zero.
            if(P_39 != null || P_41 != null || P_43 != null || P_44 != null || P_45 != null || P_46 != null || P_47 != null)
            {
                P_48 = (P_39 ?? 0M) + (P_41 ?? 0M) + (P_43 ?? 0M) + (P_44 ?? 0M) + (P_45 ?? 0M) + (P_46 ?? 0M) + (P_47 ?? 0M);
            }
            doObliczenia.UstawWartoscObliczona("P_48", P_48);
            P_48 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_48");

            decimal? P_49 = null; 
            P_49 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_49");
            if(P_38 != null || P_48 != null || P_49 != null)
            {
                // P_49 may not exceed the tax due after deductions, with a floor of zero. For
                // example, P_38 = 1000, P_48 = 300 and P_49 = 900 cap P_49 at 700. If P_48 exceeds
                // P_38 the cap is 0.
                decimal maksymalnaKwota = Math.Max(0M, (P_38 ?? 0M) - (P_48 ?? 0M));
                if((P_49 ?? 0M) > maksymalnaKwota)
                {
                    P_49 = maksymalnaKwota;
                    doObliczenia.UstawWartoscObliczona("P_49", P_49);
                    P_49 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_49");
                }
            }
 

            decimal? P_50 = null;
            P_50 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_50");
            if(P_50 != null || P_38 != null || P_48 != null || P_49 != null)
            {
                // The cap for P_50 also subtracts the already capped P_49. For example, 1000 - 300
                // - 700 = 0, so a P_50 of 50 becomes 0. If P_50 is null, the lifted comparison is
                // false and nothing is written.
                decimal maksymalnaKwota = Math.Max(0M, (P_38 ?? 0M) - (P_48 ?? 0M) - (P_49 ?? 0M));   
                if(P_50 > maksymalnaKwota)
                {
                    P_50 = maksymalnaKwota;
                    doObliczenia.UstawWartoscObliczona("P_50", P_50);
                    P_50 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_50");
                }
            }

            decimal? P_51 = null;
            P_51 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_51");

            // P_51 is written whenever it or P_38 or P_48 has a value. Because P_38 is never null
            // after its step, this branch always runs.
            if(P_51 != null || P_38 != null || P_48 != null)
            {
                // Nothing to refund
                if(((P_38 ?? 0M) - (P_48 ?? 0M)) > 0M)
                {
                    // For example, P_38 = 1000, P_48 = 300, P_49 = 200 and P_50 = 100 give P_51 =
                    // 400.
                    P_51 = (P_38 ?? 0M) - (P_48 ?? 0M) - (P_49 ?? 0M) - (P_50 ?? 0M);
                    doObliczenia.UstawWartoscObliczona("P_51", P_51);
                    P_51 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_51");
                }
                else
                {
                    // When deductions meet or exceed the tax due, P_51 is forced to 0 whatever was
                    // entered.
                    P_51 = 0M;
                    doObliczenia.UstawWartoscObliczona("P_51", P_51);
                    P_51 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_51");
                }
            }

            decimal? P_52 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_52");

            decimal? P_53 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_53");
            if(P_53 != null || P_51 != null || P_49 != null || P_38 != null || P_48 != null || P_50 != null || P_42 != null)
            {
                // A positive P_51 means tax is payable, so P_53 is zeroed. The other branches run
                // only when P_51 is zero, negative or null.
                if(P_51 != null && P_51 > 0M)
                {
                    P_53 = 0M;
                    doObliczenia.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_53");
                }
                // to refund
                else if(((P_48 ?? 0M) + (P_49 ?? 0M) + (P_50 ?? 0M) + (P_52 ?? 0M) - (P_38 ?? 0M)) > 0M)
                {
                    // The surplus of deductions over tax due. For example, P_38 = 500, P_48 = 800
                    // and P_52 = 100, with P_49 and P_50 empty, give 400.
                    P_53 = ((P_48 ?? 0M) - (P_38 ?? 0M)) + (P_49 ?? 0M) + (P_50 ?? 0M) + (P_52 ?? 0M);
                    doObliczenia.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_53");
                }
                else
                {
                    P_53 = 0M;
                    doObliczenia.UstawWartoscObliczona("P_53", P_53);
                    P_53 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_53");
                }
            }

            decimal? P_54 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_54"); 
            decimal? P_62 = null;
            // P_62 is left null when P_53 is null, and is never negative. For example, P_53 = 400
            // and P_54 = 150 give 250, while P_54 = 500 gives 0.
            if(P_53 != null)
            {
                P_62 = Math.Max(0M, (P_53 ?? 0M) - (P_54 ?? 0M));
            }
            doObliczenia.UstawWartoscObliczona("P_62", P_62);
            P_62 = (decimal?)doObliczenia.DajWartoscObowiazujaca("P_62");
        }
    }
}
