/*
 * Keeps the sales rows of a JPK document in step with the editor: it appends rows, removes them,
 * recomputes each row's tax amounts and position number, and converts composite display fields to
 * and from the row's flag and choice properties. The JPK object passed as daneDodatkowe (or
 * obiekt.DaneDodatkowe) is the shared state. StworzNowy and Usun replace its
 * Ewidencja.SprzedazWiersz array, and Oblicz derives LpSprzedazy from the row's place in that
 * array. DajWartosc and UstawWartosc handle six field names by exact, case-sensitive match and
 * return false for any other name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7K_3 {
    // Silnik obliczania deklaracji
    public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc {

        // Tworzy domyślne dane wiersza
        public object StworzNowy(object daneDodatkowe) {

            // The row is filled in only after the array has grown, because its default number
            // depends on the new length.
            var n = new JPKEwidencjaSprzedazWiersz();

            // daneDodatkowe must be a JPK. Another type throws InvalidCastException here, and null
            // passes the cast but fails on the next line with NullReferenceException.
            var jpk = (JPK)daneDodatkowe;

            // Missing containers are created on demand, so the first row can be added to a
            // document that has no sales records yet.
            if (jpk.Ewidencja == null) {
                jpk.Ewidencja = new JPKEwidencja();
            }
            if (jpk.Ewidencja.SprzedazWiersz == null) {
                jpk.Ewidencja.SprzedazWiersz = new JPKEwidencjaSprzedazWiersz[0];
            }
            var wiersze = jpk.Ewidencja.SprzedazWiersz;
            // Array.Resize allocates a longer copy, so the document still points at the old array
            // until the next line writes the new one back.
            Array.Resize(ref wiersze, wiersze.Length + 1);
            jpk.Ewidencja.SprzedazWiersz = wiersze;

            // The new length is the 1-based position of the appended row. For example, 3 existing
            // rows give length 4 and "4". InvariantCulture keeps the digits free of culture
            // formatting.
            n.LpSprzedazy = (wiersze.Length).ToString(CultureInfo.InvariantCulture);
            n.DataWystawienia = DateTime.Today;
            // Resize leaves the new last slot null, and this fills it with the new row.
            wiersze[wiersze.Length - 1] = n;

            return n;
        }

        // Usuwa indywidualny wiersz
        public void Usun(object obiekt, object daneDodatkowe) {
            // A null daneDodatkowe passes this cast and is rejected by the check below.
            var jpk = (JPK)daneDodatkowe;

            // A document with no rows to remove from is treated as an invalid call rather than
            // ignored.
            if (jpk == null || jpk.Ewidencja == null || jpk.Ewidencja.SprzedazWiersz == null) {
                throw new InvalidOperationException();
            }

            // A row that is not in the array gives -1 and the array is left unchanged.
            var index_skasowanego = Array.IndexOf(jpk.Ewidencja.SprzedazWiersz, obiekt);

            if (index_skasowanego >= 0) {
                // Builds an array one shorter that skips the removed slot. For example, with
                // length 5 and index 2, the first copy moves elements 0–1, and the second copies 4
                // − 2 = 2 elements from source index 3 into positions 2–3. The remaining rows keep
                // their stored LpSprzedazy until Oblicz recomputes it from their new positions.
                var nowe = new JPKEwidencjaSprzedazWiersz[jpk.Ewidencja.SprzedazWiersz.Length - 1];
                Array.Copy(jpk.Ewidencja.SprzedazWiersz, nowe, index_skasowanego);
                Array.Copy(jpk.Ewidencja.SprzedazWiersz, index_skasowanego + 1, nowe, index_skasowanego, nowe.Length - index_skasowanego);
                jpk.Ewidencja.SprzedazWiersz = nowe;
            }
        }

        // Wykonuje obliczenia
        public void Oblicz(IObiektObliczany obiekt) {

            // K_16 = K_15 × 5%
            obiekt.UstawWartoscObliczona("K_16", Math2.Round((decimal?)obiekt.DajWartoscObowiazujaca("K_15") * 0.05M, 2));

            // K_18 = K_17 × 8%
            obiekt.UstawWartoscObliczona("K_18", Math2.Round((decimal?)obiekt.DajWartoscObowiazujaca("K_17") * 0.08M, 2));

            // K_20 = K_19 × 23%
            obiekt.UstawWartoscObliczona("K_20", Math2.Round((decimal?)obiekt.DajWartoscObowiazujaca("K_19") * 0.23M, 2));

		
			// LpSprzedazy
			var jpk = (JPK)obiekt.DaneDodatkowe;
            // The row number is recomputed only when the document and its row array exist, and
            // otherwise it keeps its current value.
            if (jpk != null && jpk.Ewidencja != null && jpk.Ewidencja.SprzedazWiersz != null) {
                var index = Array.IndexOf(jpk.Ewidencja.SprzedazWiersz, obiekt.Obiekt);
                // The number is the 1-based array position, so a row at index 0 gets 1. A row that
                // is not found gives index -1, and Math.Max turns that into 1.
                obiekt.UstawWartoscObliczona("LpSprzedazy", Math.Max(1, index + 1));
            }

        }

        // Zwraca wartośći pomocniczych pól wiersza w sposób sformatowany.
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc) {

            // obiekt must be a sales row. The cast is done once, before the name is checked, so a
            // wrong type throws even for names this method does not handle.
            var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
            
            // Only flags that are both marked Specified and equal to 1 are listed. For example,
            // GTU_01 and GTU_05 set give "GTU_01, GTU_05". When no flag is set the result is null,
            // not an empty string.
            if (nazwa == "GTU") {
                var opisy = new List<string>();
                if (wiersz.GTU_01Specified && wiersz.GTU_01 == 1) { opisy.Add("GTU_01"); }
                if (wiersz.GTU_02Specified && wiersz.GTU_02 == 1) { opisy.Add("GTU_02"); }
                if (wiersz.GTU_03Specified && wiersz.GTU_03 == 1) { opisy.Add("GTU_03"); }
                if (wiersz.GTU_04Specified && wiersz.GTU_04 == 1) { opisy.Add("GTU_04"); }
                if (wiersz.GTU_05Specified && wiersz.GTU_05 == 1) { opisy.Add("GTU_05"); }
                if (wiersz.GTU_06Specified && wiersz.GTU_06 == 1) { opisy.Add("GTU_06"); }
                if (wiersz.GTU_07Specified && wiersz.GTU_07 == 1) { opisy.Add("GTU_07"); }
                if (wiersz.GTU_08Specified && wiersz.GTU_08 == 1) { opisy.Add("GTU_08"); }
                if (wiersz.GTU_09Specified && wiersz.GTU_09 == 1) { opisy.Add("GTU_09"); }
                if (wiersz.GTU_10Specified && wiersz.GTU_10 == 1) { opisy.Add("GTU_10"); }
                if (wiersz.GTU_11Specified && wiersz.GTU_11 == 1) { opisy.Add("GTU_11"); }
                if (wiersz.GTU_12Specified && wiersz.GTU_12 == 1) { opisy.Add("GTU_12"); }
                if (wiersz.GTU_13Specified && wiersz.GTU_13 == 1) { opisy.Add("GTU_13"); }
                wartosc = opisy.Count > 0 ? String.Join(", ", opisy.ToArray()) : null;
                return true;

            } else if (nazwa == "Procedury") {
                // Uses the same rule as GTU for the procedure flags: Specified and equal to 1,
                // joined with ", ", and null when none are set.
                var opisy = new List<string>();
                if (wiersz.WSTO_EESpecified && wiersz.WSTO_EE == 1) { opisy.Add("WSTO_EE"); }
                if (wiersz.IEDSpecified && wiersz.IED == 1) { opisy.Add("IED"); }
                if (wiersz.TPSpecified && wiersz.TP == 1) { opisy.Add("TP"); }
                if (wiersz.TT_WNTSpecified && wiersz.TT_WNT == 1) { opisy.Add("TT_WNT"); }
                if (wiersz.TT_DSpecified && wiersz.TT_D == 1) { opisy.Add("TT_D"); }
                if (wiersz.MR_TSpecified && wiersz.MR_T == 1) { opisy.Add("MR_T"); }
                if (wiersz.MR_UZSpecified && wiersz.MR_UZ == 1) { opisy.Add("MR_UZ"); }
                if (wiersz.I_42Specified && wiersz.I_42 == 1) { opisy.Add("I_42"); }
                if (wiersz.I_63Specified && wiersz.I_63 == 1) { opisy.Add("I_63"); }
                if (wiersz.B_SPVSpecified && wiersz.B_SPV == 1) { opisy.Add("B_SPV"); }
                if (wiersz.B_SPV_DOSTAWASpecified && wiersz.B_SPV_DOSTAWA == 1) { opisy.Add("B_SPV_DOSTAWA"); }
                if (wiersz.B_MPV_PROWIZJASpecified && wiersz.B_MPV_PROWIZJA == 1) { opisy.Add("B_MPV_PROWIZJA"); }
                wartosc = opisy.Count > 0 ? String.Join(", ", opisy.ToArray()) : null;
                return true;

            } else if (nazwa == "TerminPlatnosci") {
                // Item1 is a single choice slot that holds either a payment term or a payment
                // date, and Item1ElementName says which. Each field shows the value only when the
                // slot currently holds its own kind.
                if (wiersz.Item1Specified && wiersz.Item1ElementName == Item1ChoiceType.TerminPlatnosci) {
                    wartosc = wiersz.Item1;
                } else {
                    wartosc = null;
                }
                return true;

            } else if (nazwa == "DataZaplaty") {
                if (wiersz.Item1Specified && wiersz.Item1ElementName == Item1ChoiceType.DataZaplaty) {
                    wartosc = wiersz.Item1;
                } else {
                    wartosc = null;
                }
                return true;

            } else if (nazwa == "OznaczeniaKsef") {
                // When the KSeF choice is not a number, the enum member name is shown as the
                // marking, and a KSeF number shows no marking.
                wartosc = (wiersz.ItemElementName != ItemChoiceType1.NrKSeF) ? wiersz.ItemElementName.ToString() : null;
                return true;

            } else if (nazwa == "NrKsef") {
                // The number is returned only if Item really holds a string, and any other content
                // gives null.
                wartosc = (wiersz.ItemElementName == ItemChoiceType1.NrKSeF) ? wiersz.Item as string : null;
                return true;

            } else {
                // Returning false tells the caller that this name is not handled here.
                wartosc = null;
                return false;
            }
        }

		// Ustawia wartośći pomocniczych pól wiersza w sposób sformatowany.
        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc) {

            // Only a string equal to a member name of ItemChoiceType1 (case-sensitive) is applied.
            // Null or unknown text leaves the row unchanged but still reports true.
            if (nazwa == "OznaczeniaKsef") {
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				var typ = (wartosc != null) ? wartosc.ToString() : null;
				if (typ != null && Enum.GetNames(typeof(ItemChoiceType1)).Contains(typ)) {
					wiersz.ItemElementName = (ItemChoiceType1)Enum.Parse(typeof(ItemChoiceType1), typ);
					// For a marking, Item holds the sbyte 1 instead of a KSeF number.
					wiersz.Item = (sbyte)1;
				}
				return true;
				
			} else if (nazwa == "NrKsef") {
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
                // A null or empty value leaves the row unchanged. A non-empty one switches the
                // choice to NrKSeF and stores its text form.
                if (!String.IsNullOrEmpty((wartosc != null) ? wartosc.ToString() : null)) {
                    wiersz.ItemElementName = ItemChoiceType1.NrKSeF;
                    wiersz.Item = wartosc.ToString();
                }
                return true;

            } else if (nazwa == "GTU") {
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Splits on commas and spaces and drops empty pieces, so the "GTU_01, GTU_05" text
                // from DajWartosc reads back as the same set. A value that is not a string is read
                // as empty.
                var rodzaje = ((wartosc as String) ?? "").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                // The text replaces the whole set. Each listed code sets its flag to 1 and marks
                // it Specified, and every code that is not listed has its Specified cleared, so a
                // null value clears all of them.
                if (rodzaje != null && rodzaje.Contains("GTU_01")) { wiersz.GTU_01 = 1; wiersz.GTU_01Specified = true; } else { wiersz.GTU_01Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_02")) { wiersz.GTU_02 = 1; wiersz.GTU_02Specified = true; } else { wiersz.GTU_02Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_03")) { wiersz.GTU_03 = 1; wiersz.GTU_03Specified = true; } else { wiersz.GTU_03Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_04")) { wiersz.GTU_04 = 1; wiersz.GTU_04Specified = true; } else { wiersz.GTU_04Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_05")) { wiersz.GTU_05 = 1; wiersz.GTU_05Specified = true; } else { wiersz.GTU_05Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_06")) { wiersz.GTU_06 = 1; wiersz.GTU_06Specified = true; } else { wiersz.GTU_06Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_07")) { wiersz.GTU_07 = 1; wiersz.GTU_07Specified = true; } else { wiersz.GTU_07Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_08")) { wiersz.GTU_08 = 1; wiersz.GTU_08Specified = true; } else { wiersz.GTU_08Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_09")) { wiersz.GTU_09 = 1; wiersz.GTU_09Specified = true; } else { wiersz.GTU_09Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_10")) { wiersz.GTU_10 = 1; wiersz.GTU_10Specified = true; } else { wiersz.GTU_10Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_11")) { wiersz.GTU_11 = 1; wiersz.GTU_11Specified = true; } else { wiersz.GTU_11Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_12")) { wiersz.GTU_12 = 1; wiersz.GTU_12Specified = true; } else { wiersz.GTU_12Specified = false; }
                if (rodzaje != null && rodzaje.Contains("GTU_13")) { wiersz.GTU_13 = 1; wiersz.GTU_13Specified = true; } else { wiersz.GTU_13Specified = false; }

                return true;

            } else if (nazwa == "Procedury") {
                var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;

                // Uses the same parsing as GTU. Matching is by whole token, so "B_SPV_DOSTAWA"
                // does not also set B_SPV.
                var rodzaje = ((wartosc as String) ?? "").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

				if (rodzaje != null && rodzaje.Contains("WSTO_EE")) { wiersz.WSTO_EE = 1; wiersz.WSTO_EESpecified = true; } else { wiersz.WSTO_EESpecified = false; }
				if (rodzaje != null && rodzaje.Contains("IED")) { wiersz.IED = 1; wiersz.IEDSpecified = true; } else { wiersz.IEDSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("TP")) { wiersz.TP = 1; wiersz.TPSpecified = true; } else { wiersz.TPSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("TT_WNT")) { wiersz.TT_WNT = 1; wiersz.TT_WNTSpecified = true; } else { wiersz.TT_WNTSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("TT_D")) { wiersz.TT_D = 1; wiersz.TT_DSpecified = true; } else { wiersz.TT_DSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("MR_T")) { wiersz.MR_T = 1; wiersz.MR_TSpecified = true; } else { wiersz.MR_TSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("MR_UZ")) { wiersz.MR_UZ = 1; wiersz.MR_UZSpecified = true; } else { wiersz.MR_UZSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("I_42")) { wiersz.I_42 = 1; wiersz.I_42Specified = true; } else { wiersz.I_42Specified = false; }
				if (rodzaje != null && rodzaje.Contains("I_63")) { wiersz.I_63 = 1; wiersz.I_63Specified = true; } else { wiersz.I_63Specified = false; }
				if (rodzaje != null && rodzaje.Contains("B_SPV")) { wiersz.B_SPV = 1; wiersz.B_SPVSpecified = true; } else { wiersz.B_SPVSpecified = false; }
				if (rodzaje != null && rodzaje.Contains("B_SPV_DOSTAWA")) { wiersz.B_SPV_DOSTAWA = 1; wiersz.B_SPV_DOSTAWASpecified = true; } else { wiersz.B_SPV_DOSTAWASpecified = false; }
				if (rodzaje != null && rodzaje.Contains("B_MPV_PROWIZJA")) { wiersz.B_MPV_PROWIZJA = 1; wiersz.B_MPV_PROWIZJASpecified = true; } else { wiersz.B_MPV_PROWIZJASpecified = false; }

				return true;
				
			} else if (nazwa == "TerminPlatnosci") {
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// Null clears the slot only if it holds a payment term, so clearing the term does
				// not erase a stored payment date.
				if (wartosc == null) {
					if (wiersz.Item1Specified && wiersz.Item1ElementName == Item1ChoiceType.TerminPlatnosci) {
						wiersz.Item1Specified = false;
					}
				} else {
					// A non-null value takes over the shared slot and replaces any payment date.
					// The value must be a boxed DateTime, or the cast throws.
					wiersz.Item1Specified = true;
					wiersz.Item1ElementName = Item1ChoiceType.TerminPlatnosci;
					wiersz.Item1 = (DateTime)wartosc;
				}
				return true;

			} else if (nazwa == "DataZaplaty") {
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// Works like the payment term: null clears only a stored payment date, and a
				// non-null DateTime replaces whatever the slot held.
				if (wartosc == null) {
					if (wiersz.Item1Specified && wiersz.Item1ElementName == Item1ChoiceType.DataZaplaty) {
						wiersz.Item1Specified = false;
					}
				} else {
					wiersz.Item1Specified = true;
					wiersz.Item1ElementName = Item1ChoiceType.DataZaplaty;
					wiersz.Item1 = (DateTime)wartosc;
				}
				return true;

			} else {
                // Unknown names are reported as not handled, and the row is left unchanged.
                return false;
            }
        }

	}
}
