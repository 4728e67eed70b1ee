/*
 * Maintains the sales rows of a JPK document's Ewidencja and exposes derived and composite values
 * for them. StworzNowy and Usun replace the SprzedazWiersz array with a grown or shrunk copy, so a
 * row's position in that array is where its ordinal comes from. Oblicz derives the tax amounts
 * K_16, K_18 and K_20 from K_15, K_17 and K_19 and renumbers LpSprzedazy. DajWartosc and
 * UstawWartosc map the virtual names GTU and Procedury onto groups of flag fields, and
 * TerminPlatnosci and DataZaplaty onto one shared Item slot.
 */
namespace Jpk.Forms.JPK_V7K_2
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using Jpk.Forms.Common;

	public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
	{
		/// <summary>
		/// Appends a new row to the sales array and returns it. daneDodatkowe must be a non-null
		/// JPK, and a missing Ewidencja or array is created first.
		/// </summary>
		public object StworzNowy(object daneDodatkowe)
		{
			var dane = (JPK)daneDodatkowe;
			if (dane.Ewidencja == null) dane.Ewidencja = new JPKEwidencja();
			if (dane.Ewidencja.SprzedazWiersz == null)
				dane.Ewidencja.SprzedazWiersz = new JPKEwidencjaSprzedazWiersz[0];
			var wiersze = dane.Ewidencja.SprzedazWiersz;
			// Array.Resize allocates a new array and copies the old rows into it, so the result
			// must be written back to Ewidencja. The new last slot stays null until it is filled
			// below.
			Array.Resize(ref wiersze, wiersze.Length + 1);
			dane.Ewidencja.SprzedazWiersz = wiersze;
			var obiekt = new JPKEwidencjaSprzedazWiersz();
			// The ordinal equals the new array length: with three existing rows the array grows to
			// 4 and the row gets "4".
			obiekt.LpSprzedazy = wiersze.Length.ToString(CultureInfo.InvariantCulture);
			obiekt.DataWystawienia = DateTime.Today;
			wiersze[wiersze.Length - 1] = obiekt;
			return obiekt;
		}

		/// <summary>
		/// Removes the row by reference. A row not found in the array leaves the array unchanged,
		/// while a missing document or array throws InvalidOperationException.
		/// </summary>
		public void Usun(object obiekt, object daneDodatkowe)
		{
			var dane = (JPK)daneDodatkowe;
			if (dane == null || dane.Ewidencja == null || dane.Ewidencja.SprzedazWiersz == null)
				throw new InvalidOperationException();
			var index = Array.IndexOf(dane.Ewidencja.SprzedazWiersz, obiekt);
			if (index >= 0)
			{
				// Copies the rows before and after the removed one into an array one shorter. For
				// length 5 and index 2, two rows go to dest[0..1], then rows 3 and 4 go to
				// dest[2..3].
				var dest = new JPKEwidencjaSprzedazWiersz[dane.Ewidencja.SprzedazWiersz.Length - 1];
				Array.Copy(dane.Ewidencja.SprzedazWiersz, dest, index);
				Array.Copy(dane.Ewidencja.SprzedazWiersz, index + 1, dest, index, dest.Length - index);
				dane.Ewidencja.SprzedazWiersz = dest;
			}
		}

		/// <summary>
		/// Each tax amount is the net amount times the rate, passed to Math2.Round with 2. The
		/// field is then read back through DajWartoscObowiazujaca, so the local holds the value the
		/// object reports rather than the one just computed.
		/// </summary>
		public void Oblicz(IObiektObliczany obiekt)
		{
			decimal? k16, k18, k20;
			// For K_15 = 100.00 the product is 5.0000 before rounding. A null K_15 makes the
			// product null.
			k16 = Math2.Round((decimal?)obiekt.DajWartoscObowiazujaca("K_15") * 0.05M, 2);
			obiekt.UstawWartoscObliczona("K_16", k16);
			k16 = (decimal?)obiekt.DajWartoscObowiazujaca("K_16");
			k18 = Math2.Round((decimal?)obiekt.DajWartoscObowiazujaca("K_17") * 0.08M, 2);
			obiekt.UstawWartoscObliczona("K_18", k18);
			k18 = (decimal?)obiekt.DajWartoscObowiazujaca("K_18");
			// Same pattern at 0.23: K_19 = 10.00 gives 2.3000 before rounding.
			k20 = Math2.Round((decimal?)obiekt.DajWartoscObowiazujaca("K_19") * 0.23M, 2);
			obiekt.UstawWartoscObliczona("K_20", k20);
			k20 = (decimal?)obiekt.DajWartoscObowiazujaca("K_20");
			var dane = (JPK)obiekt.DaneDodatkowe;
			if (dane != null)
			{
				if (dane?.Ewidencja?.SprzedazWiersz != null)
				{
					var index = Array.IndexOf(dane.Ewidencja.SprzedazWiersz, obiekt.Obiekt);
					// The ordinal is the row's 1-based position in the array: index 2 gives 3.
					// Math.Max turns the -1 from IndexOf, for a row not in the array, into 1.
					obiekt.UstawWartoscObliczona("LpSprzedazy", Math.Max(1, index + 1));
				}
			}
		}

		/// <summary>
		/// Returns true with a value for the four names handled here, and false with null for any
		/// other name.
		/// </summary>
		public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
		{
			// A GTU flag counts only when its Specified switch is set and its value is 1. The
			// counted flags are joined as "GTU_01, GTU_05", and when none is set the result is
			// null, not an empty string.
			if (nazwa == "GTU")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				var lista = new List<string>();
				if (wiersz.GTU_01Specified && wiersz.GTU_01 == 1) lista.Add("GTU_01");
				if (wiersz.GTU_02Specified && wiersz.GTU_02 == 1) lista.Add("GTU_02");
				if (wiersz.GTU_03Specified && wiersz.GTU_03 == 1) lista.Add("GTU_03");
				if (wiersz.GTU_04Specified && wiersz.GTU_04 == 1) lista.Add("GTU_04");
				if (wiersz.GTU_05Specified && wiersz.GTU_05 == 1) lista.Add("GTU_05");
				if (wiersz.GTU_06Specified && wiersz.GTU_06 == 1) lista.Add("GTU_06");
				if (wiersz.GTU_07Specified && wiersz.GTU_07 == 1) lista.Add("GTU_07");
				if (wiersz.GTU_08Specified && wiersz.GTU_08 == 1) lista.Add("GTU_08");
				if (wiersz.GTU_09Specified && wiersz.GTU_09 == 1) lista.Add("GTU_09");
				if (wiersz.GTU_10Specified && wiersz.GTU_10 == 1) lista.Add("GTU_10");
				if (wiersz.GTU_11Specified && wiersz.GTU_11 == 1) lista.Add("GTU_11");
				if (wiersz.GTU_12Specified && wiersz.GTU_12 == 1) lista.Add("GTU_12");
				if (wiersz.GTU_13Specified && wiersz.GTU_13 == 1) lista.Add("GTU_13");
				wartosc = (lista.Count > 0) ? (string.Join(", ", lista.ToArray())) : null;
				return true;
			}
			else if (nazwa == "Procedury")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				var lista = new List<string>();
				if (wiersz.WSTO_EESpecified && wiersz.WSTO_EE == 1) lista.Add("WSTO_EE");
				if (wiersz.IEDSpecified && wiersz.IED == 1) lista.Add("IED");
				if (wiersz.TPSpecified && wiersz.TP == 1) lista.Add("TP");
				if (wiersz.TT_WNTSpecified && wiersz.TT_WNT == 1) lista.Add("TT_WNT");
				if (wiersz.TT_DSpecified && wiersz.TT_D == 1) lista.Add("TT_D");
				if (wiersz.MR_TSpecified && wiersz.MR_T == 1) lista.Add("MR_T");
				if (wiersz.MR_UZSpecified && wiersz.MR_UZ == 1) lista.Add("MR_UZ");
				if (wiersz.I_42Specified && wiersz.I_42 == 1) lista.Add("I_42");
				if (wiersz.I_63Specified && wiersz.I_63 == 1) lista.Add("I_63");
				if (wiersz.B_SPVSpecified && wiersz.B_SPV == 1) lista.Add("B_SPV");
				if (wiersz.B_SPV_DOSTAWASpecified && wiersz.B_SPV_DOSTAWA == 1) lista.Add("B_SPV_DOSTAWA");
				if (wiersz.B_MPV_PROWIZJASpecified && wiersz.B_MPV_PROWIZJA == 1) lista.Add("B_MPV_PROWIZJA");
				wartosc = (lista.Count > 0) ? (string.Join(", ", lista.ToArray())) : null;
				return true;
			}
			else if (nazwa == "TerminPlatnosci")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// TerminPlatnosci and DataZaplaty share one Item slot, and ItemElementName tells
				// which of the two it holds. The value is returned only when the slot is set and
				// holds this kind.
				if (wiersz.ItemSpecified && wiersz.ItemElementName == ItemChoiceType1.TerminPlatnosci)
					wartosc = wiersz.Item;
				else
					wartosc = null;
				return true;
			}
			else if (nazwa == "DataZaplaty")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				if (wiersz.ItemSpecified && wiersz.ItemElementName == ItemChoiceType1.DataZaplaty)
					wartosc = wiersz.Item;
				else
					wartosc = null;
				return true;
			}
			wartosc = null;
			return false;
		}

		/// <summary>
		/// Returns true when the name was handled here, and false otherwise, in which case nothing
		/// is written.
		/// </summary>
		public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
		{
			if (nazwa == "GTU")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// Parses the text DajWartosc produces: "GTU_01, GTU_05" splits into "GTU_01", ""
				// and "GTU_05", and the empty piece is dropped. A null or non-string value gives
				// an empty array, which clears every GTU flag.
				string[] spozior = (wartosc as string)?.Split(',', ' ').Where(s => s != "").ToArray() ?? new string[0];
				// Every flag is rewritten on each call. Listed names set the value to 1 and set
				// Specified; unlisted ones only clear Specified, which is enough for DajWartosc to
				// stop reporting them. Matching is exact and case-sensitive, and unknown tokens
				// are ignored.
				if (spozior != null && spozior.Contains("GTU_01")) { wiersz.GTU_01 = 1; wiersz.GTU_01Specified = true; }
				else wiersz.GTU_01Specified = false;
				if (spozior != null && spozior.Contains("GTU_02")) { wiersz.GTU_02 = 1; wiersz.GTU_02Specified = true; }
				else wiersz.GTU_02Specified = false;
				if (spozior != null && spozior.Contains("GTU_03")) { wiersz.GTU_03 = 1; wiersz.GTU_03Specified = true; }
				else wiersz.GTU_03Specified = false;
				if (spozior != null && spozior.Contains("GTU_04")) { wiersz.GTU_04 = 1; wiersz.GTU_04Specified = true; }
				else wiersz.GTU_04Specified = false;
				if (spozior != null && spozior.Contains("GTU_05")) { wiersz.GTU_05 = 1; wiersz.GTU_05Specified = true; }
				else wiersz.GTU_05Specified = false;
				if (spozior != null && spozior.Contains("GTU_06")) { wiersz.GTU_06 = 1; wiersz.GTU_06Specified = true; }
				else wiersz.GTU_06Specified = false;
				if (spozior != null && spozior.Contains("GTU_07")) { wiersz.GTU_07 = 1; wiersz.GTU_07Specified = true; }
				else wiersz.GTU_07Specified = false;
				if (spozior != null && spozior.Contains("GTU_08")) { wiersz.GTU_08 = 1; wiersz.GTU_08Specified = true; }
				else wiersz.GTU_08Specified = false;
				if (spozior != null && spozior.Contains("GTU_09")) { wiersz.GTU_09 = 1; wiersz.GTU_09Specified = true; }
				else wiersz.GTU_09Specified = false;
				if (spozior != null && spozior.Contains("GTU_10")) { wiersz.GTU_10 = 1; wiersz.GTU_10Specified = true; }
				else wiersz.GTU_10Specified = false;
				if (spozior != null && spozior.Contains("GTU_11")) { wiersz.GTU_11 = 1; wiersz.GTU_11Specified = true; }
				else wiersz.GTU_11Specified = false;
				if (spozior != null && spozior.Contains("GTU_12")) { wiersz.GTU_12 = 1; wiersz.GTU_12Specified = true; }
				else wiersz.GTU_12Specified = false;
				if (spozior != null && spozior.Contains("GTU_13")) { wiersz.GTU_13 = 1; wiersz.GTU_13Specified = true; }
				else wiersz.GTU_13Specified = false;
				return true;
			}
			else if (nazwa == "Procedury")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// Same parsing and rewrite rules as for GTU, applied to the procedure flags.
				string[] procedury = (wartosc as string)?.Split(',', ' ').Where(s => s != "").ToArray() ?? new string[0];
				if (procedury != null && procedury.Contains("WSTO_EE")) { wiersz.WSTO_EE = 1; wiersz.WSTO_EESpecified = true; }
				else wiersz.WSTO_EESpecified = false;
				if (procedury != null && procedury.Contains("IED")) { wiersz.IED = 1; wiersz.IEDSpecified = true; }
				else wiersz.IEDSpecified = false;
				if (procedury != null && procedury.Contains("TP")) { wiersz.TP = 1; wiersz.TPSpecified = true; }
				else wiersz.TPSpecified = false;
				if (procedury != null && procedury.Contains("TT_WNT")) { wiersz.TT_WNT = 1; wiersz.TT_WNTSpecified = true; }
				else wiersz.TT_WNTSpecified = false;
				if (procedury != null && procedury.Contains("TT_D")) { wiersz.TT_D = 1; wiersz.TT_DSpecified = true; }
				else wiersz.TT_DSpecified = false;
				if (procedury != null && procedury.Contains("MR_T")) { wiersz.MR_T = 1; wiersz.MR_TSpecified = true; }
				else wiersz.MR_TSpecified = false;
				if (procedury != null && procedury.Contains("MR_UZ")) { wiersz.MR_UZ = 1; wiersz.MR_UZSpecified = true; }
				else wiersz.MR_UZSpecified = false;
				if (procedury != null && procedury.Contains("I_42")) { wiersz.I_42 = 1; wiersz.I_42Specified = true; }
				else wiersz.I_42Specified = false;
				if (procedury != null && procedury.Contains("I_63")) { wiersz.I_63 = 1; wiersz.I_63Specified = true; }
				else wiersz.I_63Specified = false;
				if (procedury != null && procedury.Contains("B_SPV")) { wiersz.B_SPV = 1; wiersz.B_SPVSpecified = true; }
				else wiersz.B_SPVSpecified = false;
				if (procedury != null && procedury.Contains("B_SPV_DOSTAWA")) { wiersz.B_SPV_DOSTAWA = 1; wiersz.B_SPV_DOSTAWASpecified = true; }
				else wiersz.B_SPV_DOSTAWASpecified = false;
				if (procedury != null && procedury.Contains("B_MPV_PROWIZJA")) { wiersz.B_MPV_PROWIZJA = 1; wiersz.B_MPV_PROWIZJASpecified = true; }
				else wiersz.B_MPV_PROWIZJASpecified = false;
				return true;
			}
			else if (nazwa == "TerminPlatnosci")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// Null clears the slot only if it currently holds a payment term, so clearing
				// TerminPlatnosci leaves a stored DataZaplaty intact.
				if (wartosc == null)
				{
					if (wiersz.ItemSpecified && wiersz.ItemElementName == ItemChoiceType1.TerminPlatnosci)
					{
						wiersz.ItemSpecified = false;
					}
				}
				else
				{
					// A non-null value must be a boxed DateTime. It overwrites the slot even if
					// the slot held a DataZaplaty.
					wiersz.ItemSpecified = true;
					wiersz.ItemElementName = ItemChoiceType1.TerminPlatnosci;
					wiersz.Item = (DateTime)wartosc;
				}
				return true;
			}
			else if (nazwa == "DataZaplaty")
			{
				var wiersz = (JPKEwidencjaSprzedazWiersz)obiekt;
				// Mirrors TerminPlatnosci: null clears only a stored payment date, and a value
				// replaces whichever kind the slot held.
				if (wartosc == null)
				{
					if (wiersz.ItemSpecified && wiersz.ItemElementName == ItemChoiceType1.DataZaplaty)
					{
						wiersz.ItemSpecified = false;
					}
				}
				else
				{
					wiersz.ItemSpecified = true;
					wiersz.ItemElementName = ItemChoiceType1.DataZaplaty;
					wiersz.Item = (DateTime)wartosc;
				}
				return true;
			}
			return false;
		}
	}
}
