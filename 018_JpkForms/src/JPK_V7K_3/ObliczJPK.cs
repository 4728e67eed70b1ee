/*
 * Fills in the computed fields of a JPK_V7K_3 document from the values it already holds. The
 * public Oblicz dispatches on a section name to one private method. The row sections hand each row
 * to SprzedazWierszOblicz or ZakupWierszOblicz, and the Ctrl sections total the rows found through
 * DaneDodatkowe. ObliczDeklaracja runs a fixed chain in which each result is written with
 * UstawWartoscObliczona and read back with DajWartoscObowiazujaca before the next field uses it.
 * Because of that chain, the order of steps in ObliczDeklaracja matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7K_3
{
	/// <summary>
	/// Klasa do ustawiania wartości obliczanych w JPK_V7K_3
	/// </summary>
	public class ObliczJPK : IObliczPlik
	{
		/// <summary>
		/// Dokonuje wyliczenia wszystkich zdefiniowanych w schemacie przypadków dla JPK_V7K_3
		/// </summary>
		/// <param name="obiektJPK"></param>
		public void Oblicz(object obiektJPK)
		{
			// The full pass covers sales rows, purchase rows and the declaration, and it hands the
			// same object to all three. The Ctrl sections are not part of this pass and run only
			// when requested by name.
			Oblicz(obiektJPK, "SprzedazWiersz");
			Oblicz(obiektJPK, "ZakupWiersz");
			Oblicz(obiektJPK, "Deklaracja");
		}

		/// <summary>
		/// Dokonuje wyliczenia obiektu o nazwie przekazanej w parametrze dla JPK_V7K_3
		/// </summary>
		/// <param name="obiektJPK"></param>
		/// <param name="parametr"></param>
		public void Oblicz(object obiektJPK, string parametr)
		{
			// The names are matched exactly and are case-sensitive. Any other string, including
			// null, reaches the default branch and throws ArgumentException.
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
					throw new ArgumentException("Nieznana wartosc parametru: " + parametr, nameof(parametr));
			}
		}
		///<summary>
		/// Dokonuje wyliczenia dla ewidencja/podsumowanie/sprzedaż/ctrl
		/// </summary>
		private void ObliczSprzedazCtrl(object obiektJPK)
		{
			// The object must be an IObiektObliczany whose DaneDodatkowe is a JPK. Any other
			// object makes the next line throw.
			IObiektObliczany wierszSprzedazy = obiektJPK as IObiektObliczany;
			JPK jpk = (JPK)wierszSprzedazy.DaneDodatkowe;

			int liczbaWierszy = 0;
			decimal podatekNalezny = 0;

			if (jpk?.Ewidencja?.SprzedazWiersz != null)
			{
				// Rows whose TypDokumentu is set to FP add nothing to the tax total. Each
				// remaining row adds K_16 through K_34 and subtracts K_35, K_36 and K_360, and
				// fields whose Specified flag is false count as 0.
				var wartosci = jpk.Ewidencja.SprzedazWiersz
					.Where(s => s.TypDokumentuSpecified == false || s.TypDokumentu != TDowoduSprzedazy.FP)
					.Select(s =>
						(s.K_16Specified ? s.K_16 : 0m) +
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
						(s.K_36Specified ? s.K_36 : 0m) -
						(s.K_360Specified ? s.K_360 : 0m)
					);
				// The count is taken from the whole array, so FP rows are counted even though they
				// are left out of the sum.
				liczbaWierszy = jpk.Ewidencja.SprzedazWiersz.Length;
				podatekNalezny = wartosci.Sum();
			}

			// When there is no Ewidencja or no sales array, the count and the tax are still
			// written, both as 0.
			wierszSprzedazy.UstawWartoscObliczona("LiczbaWierszySprzedazy", liczbaWierszy);
			wierszSprzedazy.UstawWartoscObliczona("PodatekNalezny", podatekNalezny);
		}
		///<summary>
		/// Dokonuje wyliczenia dla ewidencja/sprzedaż/wiersz
		/// </summary>
		private void ObliczSprzedazWiersz(object obiektJPK)
		{
			// Any object that is not a sequence of IObiektObliczany is skipped without an error. A
			// single calculator instance is reused for every row.
			if (obiektJPK is IEnumerable<IObiektObliczany> lista)
			{
				var sw = new SprzedazWierszOblicz();
                foreach (var wiersz in lista)
				{
					sw.Oblicz(wiersz);
				}
			}
		}
		///<summary>
		/// Dokonuje wyliczenia dla ewidencja/podsumowanie/zakup/ctrl
		/// </summary>
		private void ObliczZakupCtrl(object obiektJPK)
		{
			// This needs the same input as ObliczSprzedazCtrl: an IObiektObliczany whose
			// DaneDodatkowe is a JPK.
			IObiektObliczany wierszZakupu = obiektJPK as IObiektObliczany;
			JPK jpk = (JPK)wierszZakupu.DaneDodatkowe;

			int liczbaWierszy = 0;
			decimal podatekNaliczony = 0;

			if (jpk?.Ewidencja?.ZakupWiersz != null)
			{
				// Only K_41, K_43, K_44, K_45, K_46 and K_47 are summed, and unset fields count as
				// 0. K_40 and K_42 are left out. For example, K_41=10 and K_43=5 with nothing else
				// set give 15.
				var wartosci = jpk.Ewidencja.ZakupWiersz
					.Select(z =>
						(z.K_41Specified ? z.K_41 : 0m) +
						(z.K_43Specified ? z.K_43 : 0m) +
						(z.K_44Specified ? z.K_44 : 0m) +
						(z.K_45Specified ? z.K_45 : 0m) +
						(z.K_46Specified ? z.K_46 : 0m) +
						(z.K_47Specified ? z.K_47 : 0m)
					);
				// The projection is lazy, so Count and Sum each walk the array separately. The
				// count equals the number of rows.
				liczbaWierszy = wartosci.Count();
				podatekNaliczony = wartosci.Sum();
			}

			wierszZakupu.UstawWartoscObliczona("LiczbaWierszyZakupow", liczbaWierszy);
			wierszZakupu.UstawWartoscObliczona("PodatekNaliczony", podatekNaliczony);
		}
		///<summary>
		/// Dokonuje wyliczenia dla ewidencja/zakup/wiersz
		/// </summary>
		private void ObliczZakupWiersz(object obiektJPK)
		{
			if (obiektJPK is IEnumerable<IObiektObliczany> lista)
			{
				var zw = new ZakupWierszOblicz();
                foreach (var wiersz in lista)
				{
					zw.Oblicz(wiersz);
				}
			}
		}
		///<summary>
		/// Dokonuje wyliczenia dla deklaracja
		/// </summary>
		private void ObliczDeklaracja(object obiektJPK)
		{
			IObiektObliczany deklaracja = obiektJPK as IObiektObliczany;
			JPK jpk = (JPK)deklaracja.DaneDodatkowe;

			// Each input is cast to decimal?, so DajWartoscObowiazujaca must return either a
			// decimal or null for these names.
			var P_10 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_10");
			var P_11 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_11");
			var P_12 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_12");
			var P_13 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_13");
			var P_14 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_14");
			var P_15 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_15");
			var P_16 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_16");
			var P_17 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_17");
			var P_18 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_18");
			var P_19 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_19");
			var P_20 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_20");
			var P_21 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_21");
			var P_22 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_22");
			var P_23 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_23");
			var P_24 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_24");
			var P_25 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_25");
			var P_26 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_26");
			var P_27 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_27");
			var P_28 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_28");
			var P_29 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_29");
			var P_30 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_30");
			var P_31 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_31");
			var P_32 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_32");
			var P_33 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_33");
			var P_34 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_34");
			var P_35 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_35");
			var P_36 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_36");
			var P_360 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_360");

			// P_37 = P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23 + P_25 + P_27 + P_29 + P_31
			decimal? P_37 = null;
			// P_37 stays null when every one of its inputs is null, so an empty section is written
			// as null rather than 0.
			if (P_10 != null || P_11 != null || P_13 != null || P_15 != null || P_17 != null || P_19 != null || P_21 != null ||
				P_22 != null || P_23 != null || P_25 != null || P_27 != null || P_29 != null || P_31 != null)
			{
				P_37 = (P_10 ?? 0m) + (P_11 ?? 0m) + (P_13 ?? 0m) + (P_15 ?? 0m) + (P_17 ?? 0m) + (P_19 ?? 0m) + (P_21 ?? 0m) +
					   (P_22 ?? 0m) + (P_23 ?? 0m) + (P_25 ?? 0m) + (P_27 ?? 0m) + (P_29 ?? 0m) + (P_31 ?? 0m);
			}
			deklaracja.UstawWartoscObliczona("P_37", P_37);
			// The value is read back so that later steps use whatever DajWartoscObowiazujaca
			// returns for P_37, not the local sum.
			P_37 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_37");

			// P_38 = P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_32 + P_33 + P_34 - P_35 - P_36 - P_360
			decimal? P_38 = 0m;
			// Unlike P_37, P_38 starts at 0m, so it is written as 0 even when none of its inputs
			// are set. The subtraction can make it negative.
			if (P_16 != null || P_18 != null || P_20 != null || P_24 != null || P_26 != null || P_28 != null || P_30 != null ||
				P_32 != null || P_33 != null || P_34 != null || P_35 != null || P_36 != null || P_360 != null)
			{
				P_38 = (P_16 ?? 0m) + (P_18 ?? 0m) + (P_20 ?? 0m) + (P_24 ?? 0m) + (P_26 ?? 0m) + (P_28 ?? 0m) + (P_30 ?? 0m) +
					   (P_32 ?? 0m) + (P_33 ?? 0m) + (P_34 ?? 0m) - (P_35 ?? 0m) - (P_36 ?? 0m) - (P_360 ?? 0m);
			}
			deklaracja.UstawWartoscObliczona("P_38", P_38);
			P_38 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_38");

			var P_39 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_39");
			var P_40 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_40");
			var P_41 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_41");
			var P_42 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_42");
			var P_43 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_43");
			var P_44 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_44");
			var P_45 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_45");
			var P_46 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_46");
			var P_47 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_47");

			// P_48 = P_39 + P_41 + P_43 + P_44 + P_45 + P_46 + P_47
			decimal? P_48 = null;
			if (P_39 != null || P_41 != null || P_43 != null || P_44 != null || P_45 != null || P_46 != null || P_47 != null)
			{
				P_48 = (P_39 ?? 0m) + (P_41 ?? 0m) + (P_43 ?? 0m) + (P_44 ?? 0m) + (P_45 ?? 0m) + (P_46 ?? 0m) + (P_47 ?? 0m);
			}
			deklaracja.UstawWartoscObliczona("P_48", P_48);
			P_48 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_48");

			// P_49 <= MAX(0, P_38 - P_48)
			var P_49 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_49");
			if (P_49 != null || P_38 != null || P_48 != null)
			{
				// The upper bound is never below 0. A value is changed only when it is too large,
				// and smaller or null values are left as they are. For example, P_38=1000,
				// P_48=300 and P_49=900 cap P_49 to 700.
				var p49 = Math.Max(0, (P_38 ?? 0) - (P_48 ?? 0));
				if ((P_49 ?? 0) > p49)
				{
					P_49 = p49;
					deklaracja.UstawWartoscObliczona("P_49", P_49);
					P_49 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_49");
				}
			}

			// P_50 <= MAX(0, P_38 - P_48 - P_49)
			var P_50 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_50");
			if (P_50 != null || P_38 != null || P_48 != null || P_49 != null)
			{
				// The bound uses P_49 after the P_49 cap has been applied. Continuing the example,
				// 1000-300-700=0, so any positive P_50 becomes 0.
				var p50 = Math.Max(0, (P_38 ?? 0) - (P_48 ?? 0) - (P_49 ?? 0));
				if ((P_50 ?? 0) > p50)
				{
					P_50 = p50;
					deklaracja.UstawWartoscObliczona("P_50", P_50);
					P_50 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_50");
				}
			}

			// P_51 = P_38 - P_48 - P_49 - P_50, gdy P_38 - P_48 > 0, w przeciwnym razie 0
			var P_51 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_51");
			if (P_51 != null || P_38 != null || P_48 != null)
			{
				// The subtraction runs only when P_38 exceeds P_48, and otherwise P_51 is 0. With
				// the example values, 1000-300-700-0 gives 0. The two caps above keep this result
				// from going below 0.
				if ((P_38 ?? 0) - (P_48 ?? 0) > 0)
				{
					P_51 = (P_38 ?? 0) - (P_48 ?? 0) - (P_49 ?? 0) - (P_50 ?? 0);
				}
				else
				{
					P_51 = 0;
				}
				deklaracja.UstawWartoscObliczona("P_51", P_51);
				P_51 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_51");
			}

			var P_52 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_52");
			var P_53 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_53");

			// P_53 = P_48 + P_49 + P_50 + P_52 - P_38, gdy P_51 <= 0 i wynik > 0, w przeciwnym razie 0
			if (P_53 != null || P_51 != null || P_48 != null || P_49 != null || P_50 != null || P_42 != null || P_38 != null)
			{
				// A positive P_51 forces P_53 to 0, so P_51 must be computed before P_53.
				if (P_51 != null && P_51.Value > 0)
				{
					P_53 = 0;
				}
				else if ((P_48 ?? 0) + (P_49 ?? 0) + (P_50 ?? 0) + (P_52 ?? 0) - (P_38 ?? 0) > 0)
				{
					// For example, P_38=200, P_48=500 and P_52=0, with P_49 and P_50 unset, give
					// 500-200=300.
					P_53 = (P_48 ?? 0) - (P_38 ?? 0) + (P_49 ?? 0) + (P_50 ?? 0) + (P_52 ?? 0);
				}
				else
				{
					P_53 = 0;
				}
				deklaracja.UstawWartoscObliczona("P_53", P_53);
				P_53 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_53");
			}

			var P_54 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_54");
			decimal? P_62 = null;

			// P_62 is computed only when P_53 has a value. It is P_53 minus P_54 with a floor of
			// 0, so P_53=300 and P_54=100 give 200. If P_53 is null, P_62 is written as null.
			if (P_53 != null)
			{
				P_62 = Math.Max(0, P_53.GetValueOrDefault() - P_54.GetValueOrDefault());
			}

			deklaracja.UstawWartoscObliczona("P_62", P_62);
			P_62 = (decimal?)deklaracja.DajWartoscObowiazujaca("P_62");
		}
	}
}
