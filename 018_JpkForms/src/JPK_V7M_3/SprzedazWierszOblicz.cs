/*
 * Supplies the create, remove, calculate and field-access hooks for one sales row of the JPK_V7M
 * register, working on the `JPK.Ewidencja.SprzedazWiersz` array that all four methods share.
 * `StworzNowy` and `Usun` grow or shrink that array by building a new one, so any caller holding
 * the old array reference keeps seeing the old rows. `Oblicz` fills the tax amounts K_16, K_18 and
 * K_20 from their bases and renumbers the row from its array position. `DajWartosc` and
 * `UstawWartosc` map composite display fields (GTU, Procedury, payment dates, KSeF marks) onto the
 * row's many flag, `Specified` and choice properties, and return false for any other name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7M_3
{
    /// <summary>
    /// Implements both the object lifecycle/calculation interface and the named-value get/set
    /// interface for `JPKEwidencjaSprzedazWiersz` rows.
    /// </summary>
    public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
    {
        /// <summary>
        /// `daneDodatkowe` must be a non-null `JPK`. Missing `Ewidencja` or `SprzedazWiersz` are
        /// created first, so the first row can be added to an empty document.
        /// </summary>
        public object StworzNowy(object daneDodatkowe)
        {
            JPK jpk = (JPK)daneDodatkowe;

            if (jpk.Ewidencja == null)
            {
                jpk.Ewidencja = new JPKEwidencja();
            }

            if (jpk.Ewidencja.SprzedazWiersz == null)
            {
                jpk.Ewidencja.SprzedazWiersz = new JPKEwidencjaSprzedazWiersz[0];
            }

            // powiększ ewidencję o 1 element
            JPKEwidencjaSprzedazWiersz[] wiersze = jpk.Ewidencja.SprzedazWiersz;
            // `Array.Resize` copies into a new array, so it has to be stored back into
            // `SprzedazWiersz` on the next line.
            Array.Resize(ref wiersze, wiersze.Length + 1);
            jpk.Ewidencja.SprzedazWiersz = wiersze;
            // The new row takes the new array length as its number, e.g. 3 existing rows give
            // LpSprzedazy "4", and is put in the last slot.
            JPKEwidencjaSprzedazWiersz newObj = new JPKEwidencjaSprzedazWiersz();
            // ustaw istotne atrybuty
            newObj.LpSprzedazy = jpk.Ewidencja.SprzedazWiersz.Length.ToString(CultureInfo.InvariantCulture);
            newObj.DataWystawienia = DateTime.Today;
            jpk.Ewidencja.SprzedazWiersz[jpk.Ewidencja.SprzedazWiersz.Length - 1] = newObj;
            return newObj;
        }

        /// <summary>
        /// Removes `obiekt` from the sales rows; a null `JPK` or a missing register throws, while
        /// an object not found in the array leaves it unchanged.
        /// </summary>
        public void Usun(object obiekt, object daneDodatkowe)
        {
            JPK jpk = (JPK)daneDodatkowe;

            if (jpk == null || jpk.Ewidencja == null || jpk.Ewidencja.SprzedazWiersz == null)
            {
                throw new InvalidOperationException();
            }

            // usuwanie obiektu
            int indexToRemove = Array.IndexOf(jpk.Ewidencja.SprzedazWiersz, obiekt);
            // The two copies skip the removed slot, e.g. length 4, index 1: a new length-3 array
            // gets element 0, then elements 2 and 3 at positions 1 and 2. Only the first match is
            // removed.
            if (indexToRemove >= 0)
            {
                var newArray = new JPKEwidencjaSprzedazWiersz[jpk.Ewidencja.SprzedazWiersz.Length - 1];
                Array.Copy(jpk.Ewidencja.SprzedazWiersz, newArray, indexToRemove);
                Array.Copy(jpk.Ewidencja.SprzedazWiersz, indexToRemove + 1, newArray, indexToRemove, newArray.Length - indexToRemove);
                jpk.Ewidencja.SprzedazWiersz = newArray;
            }
        }

        /// <summary>
        /// Each tax amount is its base times the rate, rounded to 2 places by `Math2.Round`; a
        /// missing base gives null, since a nullable decimal times a rate stays null.
        /// </summary>
        public void Oblicz(IObiektObliczany obiekt)
        {
            decimal? koty;

            // K_16 =  K_15 * 0,05 
            koty = (decimal?)obiekt.DajWartoscObowiazujaca("K_15") * 0.05M;
            koty = Forms.Common.Math2.Round(koty, 2);
            obiekt.UstawWartoscObliczona("K_16", koty);

            // K_18 =  K_17 * 0,08 
            koty = (decimal?)obiekt.DajWartoscObowiazujaca("K_16");
            koty = (decimal?)obiekt.DajWartoscObowiazujaca("K_17") * 0.08M;
            koty = Forms.Common.Math2.Round(koty, 2);
            obiekt.UstawWartoscObliczona("K_18", koty);

            // K_20 = K_19 * 0,23
            koty = (decimal?)obiekt.DajWartoscObowiazujaca("K_18");
            // e.g. K_19 = 200.00 gives 46.00 in K_20.
            koty = (decimal?)obiekt.DajWartoscObowiazujaca("K_19") * 0.23M;
            koty = Forms.Common.Math2.Round(koty, 2);
            obiekt.UstawWartoscObliczona("K_20", koty);

            koty = (decimal?)obiekt.DajWartoscObowiazujaca("K_20");

            // pozycja w ewidencji
            JPK jpk = (JPK)obiekt.DaneDodatkowe;

            if (jpk != null && jpk.Ewidencja != null && jpk.Ewidencja.SprzedazWiersz != null)
            {
                // Numbering follows the row's current array position, so rows are renumbered after
                // `Usun`. e.g. index 2 gives 3, while a row not found (-1) gets 1 through
                // `Math.Max`.
                int index = Array.IndexOf(jpk.Ewidencja.SprzedazWiersz, obiekt.Obiekt);
                obiekt.UstawWartoscObliczona("LpSprzedazy", Math.Max(1, index + 1));
            }
        }

        /// <summary>
        /// Returns true with a value for the composite names handled here, and false with null for
        /// any other name.
        /// </summary>
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
        {
            JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;

            // A flag counts only when both its `Specified` flag is set and its value is 1. e.g.
            // GTU_01 and GTU_05 give "GTU_01, GTU_05", and none gives null.
            if (nazwa == "GTU")
            {
                var lista = new List<string>();

                if (w.GTU_01Specified && w.GTU_01 == 1) { lista.Add("GTU_01"); }
                if (w.GTU_02Specified && w.GTU_02 == 1) { lista.Add("GTU_02"); }
                if (w.GTU_03Specified && w.GTU_03 == 1) { lista.Add("GTU_03"); }
                if (w.GTU_04Specified && w.GTU_04 == 1) { lista.Add("GTU_04"); }
                if (w.GTU_05Specified && w.GTU_05 == 1) { lista.Add("GTU_05"); }
                if (w.GTU_06Specified && w.GTU_06 == 1) { lista.Add("GTU_06"); }
                if (w.GTU_07Specified && w.GTU_07 == 1) { lista.Add("GTU_07"); }
                if (w.GTU_08Specified && w.GTU_08 == 1) { lista.Add("GTU_08"); }
                if (w.GTU_09Specified && w.GTU_09 == 1) { lista.Add("GTU_09"); }
                if (w.GTU_10Specified && w.GTU_10 == 1) { lista.Add("GTU_10"); }
                if (w.GTU_11Specified && w.GTU_11 == 1) { lista.Add("GTU_11"); }
                if (w.GTU_12Specified && w.GTU_12 == 1) { lista.Add("GTU_12"); }
                if (w.GTU_13Specified && w.GTU_13 == 1) { lista.Add("GTU_13"); }

                wartosc = lista.Count > 0 ? String.Join(", ", lista.ToArray()) : null;
                return true;
            }
            else if (nazwa == "Procedury")
            {
                var lista = new List<string>();

                if (w.WSTO_EESpecified && w.WSTO_EE == 1) { lista.Add("WSTO_EE"); }
                if (w.IEDSpecified && w.IED == 1) { lista.Add("IED"); }
                if (w.TPSpecified && w.TP == 1) { lista.Add("TP"); }
                if (w.TT_WNTSpecified && w.TT_WNT == 1) { lista.Add("TT_WNT"); }
                if (w.TT_DSpecified && w.TT_D == 1) { lista.Add("TT_D"); }
                if (w.MR_TSpecified && w.MR_T == 1) { lista.Add("MR_T"); }
                if (w.MR_UZSpecified && w.MR_UZ == 1) { lista.Add("MR_UZ"); }
                if (w.I_42Specified && w.I_42 == 1) { lista.Add("I_42"); }
                if (w.I_63Specified && w.I_63 == 1) { lista.Add("I_63"); }
                if (w.B_SPVSpecified && w.B_SPV == 1) { lista.Add("B_SPV"); }
                if (w.B_SPV_DOSTAWASpecified && w.B_SPV_DOSTAWA == 1) { lista.Add("B_SPV_DOSTAWA"); }
                if (w.B_MPV_PROWIZJASpecified && w.B_MPV_PROWIZJA == 1) { lista.Add("B_MPV_PROWIZJA"); }

                wartosc = lista.Count > 0 ? String.Join(", ", lista.ToArray()) : null;
                return true;
            }
            else if (nazwa == "TerminPlatnosci")
            {
                // TerminPlatnosci and DataZaplaty share the single choice slot `Item1`, so only
                // the name currently stored in `Item1ElementName` returns a date.
                if (w.Item1Specified && 
                    w.Item1ElementName == Item1ChoiceType.TerminPlatnosci)
                {
                    wartosc = w.Item1;
                }
                else
                {
                    wartosc = null;
                }
                return true;
            }
            else if (nazwa == "DataZaplaty")
            {
                if (w.Item1Specified &&
                    w.Item1ElementName == Item1ChoiceType.DataZaplaty)
                {
                    wartosc = w.Item1;
                }
                else
                {
                    wartosc = null;
                }
                return true;
            }
            else if (nazwa == "NrKsef")
            {
                // `Item` holds either the KSeF number string or, for the other choice names, a
                // marker value, so the number is returned only when the choice is NrKSeF.
                wartosc = w.ItemElementName == ItemChoiceType1.NrKSeF ? w.Item as string : null;
                return true;
            }
            else if (nazwa == "OznaczeniaKsef")
            {
                // Returns the enum name of the chosen marker, or null when the row carries a KSeF
                // number instead.
                wartosc = w.ItemElementName != ItemChoiceType1.NrKSeF ? w.ItemElementName.ToString() : null;
                return true;
            }
            else
            {
                wartosc = null;
                return false;
            }
        }

        /// <summary>
        /// Mirrors `DajWartosc`; returns true for the handled names even when the value is ignored,
        /// and false for any other name.
        /// </summary>
        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
        {
            if (nazwa == "NrKsef")
            {
                JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;
                // A null or empty number leaves `Item` and `ItemElementName` as they were.
                if (!String.IsNullOrEmpty(wartosc != null ? wartosc.ToString() : null))
                {
                    w.ItemElementName = ItemChoiceType1.NrKSeF;
                    w.Item = wartosc.ToString();
                }
                return true;
            }
            else if (nazwa == "OznaczeniaKsef")
            {
                JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;
                var stringWartosc = wartosc != null ? wartosc.ToString() : null;
                // Only strings equal to an `ItemChoiceType1` member name are applied; `Item` is
                // then set to `(sbyte)1` as the marker value.
                if (stringWartosc != null && Enum.GetNames(typeof(ItemChoiceType1)).Contains(stringWartosc))
                {
                    w.ItemElementName = (ItemChoiceType1)Enum.Parse(typeof(ItemChoiceType1), wartosc.ToString());
                    w.Item = (sbyte)1;
                }
                return true;
            }
            else if (nazwa == "GTU")
            {
                JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Splits on commas and spaces with empties removed, so the "GTU_01, GTU_05" form
                // produced by `DajWartosc` parses back to two codes; a non-string or null value
                // gives an empty list.
                var lista = (wartosc as string)?.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];

                // Each listed code sets the value to 1 and marks it specified. Every code not
                // listed only has `Specified` cleared, so the set replaces the previous one.
                if (lista != null && lista.Contains("GTU_01")) { w.GTU_01 = 1; w.GTU_01Specified = true; } else { w.GTU_01Specified = false; }
                if (lista != null && lista.Contains("GTU_02")) { w.GTU_02 = 1; w.GTU_02Specified = true; } else { w.GTU_02Specified = false; }
                if (lista != null && lista.Contains("GTU_03")) { w.GTU_03 = 1; w.GTU_03Specified = true; } else { w.GTU_03Specified = false; }
                if (lista != null && lista.Contains("GTU_04")) { w.GTU_04 = 1; w.GTU_04Specified = true; } else { w.GTU_04Specified = false; }
                if (lista != null && lista.Contains("GTU_05")) { w.GTU_05 = 1; w.GTU_05Specified = true; } else { w.GTU_05Specified = false; }
                if (lista != null && lista.Contains("GTU_06")) { w.GTU_06 = 1; w.GTU_06Specified = true; } else { w.GTU_06Specified = false; }
                if (lista != null && lista.Contains("GTU_07")) { w.GTU_07 = 1; w.GTU_07Specified = true; } else { w.GTU_07Specified = false; }
                if (lista != null && lista.Contains("GTU_08")) { w.GTU_08 = 1; w.GTU_08Specified = true; } else { w.GTU_08Specified = false; }
                if (lista != null && lista.Contains("GTU_09")) { w.GTU_09 = 1; w.GTU_09Specified = true; } else { w.GTU_09Specified = false; }
                if (lista != null && lista.Contains("GTU_10")) { w.GTU_10 = 1; w.GTU_10Specified = true; } else { w.GTU_10Specified = false; }
                if (lista != null && lista.Contains("GTU_11")) { w.GTU_11 = 1; w.GTU_11Specified = true; } else { w.GTU_11Specified = false; }
                if (lista != null && lista.Contains("GTU_12")) { w.GTU_12 = 1; w.GTU_12Specified = true; } else { w.GTU_12Specified = false; }
                if (lista != null && lista.Contains("GTU_13")) { w.GTU_13 = 1; w.GTU_13Specified = true; } else { w.GTU_13Specified = false; }

                return true;
            }
            else if (nazwa == "Procedury")
            {
                JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Same parsing as GTU; matching is exact and case-sensitive.
                var lista = (wartosc as string)?.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];

                if (lista != null && lista.Contains("WSTO_EE")) { w.WSTO_EE = 1; w.WSTO_EESpecified = true; } else { w.WSTO_EESpecified = false; }
                if (lista != null && lista.Contains("IED")) { w.IED = 1; w.IEDSpecified = true; } else { w.IEDSpecified = false; }
                if (lista != null && lista.Contains("TP")) { w.TP = 1; w.TPSpecified = true; } else { w.TPSpecified = false; }
                if (lista != null && lista.Contains("TT_WNT")) { w.TT_WNT = 1; w.TT_WNTSpecified = true; } else { w.TT_WNTSpecified = false; }
                if (lista != null && lista.Contains("TT_D")) { w.TT_D = 1; w.TT_DSpecified = true; } else { w.TT_DSpecified = false; }
                if (lista != null && lista.Contains("MR_T")) { w.MR_T = 1; w.MR_TSpecified = true; } else { w.MR_TSpecified = false; }
                if (lista != null && lista.Contains("MR_UZ")) { w.MR_UZ = 1; w.MR_UZSpecified = true; } else { w.MR_UZSpecified = false; }
                if (lista != null && lista.Contains("I_42")) { w.I_42 = 1; w.I_42Specified = true; } else { w.I_42Specified = false; }
                if (lista != null && lista.Contains("I_63")) { w.I_63 = 1; w.I_63Specified = true; } else { w.I_63Specified = false; }
                if (lista != null && lista.Contains("B_SPV")) { w.B_SPV = 1; w.B_SPVSpecified = true; } else { w.B_SPVSpecified = false; }
                if (lista != null && lista.Contains("B_SPV_DOSTAWA")) { w.B_SPV_DOSTAWA = 1; w.B_SPV_DOSTAWASpecified = true; } else { w.B_SPV_DOSTAWASpecified = false; }
                if (lista != null && lista.Contains("B_MPV_PROWIZJA")) { w.B_MPV_PROWIZJA = 1; w.B_MPV_PROWIZJASpecified = true; } else { w.B_MPV_PROWIZJASpecified = false; }

                return true;
            }
            else if (nazwa == "TerminPlatnosci")
            {
                JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Null clears `Item1` only while it holds TerminPlatnosci, so clearing one date
                // never removes a DataZaplaty stored in the shared slot.
                if (wartosc == null)
                {
                    if (w.Item1Specified &&
                        w.Item1ElementName == Item1ChoiceType.TerminPlatnosci)
                    {
                        w.Item1Specified = false;
                    }
                }
                else
                {
                    // Setting a date takes over the shared slot and replaces any DataZaplaty. A
                    // non-`DateTime` value throws at the cast.
                    w.Item1Specified = true;
                    w.Item1ElementName = Item1ChoiceType.TerminPlatnosci;
                    w.Item1 = (DateTime)wartosc;
                }

                return true;
            }
            else if (nazwa == "DataZaplaty")
            {
                JPKEwidencjaSprzedazWiersz w = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Same shared-slot rule as TerminPlatnosci, with the two choice names swapped.
                if (wartosc == null)
                {
                    if (w.Item1Specified &&
                        w.Item1ElementName == Item1ChoiceType.DataZaplaty)
                    {
                        w.Item1Specified = false;
                    }
                }
                else
                {
                    w.Item1Specified = true;
                    w.Item1ElementName = Item1ChoiceType.DataZaplaty;
                    w.Item1 = (DateTime)wartosc;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
