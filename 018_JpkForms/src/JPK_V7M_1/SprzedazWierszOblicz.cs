/*
 * Manages sales rows of a JPK document and the values derived for each row. The JPK object passed
 * as the extra data is the shared state: StworzNowy appends rows to jpk.Ewidencja.SprzedazWiersz
 * and Usun removes them. Oblicz fills the tax amounts and LpSprzedazy from the row's position in
 * that array. DajWartosc and UstawWartosc expose two virtual fields, "GTU" and "Procedury", which
 * turn the row's separate flag properties into one comma-separated string and back.
 */
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7M_1
{
	public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
	{
		/// <summary>
		/// Builds a missing Ewidencja or row array as needed, so it works on a fresh JPK. The new
		/// row always goes last, and LpSprzedazy is the new array length: with 3 existing rows the
		/// array grows to 4 and the row gets "4". The invariant culture keeps the number in plain
		/// digits.
		/// </summary>
		public object StworzNowy(object daneDodatkowe)
		{
			var jpk = (JPK) daneDodatkowe;
			if (jpk.Ewidencja == null) jpk.Ewidencja = new JPKEwidencja();
			if (jpk.Ewidencja.SprzedazWiersz == null) jpk.Ewidencja.SprzedazWiersz = new JPKEwidencjaSprzedazWiersz[0];
			var sprzedazWiersz = jpk.Ewidencja.SprzedazWiersz;
			// Array.Resize replaces the array with a larger copy, so the new reference must be
			// stored back into jpk (next line). Otherwise jpk would keep the old, shorter array.
			System.Array.Resize(ref sprzedazWiersz, sprzedazWiersz.Length + 1);
			jpk.Ewidencja.SprzedazWiersz = sprzedazWiersz;
			var sw = new JPKEwidencjaSprzedazWiersz
				{
					LpSprzedazy = sprzedazWiersz.Length.ToString(System.Globalization.CultureInfo.InvariantCulture),
					DataWystawienia = System.DateTime.Today
				};
			// Writes into the same array instance now held by jpk, so the returned row is already
			// part of the document.
			sprzedazWiersz[sprzedazWiersz.Length - 1] = sw;
			return sw;
		}

		/// <summary>
		/// Throws InvalidOperationException when there is no JPK or no row array. An object not
		/// found in the array is silently ignored. Other rows keep their LpSprzedazy here; Oblicz
		/// later derives it again from position.
		/// </summary>
		public void Usun(object obiekt, object daneDodatkowe)
		{
			var jpk = (JPK) daneDodatkowe;
			if (jpk == null || jpk.Ewidencja == null || jpk.Ewidencja.SprzedazWiersz == null) throw new System.InvalidOperationException();
			// IndexOf<object> accepts the typed array through array covariance and compares the
			// elements with Equals.
			var index = System.Array.IndexOf<object>(jpk.Ewidencja.SprzedazWiersz, obiekt);
			if (index >= 0)
			{
				// Builds an array one shorter, minus the found row. Example: length 5 and index 2
				// give a new length of 4. The first copy takes elements 0–1, and the second copies
				// elements 3–4 into slots 2–3, a count of 4 − 2 = 2.
				var nowaTablica = new JPKEwidencjaSprzedazWiersz[jpk.Ewidencja.SprzedazWiersz.Length - 1];
				System.Array.Copy(jpk.Ewidencja.SprzedazWiersz, nowaTablica, index);
				System.Array.Copy(jpk.Ewidencja.SprzedazWiersz, index + 1, nowaTablica, index, nowaTablica.Length - index);
				jpk.Ewidencja.SprzedazWiersz = nowaTablica;
			}
		}

		/// <summary>
		/// Each tax amount is the row's effective base times the rate, rounded to 2 places by
		/// Math2.Round. Example: K_15 = 100.00 gives K_16 = 5.00, and K_19 = 10.15 gives 2.3345,
		/// which rounds to 2.33 for K_20. A null base makes the nullable product null.
		/// </summary>
		public void Oblicz(IObiektObliczany obiekt)
		{
			// (K_16) Podatek należny - stawka 5%
			var kwotaa = (decimal?) obiekt.DajWartoscObowiazujaca("K_15");
			obiekt.UstawWartoscObliczona("K_16", Math2.Round((kwotaa*0.05m), 2));
			var kwotab = (decimal?) obiekt.DajWartoscObowiazujaca("K_16");

			// (K_18) Podatek należny - stawka 8%
			kwotaa = (decimal?) obiekt.DajWartoscObowiazujaca("K_17");
			obiekt.UstawWartoscObliczona("K_18", Math2.Round((kwotaa*0.08m), 2));
			kwotab = (decimal?) obiekt.DajWartoscObowiazujaca("K_18");

			// (K_20) Podatek należny - stawka 23%
			kwotaa = (decimal?) obiekt.DajWartoscObowiazujaca("K_19");
			obiekt.UstawWartoscObliczona("K_20", Math2.Round((kwotaa*0.23m), 2));
			kwotab = (decimal?) obiekt.DajWartoscObowiazujaca("K_20");

			// Numbering needs the owning JPK, so it is skipped when no JPK or row array is
			// attached.
			var jpk = (JPK) obiekt.DaneDodatkowe;
			if (jpk != null && jpk.Ewidencja?.SprzedazWiersz != null)
			{
				var lpSprzedazyIndex = System.Array.IndexOf<object>(jpk.Ewidencja.SprzedazWiersz, obiekt.Obiekt);
				// The number is the 1-based position, stored as an int. A row that is not in the
				// array gives IndexOf −1, and Max(1, 0) turns that into 1.
				obiekt.UstawWartoscObliczona("LpSprzedazy", System.Math.Max(1, lpSprzedazyIndex + 1));
			}
		}

		/// <summary>
		/// Returns true and a value only for "GTU" and "Procedury". Any other name returns false
		/// with a null value, so other handling can take over. A flag counts only if its Specified
		/// property is true and its value equals 1. Names are listed in a fixed order: GTU_02 and
		/// GTU_10 set give "GTU_02, GTU_10". If no flag is set, the value is null rather than an
		/// empty string.
		/// </summary>
		public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
		{
			if (nazwa == "GTU")
			{
				var obj = (JPKEwidencjaSprzedazWiersz) obiekt;
				var gtuListing = new List<string>();
				if (obj.GTU_01Specified && obj.GTU_01 == 1) gtuListing.Add("GTU_01");
				if (obj.GTU_02Specified && obj.GTU_02 == 1) gtuListing.Add("GTU_02");
				if (obj.GTU_03Specified && obj.GTU_03 == 1) gtuListing.Add("GTU_03");
				if (obj.GTU_04Specified && obj.GTU_04 == 1) gtuListing.Add("GTU_04");
				if (obj.GTU_05Specified && obj.GTU_05 == 1) gtuListing.Add("GTU_05");
				if (obj.GTU_06Specified && obj.GTU_06 == 1) gtuListing.Add("GTU_06");
				if (obj.GTU_07Specified && obj.GTU_07 == 1) gtuListing.Add("GTU_07");
				if (obj.GTU_08Specified && obj.GTU_08 == 1) gtuListing.Add("GTU_08");
				if (obj.GTU_09Specified && obj.GTU_09 == 1) gtuListing.Add("GTU_09");
				if (obj.GTU_10Specified && obj.GTU_10 == 1) gtuListing.Add("GTU_10");
				if (obj.GTU_11Specified && obj.GTU_11 == 1) gtuListing.Add("GTU_11");
				if (obj.GTU_12Specified && obj.GTU_12 == 1) gtuListing.Add("GTU_12");
				if (obj.GTU_13Specified && obj.GTU_13 == 1) gtuListing.Add("GTU_13");
				wartosc = gtuListing.Count > 0 ? string.Join(", ", gtuListing.ToArray()) : null;
				return true;
			}

			// Same rule as GTU, over the thirteen procedure flags in the order listed.
			if (nazwa == "Procedury")
			{
				var obj = (JPKEwidencjaSprzedazWiersz) obiekt;
				var proceduraListing = new List<string>();
				if (obj.SWSpecified && obj.SW == 1) proceduraListing.Add("SW");
				if (obj.EESpecified && obj.EE == 1) proceduraListing.Add("EE");
				if (obj.TPSpecified && obj.TP == 1) proceduraListing.Add("TP");
				if (obj.TT_WNTSpecified && obj.TT_WNT == 1) proceduraListing.Add("TT_WNT");
				if (obj.TT_DSpecified && obj.TT_D == 1) proceduraListing.Add("TT_D");
				if (obj.MR_TSpecified && obj.MR_T == 1) proceduraListing.Add("MR_T");
				if (obj.MR_UZSpecified && obj.MR_UZ == 1) proceduraListing.Add("MR_UZ");
				if (obj.I_42Specified && obj.I_42 == 1) proceduraListing.Add("I_42");
				if (obj.I_63Specified && obj.I_63 == 1) proceduraListing.Add("I_63");
				if (obj.B_SPVSpecified && obj.B_SPV == 1) proceduraListing.Add("B_SPV");
				if (obj.B_SPV_DOSTAWASpecified && obj.B_SPV_DOSTAWA == 1) proceduraListing.Add("B_SPV_DOSTAWA");
				if (obj.B_MPV_PROWIZJASpecified && obj.B_MPV_PROWIZJA == 1) proceduraListing.Add("B_MPV_PROWIZJA");
				if (obj.MPPSpecified && obj.MPP == 1) proceduraListing.Add("MPP");
				wartosc = proceduraListing.Count > 0 ? string.Join(", ", proceduraListing.ToArray()) : null;
				return true;
			}
			wartosc = null;
			return false;
		}

		/// <summary>
		/// Inverse of DajWartosc, so its output round-trips: "GTU_02, GTU_10" splits on commas and
		/// spaces, and the empty pieces are dropped. A null or non-string value becomes an empty
		/// list, which clears every flag. Matching is exact and case-sensitive, and unknown tokens
		/// are ignored. Returns false without touching the row for any other name.
		/// </summary>
		public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
		{
			if (nazwa == "GTU")
			{
				var obj = (JPKEwidencjaSprzedazWiersz) obiekt;
				// Each listed name sets its flag to 1 and marks it specified. Each absent name
				// only clears Specified; the stored number is left as is, but XmlSerializer does
				// not write a member whose Specified is false.
				var gtuListing = ((wartosc as string)?.Split(new char[] { ',', ' ' }, System.StringSplitOptions.RemoveEmptyEntries)) ?? new string[0];
				if (gtuListing != null && gtuListing.Contains("GTU_01"))
				{
					obj.GTU_01 = 1;
					obj.GTU_01Specified = true;
				}
				else
				{
					obj.GTU_01Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_02"))
				{
					obj.GTU_02 = 1;
					obj.GTU_02Specified = true;
				}
				else
				{
					obj.GTU_02Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_03"))
				{
					obj.GTU_03 = 1;
					obj.GTU_03Specified = true;
				}
				else
				{
					obj.GTU_03Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_04"))
				{
					obj.GTU_04 = 1;
					obj.GTU_04Specified = true;
				}
				else
				{
					obj.GTU_04Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_05"))
				{
					obj.GTU_05 = 1;
					obj.GTU_05Specified = true;
				}
				else
				{
					obj.GTU_05Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_06"))
				{
					obj.GTU_06 = 1;
					obj.GTU_06Specified = true;
				}
				else
				{
					obj.GTU_06Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_07"))
				{
					obj.GTU_07 = 1;
					obj.GTU_07Specified = true;
				}
				else
				{
					obj.GTU_07Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_08"))
				{
					obj.GTU_08 = 1;
					obj.GTU_08Specified = true;
				}
				else
				{
					obj.GTU_08Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_09"))
				{
					obj.GTU_09 = 1;
					obj.GTU_09Specified = true;
				}
				else
				{
					obj.GTU_09Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_10"))
				{
					obj.GTU_10 = 1;
					obj.GTU_10Specified = true;
				}
				else
				{
					obj.GTU_10Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_11"))
				{
					obj.GTU_11 = 1;
					obj.GTU_11Specified = true;
				}
				else
				{
					obj.GTU_11Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_12"))
				{
					obj.GTU_12 = 1;
					obj.GTU_12Specified = true;
				}
				else
				{
					obj.GTU_12Specified = false;
				}
				if (gtuListing != null && gtuListing.Contains("GTU_13"))
				{
					obj.GTU_13 = 1;
					obj.GTU_13Specified = true;
				}
				else
				{
					obj.GTU_13Specified = false;
				}
				return true;
			}

			// Procedury follows the same rule: every one of the thirteen procedure flags is
			// rewritten on each call, so the string fully replaces the previous selection.
			if (nazwa == "Procedury")
			{
				var obj = (JPKEwidencjaSprzedazWiersz) obiekt;
				var proceduraListing = ((wartosc as string)?.Split(new char[] { ',', ' ' }, System.StringSplitOptions.RemoveEmptyEntries)) ?? new string[0];
				if (proceduraListing != null && proceduraListing.Contains("SW"))
				{
					obj.SW = 1;
					obj.SWSpecified = true;
				}
				else
				{
					obj.SWSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("EE"))
				{
					obj.EE = 1;
					obj.EESpecified = true;
				}
				else
				{
					obj.EESpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("TP"))
				{
					obj.TP = 1;
					obj.TPSpecified = true;
				}
				else
				{
					obj.TPSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("TT_WNT"))
				{
					obj.TT_WNT = 1;
					obj.TT_WNTSpecified = true;
				}
				else
				{
					obj.TT_WNTSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("TT_D"))
				{
					obj.TT_D = 1;
					obj.TT_DSpecified = true;
				}
				else
				{
					obj.TT_DSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("MR_T"))
				{
					obj.MR_T = 1;
					obj.MR_TSpecified = true;
				}
				else
				{
					obj.MR_TSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("MR_UZ"))
				{
					obj.MR_UZ = 1;
					obj.MR_UZSpecified = true;
				}
				else
				{
					obj.MR_UZSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("I_42"))
				{
					obj.I_42 = 1;
					obj.I_42Specified = true;
				}
				else
				{
					obj.I_42Specified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("I_63"))
				{
					obj.I_63 = 1;
					obj.I_63Specified = true;
				}
				else
				{
					obj.I_63Specified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("B_SPV"))
				{
					obj.B_SPV = 1;
					obj.B_SPVSpecified = true;
				}
				else
				{
					obj.B_SPVSpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("B_SPV_DOSTAWA"))
				{
					obj.B_SPV_DOSTAWA = 1;
					obj.B_SPV_DOSTAWASpecified = true;
				}
				else
				{
					obj.B_SPV_DOSTAWASpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("B_MPV_PROWIZJA"))
				{
					obj.B_MPV_PROWIZJA = 1;
					obj.B_MPV_PROWIZJASpecified = true;
				}
				else
				{
					obj.B_MPV_PROWIZJASpecified = false;
				}
				if (proceduraListing != null && proceduraListing.Contains("MPP"))
				{
					obj.MPP = 1;
					obj.MPPSpecified = true;
				}
				else
				{
					obj.MPPSpecified = false;
				}
				return true;
			}

			return false;
		}
	}
}
