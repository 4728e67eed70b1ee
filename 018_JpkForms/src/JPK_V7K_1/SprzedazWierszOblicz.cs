/*
 * Maintains the sales rows of a JPK document as they are added, deleted and edited. StworzNowy and
 * Usun take the owning JPK as their extra argument and replace the Ewidencja.SprzedazWiersz array
 * with a longer or shorter copy. Oblicz computes K_16, K_18 and K_20 from the net amounts K_15,
 * K_17 and K_19 at 5, 8 and 23 percent. It also renumbers LpSprzedazy from the row's position in
 * that array. DajWartosc and UstawWartosc turn the row's flag fields into one comma-separated text
 * under the names "GTU" and "Procedury", and back again; for any other name they return false.
 */
namespace Jpk.Forms.JPK_V7K_1
{
    using System.Linq;
    using Jpk.Forms.Common;
    
    
    /// <summary>
    /// Operacje na dokumentach tabeli Sprzedaż (SprzedazWiersz).
    /// </summary>
    public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
    {
        
        /// <summary>
        /// Utworzenie nowego wiersza.
        /// </summary>
        public object StworzNowy(object daneDodatkowe)
        {
            // The extra argument must be the owning JPK. Another type throws InvalidCastException,
            // and null fails with NullReferenceException on the Ewidencja access below.
            var doc = (JPK)daneDodatkowe;
            // Stwórz nowy wiersz.
            if (doc.Ewidencja == null)
            {
                // The register and its array are created on demand, so the first row can be added
                // to a document that has neither yet.
                doc.Ewidencja = new JPKEwidencja();
            }

            if (doc.Ewidencja.SprzedazWiersz == null)
            {
                doc.Ewidencja.SprzedazWiersz = new JPKEwidencjaSprzedazWiersz[] { };
            }

            var tablica = doc.Ewidencja.SprzedazWiersz;
            // Array.Resize allocates a new array and copies the rows into it, so the result must
            // be written back to the document. Without that, the document would keep the old,
            // shorter array.
            System.Array.Resize(ref tablica, tablica.Length + 1);
            doc.Ewidencja.SprzedazWiersz = tablica;
            
            // The row number is the new length. With 3 existing rows the array grows to 4, and
            // LpSprzedazy becomes "4". InvariantCulture keeps the digits the same in every
            // culture.
            var nowyObiekt = new JPKEwidencjaSprzedazWiersz
            {
                LpSprzedazy = tablica.Length.ToString(System.Globalization.CultureInfo.InvariantCulture),
                DataWystawienia = System.DateTime.Today
            };

            // After Resize the last slot is null; it receives the new row, which is also returned
            // to the caller.
            tablica[tablica.Length - 1] = nowyObiekt;
            return nowyObiekt;
        }

        /// <summary>
        /// Usunięcie wiersza.
        /// </summary>
        public void Usun(object obiekt, object daneDodatkowe)
        {
            // Unlike StworzNowy, this method does not create missing parts: a null document,
            // register or array raises InvalidOperationException.
            var doc = (JPK)daneDodatkowe;
            if (doc == null || doc.Ewidencja == null || doc.Ewidencja.SprzedazWiersz == null)
            {
                throw new System.InvalidOperationException();
            }

            // A row not found gives -1, and the array is then left untouched.
            var index = System.Array.IndexOf(doc.Ewidencja.SprzedazWiersz, obiekt);

            if (index >= 0)
            {
                // Example: removing index 1 from 4 rows creates a 3-slot array. The first copy
                // takes row 0, and the second copies rows 2 and 3 into slots 1 and 2 (count 3 - 1
                // = 2). The remaining rows keep their stored LpSprzedazy until Oblicz renumbers
                // them.
                var temp = new JPKEwidencjaSprzedazWiersz[doc.Ewidencja.SprzedazWiersz.Length - 1];
                System.Array.Copy(doc.Ewidencja.SprzedazWiersz, temp, index);
                System.Array.Copy(doc.Ewidencja.SprzedazWiersz, index + 1, temp, index, temp.Length - index);
                doc.Ewidencja.SprzedazWiersz = temp;
            }
        }
    
        /// <summary>
        /// Obliczanie wartości formuł walutowych.
        /// </summary>
        public void Oblicz(IObiektObliczany obiekt)
        {
            // Uzupełnienie pól
            {
                // Dividing two decimals gives exactly 0.05. A null K_15 passes null to Math2.Round
                // instead of zero, so K_16 is set to null rather than 0.
                const decimal wartSzablonowa_K16 = ((decimal)5) / ((decimal)100);
                // Wartość obliczona dla K_16 = 'K_15 * 0.05'
                var wartosc = (decimal?)obiekt.DajWartoscObowiazujaca("K_15");
                obiekt.UstawWartoscObliczona("K_16", Math2.Round(((wartosc == null) ? (decimal?)null : (wartosc.GetValueOrDefault() * wartSzablonowa_K16)), 2));
				var wartObliczona_K16 = (decimal?)obiekt.DajWartoscObowiazujaca("K_16");
		    }
            // Uzupełnienie pól
            {
                // Same pattern at 8 percent: the K_18 value is K_17 times 0.08, rounded to two
                // decimals, and null when K_17 is null.
                const decimal wartSzablonowa_K18 = ((decimal)8) / ((decimal)100);
                // Wartość obliczona dla K_18 = 'K_17 * 0.08'
                var wartosc = (decimal?)obiekt.DajWartoscObowiazujaca("K_17");
                obiekt.UstawWartoscObliczona("K_18", Math2.Round(((wartosc == null) ? (decimal?)null : (wartosc.GetValueOrDefault() * wartSzablonowa_K18)), 2));
				var wartObliczona_K18 = (decimal?)obiekt.DajWartoscObowiazujaca("K_18");
		    }
            // Uzupełnienie pól
            {
                // Same pattern at 23 percent: the K_20 value is K_19 times 0.23, rounded to two
                // decimals. For example, K_19 = 100 gives 23.00.
                const decimal wartSzablonowa_K20 = ((decimal)23) / ((decimal)100);
                // Wartość obliczona dla K_20 = 'K_19 * 0.23'
                var wartosc = (decimal?)obiekt.DajWartoscObowiazujaca("K_19");
                obiekt.UstawWartoscObliczona("K_20", Math2.Round(((wartosc == null) ? (decimal?)null : (wartosc.GetValueOrDefault() * wartSzablonowa_K20)), 2));
				var wartObliczona_K20 = (decimal?)obiekt.DajWartoscObowiazujaca("K_20");
		    }
            // LpSprzedazy - Formuła
            {
                // The extra data must be the owning JPK. Without it the row number is not
                // recomputed.
                var doc = (JPK)obiekt.DaneDodatkowe;
                if (doc != null)
                {
                    if (doc?.Ewidencja?.SprzedazWiersz != null)
                    {
                        // The number is the row's position plus one, so index 2 gives 3. A row
                        // missing from the array gives -1, which Math.Max raises to 1. The value
                        // is passed as an int.
                        var index = System.Array.IndexOf(doc.Ewidencja.SprzedazWiersz, obiekt.Obiekt);
                        obiekt.UstawWartoscObliczona("LpSprzedazy", System.Math.Max(1, index + 1));
                    }
                }
            }            
        }

        /// <summary>
        /// Pobranie wartości zdefiniowanej w deskryptorze WartoscDeskryptor.
        /// </summary>
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
        {
            // The row must be a sales row, or the cast throws. A flag is listed only when it is
            // both specified and equal to 1. Flags appear in the fixed order GTU_01 to GTU_13, so
            // GTU_10 and GTU_02 set gives "GTU_02, GTU_10".
            if (nazwa == "GTU")
            {
                // Konwersja do właściwego typu obiektu (pole nie-null).
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Formuła edytora
                var wynik = new System.Collections.Generic.List<string>();

                if (wiersz.GTU_01Specified && wiersz.GTU_01 == 1)
                    wynik.Add("GTU_01");
                if (wiersz.GTU_02Specified && wiersz.GTU_02 == 1)
                    wynik.Add("GTU_02");
                if (wiersz.GTU_03Specified && wiersz.GTU_03 == 1)
                    wynik.Add("GTU_03");
                if (wiersz.GTU_04Specified && wiersz.GTU_04 == 1)
                    wynik.Add("GTU_04");
                if (wiersz.GTU_05Specified && wiersz.GTU_05 == 1)
                    wynik.Add("GTU_05");
                if (wiersz.GTU_06Specified && wiersz.GTU_06 == 1)
                    wynik.Add("GTU_06");
                if (wiersz.GTU_07Specified && wiersz.GTU_07 == 1)
                    wynik.Add("GTU_07");
                if (wiersz.GTU_08Specified && wiersz.GTU_08 == 1)
                    wynik.Add("GTU_08");
                if (wiersz.GTU_09Specified && wiersz.GTU_09 == 1)
                    wynik.Add("GTU_09");
                if (wiersz.GTU_10Specified && wiersz.GTU_10 == 1)
                    wynik.Add("GTU_10");
                if (wiersz.GTU_11Specified && wiersz.GTU_11 == 1)
                    wynik.Add("GTU_11");
                if (wiersz.GTU_12Specified && wiersz.GTU_12 == 1)
                    wynik.Add("GTU_12");
                if (wiersz.GTU_13Specified && wiersz.GTU_13 == 1)
                    wynik.Add("GTU_13");

                // With no flags set, the result is null rather than an empty string. The ", "
                // separator is one that UstawWartosc splits on.
                wartosc = wynik.Count > 0 ? string.Join(", ", wynik.ToArray()) : null;
                return true;
            }
            // Same scheme for procedure flags, listed in the fixed order SW through MPP.
            if (nazwa == "Procedury")
            {
                // Konwersja do właściwego typu obiektu (pole nie-null).
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Formuła edytora
                var wynik = new System.Collections.Generic.List<string>();

                if (wiersz.SWSpecified && wiersz.SW == 1)
                    wynik.Add("SW");
                if (wiersz.EESpecified && wiersz.EE == 1)
                    wynik.Add("EE");
                if (wiersz.TPSpecified && wiersz.TP == 1)
                    wynik.Add("TP");
                if (wiersz.TT_WNTSpecified && wiersz.TT_WNT == 1)
                    wynik.Add("TT_WNT");
                if (wiersz.TT_DSpecified && wiersz.TT_D == 1)
                    wynik.Add("TT_D");
                if (wiersz.MR_TSpecified && wiersz.MR_T == 1)
                    wynik.Add("MR_T");
                if (wiersz.MR_UZSpecified && wiersz.MR_UZ == 1)
                    wynik.Add("MR_UZ");
                if (wiersz.I_42Specified && wiersz.I_42 == 1)
                    wynik.Add("I_42");
                if (wiersz.I_63Specified && wiersz.I_63 == 1)
                    wynik.Add("I_63");
                if (wiersz.B_SPVSpecified && wiersz.B_SPV == 1)
                    wynik.Add("B_SPV");
                if (wiersz.B_SPV_DOSTAWASpecified && wiersz.B_SPV_DOSTAWA == 1)
                    wynik.Add("B_SPV_DOSTAWA");
                if (wiersz.B_MPV_PROWIZJASpecified && wiersz.B_MPV_PROWIZJA == 1)
                    wynik.Add("B_MPV_PROWIZJA");
                if (wiersz.MPPSpecified && wiersz.MPP == 1)
                    wynik.Add("MPP");

                wartosc = wynik.Count > 0 ? string.Join(", ", wynik.ToArray()) : null;
                return true;
            }

            // Any other name yields null and false.
            wartosc = null;
            return false;
        }

        /// <summary>
        /// Ustawienie wartości zdefiniowanej w deskryptorze WartoscDeskryptor.
        /// </summary>
        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
        {
            // The text is split on commas and spaces with empty entries dropped, so "GTU_02,
            // GTU_10" and "GTU_02,GTU_10" give the same two codes. A null or non-string value
            // gives an empty array, which clears every flag.
            if (nazwa == "GTU")
            {
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
                var wynik = (wartosc as string)?.Split(new char[] { ',', ' ' }, System.StringSplitOptions.RemoveEmptyEntries) ?? new string[] { };

                // The text fully replaces the current state. Each listed code sets its flag to 1
                // and marks it specified, and each absent code is only marked unspecified.
                // Matching is whole-token and case-sensitive, and unknown codes are ignored.
                if (wynik != null && wynik.Contains("GTU_01")) { wiersz.GTU_01 = 1; wiersz.GTU_01Specified = true; } else { wiersz.GTU_01Specified = false; }
                if (wynik != null && wynik.Contains("GTU_02")) { wiersz.GTU_02 = 1; wiersz.GTU_02Specified = true; } else { wiersz.GTU_02Specified = false; }
                if (wynik != null && wynik.Contains("GTU_03")) { wiersz.GTU_03 = 1; wiersz.GTU_03Specified = true; } else { wiersz.GTU_03Specified = false; }
                if (wynik != null && wynik.Contains("GTU_04")) { wiersz.GTU_04 = 1; wiersz.GTU_04Specified = true; } else { wiersz.GTU_04Specified = false; }
                if (wynik != null && wynik.Contains("GTU_05")) { wiersz.GTU_05 = 1; wiersz.GTU_05Specified = true; } else { wiersz.GTU_05Specified = false; }
                if (wynik != null && wynik.Contains("GTU_06")) { wiersz.GTU_06 = 1; wiersz.GTU_06Specified = true; } else { wiersz.GTU_06Specified = false; }
                if (wynik != null && wynik.Contains("GTU_07")) { wiersz.GTU_07 = 1; wiersz.GTU_07Specified = true; } else { wiersz.GTU_07Specified = false; }
                if (wynik != null && wynik.Contains("GTU_08")) { wiersz.GTU_08 = 1; wiersz.GTU_08Specified = true; } else { wiersz.GTU_08Specified = false; }
                if (wynik != null && wynik.Contains("GTU_09")) { wiersz.GTU_09 = 1; wiersz.GTU_09Specified = true; } else { wiersz.GTU_09Specified = false; }
                if (wynik != null && wynik.Contains("GTU_10")) { wiersz.GTU_10 = 1; wiersz.GTU_10Specified = true; } else { wiersz.GTU_10Specified = false; }
                if (wynik != null && wynik.Contains("GTU_11")) { wiersz.GTU_11 = 1; wiersz.GTU_11Specified = true; } else { wiersz.GTU_11Specified = false; }
                if (wynik != null && wynik.Contains("GTU_12")) { wiersz.GTU_12 = 1; wiersz.GTU_12Specified = true; } else { wiersz.GTU_12Specified = false; }
                if (wynik != null && wynik.Contains("GTU_13")) { wiersz.GTU_13 = 1; wiersz.GTU_13Specified = true; } else { wiersz.GTU_13Specified = false; }
                return true;
            }
            // Whole-token matching keeps "B_SPV" from matching inside "B_SPV_DOSTAWA". Each code
            // counts only if it appears as a separate entry.
            if (nazwa == "Procedury")
            {
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
                var wynik = (wartosc as string)?.Split(new char[] { ',', ' ' }, System.StringSplitOptions.RemoveEmptyEntries) ?? new string[] { };

                if (wynik != null && wynik.Contains("SW")) { wiersz.SW = 1; wiersz.SWSpecified = true; } else { wiersz.SWSpecified = false; }
                if (wynik != null && wynik.Contains("EE")) { wiersz.EE = 1; wiersz.EESpecified = true; } else { wiersz.EESpecified = false; }
                if (wynik != null && wynik.Contains("TP")) { wiersz.TP = 1; wiersz.TPSpecified = true; } else { wiersz.TPSpecified = false; }
                if (wynik != null && wynik.Contains("TT_WNT")) { wiersz.TT_WNT = 1; wiersz.TT_WNTSpecified = true; } else { wiersz.TT_WNTSpecified = false; }
                if (wynik != null && wynik.Contains("TT_D")) { wiersz.TT_D = 1; wiersz.TT_DSpecified = true; } else { wiersz.TT_DSpecified = false; }
                if (wynik != null && wynik.Contains("MR_T")) { wiersz.MR_T = 1; wiersz.MR_TSpecified = true; } else { wiersz.MR_TSpecified = false; }
                if (wynik != null && wynik.Contains("MR_UZ")) { wiersz.MR_UZ = 1; wiersz.MR_UZSpecified = true; } else { wiersz.MR_UZSpecified = false; }
                if (wynik != null && wynik.Contains("I_42")) { wiersz.I_42 = 1; wiersz.I_42Specified = true; } else { wiersz.I_42Specified = false; }
                if (wynik != null && wynik.Contains("I_63")) { wiersz.I_63 = 1; wiersz.I_63Specified = true; } else { wiersz.I_63Specified = false; }
                if (wynik != null && wynik.Contains("B_SPV")) { wiersz.B_SPV = 1; wiersz.B_SPVSpecified = true; } else { wiersz.B_SPVSpecified = false; }
                if (wynik != null && wynik.Contains("B_SPV_DOSTAWA")) { wiersz.B_SPV_DOSTAWA = 1; wiersz.B_SPV_DOSTAWASpecified = true; } else { wiersz.B_SPV_DOSTAWASpecified = false; }
                if (wynik != null && wynik.Contains("B_MPV_PROWIZJA")) { wiersz.B_MPV_PROWIZJA = 1; wiersz.B_MPV_PROWIZJASpecified = true; } else { wiersz.B_MPV_PROWIZJASpecified = false; }
                if (wynik != null && wynik.Contains("MPP")) { wiersz.MPP = 1; wiersz.MPPSpecified = true; } else { wiersz.MPPSpecified = false; }
                return true;
            }

            // Names other than "GTU" and "Procedury" are not handled here and return false.
            return false;
        }    }
}
