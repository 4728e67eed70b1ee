/*
 * Keeps the purchase rows of a JPK document and maps three of their fields for the form. Creating
 * a row grows the row array by one and appends the row. Deleting rebuilds the array without the
 * row. Oblicz derives a row's LpZakupu from its position in the array. DajWartosc and UstawWartosc
 * translate Procedury to and from the IMP flag, and NrKsef and OznaczeniaKsef to and from the one
 * Item slot selected by ItemElementName; for any other name both return false and leave it to the
 * caller.
 */
namespace Jpk.Forms.JPK_V7M_3
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using Jpk.Forms.Common;

	/// <summary>
	/// Purchase-row counterpart of SprzedazWierszOblicz. It computes no tax and handles only
	/// numbering, the IMP flag and the KSeF number or marker.
	/// </summary>
	public class ZakupWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
	{

		public object StworzNowy(object daneDodatkowe)
		{
			// The JPK document must come in as the extra data. A missing register or row array is
			// created first, so the first row of a fresh document gets number 1.
			var dane = (JPK)daneDodatkowe;
			if (dane.Ewidencja == null) dane.Ewidencja = new JPKEwidencja();
			if (dane.Ewidencja.ZakupWiersz == null)
				dane.Ewidencja.ZakupWiersz = new JPKEwidencjaZakupWiersz[0];
			var wiersze = dane.Ewidencja.ZakupWiersz;
			Array.Resize(ref wiersze, wiersze.Length + 1);
			dane.Ewidencja.ZakupWiersz = wiersze;
			var obiekt = new JPKEwidencjaZakupWiersz();
			// The number is the new array length: with 3 rows already present, the array grows to
			// 4 and the row gets "4".
			obiekt.LpZakupu = wiersze.Length.ToString(CultureInfo.InvariantCulture);
			obiekt.DataZakupu = DateTime.Today;
			wiersze[wiersze.Length - 1] = obiekt;
			return obiekt;
		}

		public void Usun(object obiekt, object daneDodatkowe)
		{
			var dane = (JPK)daneDodatkowe;
			if (dane == null || dane.Ewidencja == null || dane.Ewidencja.ZakupWiersz == null)
				throw new InvalidOperationException();
			var index = Array.IndexOf(dane.Ewidencja.ZakupWiersz, obiekt);
			if (index >= 0)
			{
				var dest = new JPKEwidencjaZakupWiersz[dane.Ewidencja.ZakupWiersz.Length - 1];
				Array.Copy(dane.Ewidencja.ZakupWiersz, dest, index);
				// Example: 5 rows with index 2 gives a new array of 4 slots; rows 0–1 are copied,
				// then rows 3–4 land in slots 2–3. A row that Array.IndexOf does not find leaves
				// the array untouched, and the remaining rows keep their stored LpZakupu until
				// Oblicz runs.
				Array.Copy(dane.Ewidencja.ZakupWiersz, index + 1, dest, index, dest.Length - index);
				dane.Ewidencja.ZakupWiersz = dest;
			}
		}

		public void Oblicz(IObiektObliczany obiekt)
		{
			var dane = (JPK)obiekt.DaneDodatkowe;
			if (dane != null)
			{
				if (dane?.Ewidencja?.ZakupWiersz != null)
				{
					var index = Array.IndexOf(dane.Ewidencja.ZakupWiersz, obiekt.Obiekt);
					// The number is the row's position plus one, so numbering has no gaps after
					// deletions. A row not found (index -1) gets 1 through Math.Max.
					obiekt.UstawWartoscObliczona("LpZakupu", Math.Max(1, index + 1));
				}
			}
		}

		public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
		{
			if (nazwa == "Procedury")
			{
				var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
				var lista = new List<string>();
				if (wiersz.IMPSpecified && wiersz.IMP == 1) lista.Add("IMP");
				wartosc = (lista.Count > 0) ? (string.Join(", ", lista.ToArray())) : null;
				return true;
			}
			if (nazwa == "NrKsef")
			{
				var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
				wartosc = wiersz.ItemElementName == ItemChoiceType2.NrKSeF ? wiersz.Item as string : null;
				return true;
			}
			if (nazwa == "OznaczeniaKsef")
			{
				var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
				wartosc = wiersz.ItemElementName != ItemChoiceType2.NrKSeF ? wiersz.ItemElementName.ToString() : null;
				return true;
			}
			wartosc = null;
			return false;
		}

		public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
		{
			if (nazwa == "Procedury")
			{
				var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
				// Splits on commas and spaces and drops the empty pieces, so "IMP, X" gives
				// ["IMP", "X"]. A null or non-string value gives an empty list and clears the
				// flag.
				string[] procedury = (wartosc as string)?.Split(',', ' ').Where(s => s != "").ToArray() ?? new string[0];
				// Clearing sets only IMPSpecified to false, which keeps IMP out of the serialized
				// row; the IMP value itself stays as it was.
				if (procedury != null && procedury.Contains("IMP")) { wiersz.IMP = 1; wiersz.IMPSpecified = true; }
				else wiersz.IMPSpecified = false;
				return true;
			}
			if (nazwa == "NrKsef")
			{
				var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
				// As in the sales rows, an empty value leaves the field as it was.
				if (!string.IsNullOrEmpty(wartosc != null ? wartosc.ToString() : null))
				{
					wiersz.ItemElementName = ItemChoiceType2.NrKSeF;
					wiersz.Item = wartosc.ToString();
				}
				return true;
			}
			if (nazwa == "OznaczeniaKsef")
			{
				var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
				var stringWartosc = wartosc != null ? wartosc.ToString() : null;
				// Only an exact, case-sensitive member name of ItemChoiceType2 is accepted, and
				// anything else leaves the row unchanged. A marker is stored as the sbyte 1 in
				// Item, and the member name says which marker it is.
				if (stringWartosc != null && Enum.GetNames(typeof(ItemChoiceType2)).Contains(stringWartosc))
				{
					wiersz.ItemElementName = (ItemChoiceType2)Enum.Parse(typeof(ItemChoiceType2), stringWartosc);
					wiersz.Item = (sbyte)1;
				}
				return true;
			}
			return false;
		}
	}
}
