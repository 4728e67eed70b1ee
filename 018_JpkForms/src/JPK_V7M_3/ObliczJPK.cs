/*
 * Derives the computed values of a JPK_V7M form: per-row values for sales and purchase records,
 * control totals for each register, and declaration fields built from the register sums. Oblicz
 * with no parameter runs the sales rows, then the purchase rows, then the declaration; the control
 * totals run only when requested by name. The declaration works in stages against one
 * IObiektObliczany. Each stage stores its sums with UstawWartoscObliczona and reads them back with
 * DajWartoscObowiazujaca, and the next stage builds on the read-back values. Every register read
 * comes from the JPK object held in DaneDodatkowe.
 */
namespace Jpk.Forms.JPK_V7M_3 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using Jpk.Forms.Common;
	
	/// <summary>
	/// Holds no fields, so one instance can serve any number of calls; every method receives its
	/// target as an untyped object and casts it itself.
	/// </summary>
	public class ObliczJPK : IObliczPlik {
		
		/// <summary>
		/// Runs the three stages in a fixed order, with the declaration after both row stages. The
		/// same object goes to each stage, and each stage casts it to the shape it expects: the row
		/// stages skip it when it is not a sequence of rows, while the declaration stage expects an
		/// IObiektObliczany.
		/// </summary>
		public void Oblicz(Object obiektJPK) {
			// odpytujemy sie o elementy do policzenia
			this.Oblicz(obiektJPK, "SprzedazWiersz");
			this.Oblicz(obiektJPK, "ZakupWiersz");
			this.Oblicz(obiektJPK, "Deklaracja");
		}
		
		/// <summary>
		/// Dispatches on the name of the element to compute. SprzedazCtrl and ZakupCtrl are reached
		/// only through this overload; any other name, null included, falls to the default branch
		/// and throws.
		/// </summary>
		public void Oblicz(Object obiektJPK, String parametr) {
			switch(parametr) {
				case "SprzedazWiersz" :
					this.ObliczSprzedazWiersz(obiektJPK);
					return;
				case "SprzedazCtrl" :
					this.ObliczSprzedazCtrl(obiektJPK);
					return;
				case "ZakupWiersz" :
					this.ObliczZakupWiersz(obiektJPK);
					return;
				case "ZakupCtrl" :
					this.ObliczZakupCtrl(obiektJPK);
					return;
				case "Deklaracja" :
					this.ObliczDeklaracja(obiektJPK);
					return;
				default :
					throw new ArgumentException("Nieznana wartosc parametru: " + parametr, "parametr");
			}
		}
		
		/// <summary>
		/// Fills the sales control block with the number of sales rows and the sum of tax due over
		/// them. obiektJPK must implement IObiektObliczany, and its DaneDodatkowe must be a JPK or
		/// null. With null, no Ewidencja or no sales rows, both values are stored as 0.
		/// </summary>
		private void ObliczSprzedazCtrl(Object obiektJPK) {
			var obiektObliczany = obiektJPK as IObiektObliczany;
			// The cast throws InvalidCastException if DaneDodatkowe holds anything other than a
			// JPK or null.
			var obiektGlowny = (JPK) obiektObliczany.DaneDodatkowe;
	
			// policz liczbe wierszy w ewidencji sprzedazy
			Int32 liczbaWierszySprzedazy = 0;
			Decimal podatekNalezny = 0;
			
			// Rows of type FP are left out of the tax sum, while a row with no document type
			// counts. Each term adds only when its Specified flag is set, so an unset field adds
			// 0. Example: a row with K_16 = 230, K_18 = 80 and K_36 = 10 contributes 300. The
			// query is deferred and is only evaluated by Sum below.
			if((obiektGlowny?.Ewidencja?.SprzedazWiersz) != null) {
				// oblicz nalezny PodatekNalezny w deklaracji
				// PodatekNalezny = Suma(K_16+K_18+K_20+K_24+K_26+K_28+K_30+K_32+K_33+K_34-K_35-K_36-K_360)
				// wszyskie wiersze poza K_17, K_19, K_21, K_23, K_25, K_27, K_29, K_31
				var tmp = from s in obiektGlowny.Ewidencja.SprzedazWiersz
					where !s.TypDokumentuSpecified || s.TypDokumentu != TDowoduSprzedazy.FP
					select
						( s.K_16Specified ? s.K_16 : 0 )
						+ ( s.K_18Specified ? s.K_18 : 0 )
						+ ( s.K_20Specified ? s.K_20 : 0 )
						+ ( s.K_24Specified ? s.K_24 : 0 )
						+ ( s.K_26Specified ? s.K_26 : 0 )
						+ ( s.K_28Specified ? s.K_28 : 0 )
						+ ( s.K_30Specified ? s.K_30 : 0 )
						+ ( s.K_32Specified ? s.K_32 : 0 )
						+ ( s.K_33Specified ? s.K_33 : 0 )
						+ ( s.K_34Specified ? s.K_34 : 0 )
						- (s.K_35Specified ? s.K_35: 0)
						- (s.K_36Specified ? s.K_36: 0)
						- (s.K_360Specified ? s.K_360: 0);
				
				// The row count is the full array length, FP rows included, while the tax sum
				// covers only rows that pass the filter: three rows with one FP give a count of 3
				// and a sum over two.
				liczbaWierszySprzedazy = obiektGlowny.Ewidencja.SprzedazWiersz.Length;
				podatekNalezny = tmp.Sum();
			}
			
			obiektObliczany.UstawWartoscObliczona("LiczbaWierszySprzedazy", liczbaWierszySprzedazy);
			obiektObliczany.UstawWartoscObliczona("PodatekNalezny", podatekNalezny);
		}
		
		/// <summary>
		/// Runs the sales-row calculator over each row. Anything that is not a sequence of
		/// IObiektObliczany is ignored without error, and one SprzedazWierszOblicz instance serves
		/// every row in turn.
		/// </summary>
		private void ObliczSprzedazWiersz(Object obiektJPK) {
			var wiersze = obiektJPK as IEnumerable<IObiektObliczany>;
			if (wiersze != null) {
				// tak, to jest lista wierszy, wiec policz je wszystkie
				var calculator = new SprzedazWierszOblicz();
				foreach (var wiersz in wiersze) {
					calculator.Oblicz(wiersz);
				}
			}
		}
		
		/// <summary>
		/// Fills the purchase control block the same way as the sales one, with the same
		/// preconditions on obiektJPK. No row is filtered out here, so every purchase row is
		/// counted and summed.
		/// </summary>
		private void ObliczZakupCtrl(Object obiektJPK) {
			var obiektObliczany = obiektJPK as IObiektObliczany;
			var obiektGlowny = (JPK) obiektObliczany.DaneDodatkowe;
	
			// policz liczbe wierszy w ewidencji zakupow
			Int32 liczbaWierszyZakupow = 0;
			Decimal podatekNaliczony = 0;
			
			if((obiektGlowny?.Ewidencja?.ZakupWiersz) != null) {
				// oblicz nalezny PodatekNaliczony w deklaracji
				// K_41+K_43+K_44+K_45+K_46+K_47
				var tmp = from z in obiektGlowny.Ewidencja.ZakupWiersz
						select
							( z.K_41Specified ? z.K_41 : 0 )
							+ ( z.K_43Specified ? z.K_43 : 0 )
							+ ( z.K_44Specified ? z.K_44 : 0 )
							+ ( z.K_45Specified ? z.K_45 : 0 )
							+ ( z.K_46Specified ? z.K_46 : 0 )
							+ ( z.K_47Specified ? z.K_47 : 0 );
				
				// Count and Sum each evaluate the deferred query, so the rows are walked twice;
				// the count equals the array length because the query has no filter.
				liczbaWierszyZakupow = tmp.Count();
				podatekNaliczony = tmp.Sum();
			}
			
			obiektObliczany.UstawWartoscObliczona("LiczbaWierszyZakupow", liczbaWierszyZakupow);
			obiektObliczany.UstawWartoscObliczona("PodatekNaliczony", podatekNaliczony);
		}
		
		/// <summary>
		/// Purchase counterpart of ObliczSprzedazWiersz: a non-sequence is skipped in the same
		/// silent way, and one ZakupWierszOblicz is reused for all rows.
		/// </summary>
		private void ObliczZakupWiersz(Object obiektJPK) {
			var wiersze = obiektJPK as IEnumerable<IObiektObliczany>;
			if (wiersze != null) {
				// tak, to jest lista wierszy, wiec policz je wszystkie
				var calculator = new ZakupWierszOblicz();
				foreach (var wiersz in wiersze) {
					calculator.Oblicz(wiersz);
				}
			}
		}
		
		/// <summary>
		/// Builds the declaration fields in dependency order: sales field sums, purchase field
		/// sums, P_37 and P_38, P_48, the capped P_49 and P_50, the balance P_51, the surplus P_53,
		/// P_62, and last the correction fields P_68 and P_69. Later formulas use only values read
		/// back with DajWartoscObowiazujaca, so the object's effective value for a field decides
		/// what follows, not the local sum. The preconditions on obiektJPK are the same as for the
		/// control methods.
		/// </summary>
		private void ObliczDeklaracja(Object obiektJPK) {
			var obiektObliczany = obiektJPK as IObiektObliczany;
			var obiektGlowny = (JPK) obiektObliczany.DaneDodatkowe;
			
			/*********************************************
			 * PODATEK NALEZNY I PODATEK NALICZONY
			 *********************************************/
			// Oblicz wartosci bez zaokraglania
			Decimal? P_10 = null;
			Decimal? P_11 = null;
			Decimal? P_12 = null;
			Decimal? P_13 = null;
			Decimal? P_14 = null;
			Decimal? P_15 = null;
			Decimal? P_16 = null;
			Decimal? P_17 = null;
			Decimal? P_18 = null;
			Decimal? P_19 = null;
			Decimal? P_20 = null;
			Decimal? P_21 = null;
			Decimal? P_22 = null;
			Decimal? P_23 = null;
			Decimal? P_24 = null;
			Decimal? P_25 = null;
			Decimal? P_26 = null;
			Decimal? P_27 = null;
			Decimal? P_28 = null;
			Decimal? P_29 = null;
			Decimal? P_30 = null;
			Decimal? P_31 = null;
			Decimal? P_32 = null;
			Decimal? P_33 = null;
			Decimal? P_34 = null;
			Decimal? P_35 = null;
			Decimal? P_36 = null;
			Decimal? P_360 = null;
			
			// With no JPK, no Ewidencja or no sales rows, every sales field stays null.
			if((obiektGlowny?.Ewidencja?.SprzedazWiersz) != null) {
				foreach (var wiersz in obiektGlowny.Ewidencja.SprzedazWiersz) {
					// FP rows are skipped, matching the filter of the sales control sum.
					if (!wiersz.TypDokumentuSpecified || wiersz.TypDokumentu != TDowoduSprzedazy.FP) {
						// (P ?? 0) starts a total at zero on the first specified value. Example:
						// K_10 set to 100 and 50 on two rows and unset on a third gives P_10 =
						// 150, while no specified K_10 at all leaves P_10 null rather than 0.
						if (wiersz.K_10Specified) P_10 = (P_10 ?? 0) + wiersz.K_10;
						if (wiersz.K_11Specified) P_11 = (P_11 ?? 0) + wiersz.K_11;
						if (wiersz.K_12Specified) P_12 = (P_12 ?? 0) + wiersz.K_12;
						if (wiersz.K_13Specified) P_13 = (P_13 ?? 0) + wiersz.K_13;
						if (wiersz.K_14Specified) P_14 = (P_14 ?? 0) + wiersz.K_14;
						if (wiersz.K_15Specified) P_15 = (P_15 ?? 0) + wiersz.K_15;
						if (wiersz.K_16Specified) P_16 = (P_16 ?? 0) + wiersz.K_16;
						if (wiersz.K_17Specified) P_17 = (P_17 ?? 0) + wiersz.K_17;
						if (wiersz.K_18Specified) P_18 = (P_18 ?? 0) + wiersz.K_18;
						if (wiersz.K_19Specified) P_19 = (P_19 ?? 0) + wiersz.K_19;
						if (wiersz.K_20Specified) P_20 = (P_20 ?? 0) + wiersz.K_20;
						if (wiersz.K_21Specified) P_21 = (P_21 ?? 0) + wiersz.K_21;
						if (wiersz.K_22Specified) P_22 = (P_22 ?? 0) + wiersz.K_22;
						if (wiersz.K_23Specified) P_23 = (P_23 ?? 0) + wiersz.K_23;
						if (wiersz.K_24Specified) P_24 = (P_24 ?? 0) + wiersz.K_24;
						if (wiersz.K_25Specified) P_25 = (P_25 ?? 0) + wiersz.K_25;
						if (wiersz.K_26Specified) P_26 = (P_26 ?? 0) + wiersz.K_26;
						if (wiersz.K_27Specified) P_27 = (P_27 ?? 0) + wiersz.K_27;
						if (wiersz.K_28Specified) P_28 = (P_28 ?? 0) + wiersz.K_28;
						if (wiersz.K_29Specified) P_29 = (P_29 ?? 0) + wiersz.K_29;
						if (wiersz.K_30Specified) P_30 = (P_30 ?? 0) + wiersz.K_30;
						if (wiersz.K_31Specified) P_31 = (P_31 ?? 0) + wiersz.K_31;
						if (wiersz.K_32Specified) P_32 = (P_32 ?? 0) + wiersz.K_32;
						if (wiersz.K_33Specified) P_33 = (P_33 ?? 0) + wiersz.K_33;
						if (wiersz.K_34Specified) P_34 = (P_34 ?? 0) + wiersz.K_34;
						if (wiersz.K_35Specified) P_35 = (P_35 ?? 0) + wiersz.K_35;
						if (wiersz.K_36Specified) P_36 = (P_36 ?? 0) + wiersz.K_36;
						if (wiersz.K_360Specified) P_360 = (P_360 ?? 0) + wiersz.K_360;
					}
				}
			}
			
			// Zaokraglij wyliczone pola (from JPK format: "Kwoty prezentowane w polach zaokrąglonych do pełnych złotych bez części ułamkowych")
			if (P_10 != null) P_10 = Math.Round(P_10.Value, 0, MidpointRounding.AwayFromZero);
			// Each total, like P_10 on the line above, is rounded once after all rows are summed,
			// not per row. Rows of 0.40 and 0.40 give 0.80, which rounds to 1, whereas rounding
			// each row first would give 0. AwayFromZero sends halves outward, so 2.5 becomes 3 and
			// -2.5 becomes -3; null totals stay null.
			if (P_11 != null) P_11 = Math.Round(P_11.Value, 0, MidpointRounding.AwayFromZero);
			if (P_12 != null) P_12 = Math.Round(P_12.Value, 0, MidpointRounding.AwayFromZero);
			if (P_13 != null) P_13 = Math.Round(P_13.Value, 0, MidpointRounding.AwayFromZero);
			if (P_14 != null) P_14 = Math.Round(P_14.Value, 0, MidpointRounding.AwayFromZero);
			if (P_15 != null) P_15 = Math.Round(P_15.Value, 0, MidpointRounding.AwayFromZero);
			if (P_16 != null) P_16 = Math.Round(P_16.Value, 0, MidpointRounding.AwayFromZero);
			if (P_17 != null) P_17 = Math.Round(P_17.Value, 0, MidpointRounding.AwayFromZero);
			if (P_18 != null) P_18 = Math.Round(P_18.Value, 0, MidpointRounding.AwayFromZero);
			if (P_19 != null) P_19 = Math.Round(P_19.Value, 0, MidpointRounding.AwayFromZero);
			if (P_20 != null) P_20 = Math.Round(P_20.Value, 0, MidpointRounding.AwayFromZero);
			if (P_21 != null) P_21 = Math.Round(P_21.Value, 0, MidpointRounding.AwayFromZero);
			if (P_22 != null) P_22 = Math.Round(P_22.Value, 0, MidpointRounding.AwayFromZero);
			if (P_23 != null) P_23 = Math.Round(P_23.Value, 0, MidpointRounding.AwayFromZero);
			if (P_24 != null) P_24 = Math.Round(P_24.Value, 0, MidpointRounding.AwayFromZero);
			if (P_25 != null) P_25 = Math.Round(P_25.Value, 0, MidpointRounding.AwayFromZero);
			if (P_26 != null) P_26 = Math.Round(P_26.Value, 0, MidpointRounding.AwayFromZero);
			if (P_27 != null) P_27 = Math.Round(P_27.Value, 0, MidpointRounding.AwayFromZero);
			if (P_28 != null) P_28 = Math.Round(P_28.Value, 0, MidpointRounding.AwayFromZero);
			if (P_29 != null) P_29 = Math.Round(P_29.Value, 0, MidpointRounding.AwayFromZero);
			if (P_30 != null) P_30 = Math.Round(P_30.Value, 0, MidpointRounding.AwayFromZero);
			if (P_31 != null) P_31 = Math.Round(P_31.Value, 0, MidpointRounding.AwayFromZero);
			if (P_32 != null) P_32 = Math.Round(P_32.Value, 0, MidpointRounding.AwayFromZero);
			if (P_33 != null) P_33 = Math.Round(P_33.Value, 0, MidpointRounding.AwayFromZero);
			if (P_34 != null) P_34 = Math.Round(P_34.Value, 0, MidpointRounding.AwayFromZero);
			if (P_35 != null) P_35 = Math.Round(P_35.Value, 0, MidpointRounding.AwayFromZero);
			if (P_36 != null) P_36 = Math.Round(P_36.Value, 0, MidpointRounding.AwayFromZero);
			if (P_360 != null) P_360 = Math.Round(P_360.Value, 0, MidpointRounding.AwayFromZero);
			
			// Ustaw wyliczone pola
			obiektObliczany.UstawWartoscObliczona("P_10", P_10);
			// Each sum, P_10 included, is passed to UstawWartoscObliczona even when null, so the
			// object receives an empty computed value for a field no row specifies.
			obiektObliczany.UstawWartoscObliczona("P_11", P_11);
			obiektObliczany.UstawWartoscObliczona("P_12", P_12);
			obiektObliczany.UstawWartoscObliczona("P_13", P_13);
			obiektObliczany.UstawWartoscObliczona("P_14", P_14);
			obiektObliczany.UstawWartoscObliczona("P_15", P_15);
			obiektObliczany.UstawWartoscObliczona("P_16", P_16);
			obiektObliczany.UstawWartoscObliczona("P_17", P_17);
			obiektObliczany.UstawWartoscObliczona("P_18", P_18);
			obiektObliczany.UstawWartoscObliczona("P_19", P_19);
			obiektObliczany.UstawWartoscObliczona("P_20", P_20);
			obiektObliczany.UstawWartoscObliczona("P_21", P_21);
			obiektObliczany.UstawWartoscObliczona("P_22", P_22);
			obiektObliczany.UstawWartoscObliczona("P_23", P_23);
			obiektObliczany.UstawWartoscObliczona("P_24", P_24);
			obiektObliczany.UstawWartoscObliczona("P_25", P_25);
			obiektObliczany.UstawWartoscObliczona("P_26", P_26);
			obiektObliczany.UstawWartoscObliczona("P_27", P_27);
			obiektObliczany.UstawWartoscObliczona("P_28", P_28);
			obiektObliczany.UstawWartoscObliczona("P_29", P_29);
			obiektObliczany.UstawWartoscObliczona("P_30", P_30);
			obiektObliczany.UstawWartoscObliczona("P_31", P_31);
			obiektObliczany.UstawWartoscObliczona("P_32", P_32);
			obiektObliczany.UstawWartoscObliczona("P_33", P_33);
			obiektObliczany.UstawWartoscObliczona("P_34", P_34);
			obiektObliczany.UstawWartoscObliczona("P_35", P_35);
			obiektObliczany.UstawWartoscObliczona("P_36", P_36);
			obiektObliczany.UstawWartoscObliczona("P_360", P_360);
			
			// zakup
			Decimal? P_40 = null;
			Decimal? P_41 = null;
			Decimal? P_42 = null;
			Decimal? P_43 = null;
			Decimal? P_44 = null;
			Decimal? P_45 = null;
			Decimal? P_46 = null;
			Decimal? P_47 = null;

			// The purchase fields P_40 to P_47 are summed like the sales ones and stay null until
			// a row specifies them, but no document-type filter applies.
			if((obiektGlowny?.Ewidencja?.ZakupWiersz) != null) {
				foreach (var wiersz in obiektGlowny.Ewidencja.ZakupWiersz) {
					if (wiersz.K_40Specified) P_40 = (P_40 ?? 0) + wiersz.K_40;
					if (wiersz.K_41Specified) P_41 = (P_41 ?? 0) + wiersz.K_41;
					if (wiersz.K_42Specified) P_42 = (P_42 ?? 0) + wiersz.K_42;
					if (wiersz.K_43Specified) P_43 = (P_43 ?? 0) + wiersz.K_43;
					if (wiersz.K_44Specified) P_44 = (P_44 ?? 0) + wiersz.K_44;
					if (wiersz.K_45Specified) P_45 = (P_45 ?? 0) + wiersz.K_45;
					if (wiersz.K_46Specified) P_46 = (P_46 ?? 0) + wiersz.K_46;
					if (wiersz.K_47Specified) P_47 = (P_47 ?? 0) + wiersz.K_47;
				}
			}

			// Rounded after summing with the same away-from-zero rule, then stored with the same
			// set-even-when-null pattern.
			if (P_40 != null) P_40 = Math.Round(P_40.Value, 0, MidpointRounding.AwayFromZero);
			if (P_41 != null) P_41 = Math.Round(P_41.Value, 0, MidpointRounding.AwayFromZero);
			if (P_42 != null) P_42 = Math.Round(P_42.Value, 0, MidpointRounding.AwayFromZero);
			if (P_43 != null) P_43 = Math.Round(P_43.Value, 0, MidpointRounding.AwayFromZero);
			if (P_44 != null) P_44 = Math.Round(P_44.Value, 0, MidpointRounding.AwayFromZero);
			if (P_45 != null) P_45 = Math.Round(P_45.Value, 0, MidpointRounding.AwayFromZero);
			if (P_46 != null) P_46 = Math.Round(P_46.Value, 0, MidpointRounding.AwayFromZero);
			if (P_47 != null) P_47 = Math.Round(P_47.Value, 0, MidpointRounding.AwayFromZero);

			// Ustaw wyliczone pola
			obiektObliczany.UstawWartoscObliczona("P_40", P_40);
			obiektObliczany.UstawWartoscObliczona("P_41", P_41);
			obiektObliczany.UstawWartoscObliczona("P_42", P_42);
			obiektObliczany.UstawWartoscObliczona("P_43", P_43);
			obiektObliczany.UstawWartoscObliczona("P_44", P_44);
			obiektObliczany.UstawWartoscObliczona("P_45", P_45);
			obiektObliczany.UstawWartoscObliczona("P_46", P_46);
			obiektObliczany.UstawWartoscObliczona("P_47", P_47);

			// From here on the formulas read each field back instead of using the local sums, so
			// whatever DajWartoscObowiazujaca returns for a field enters P_37 and P_38. The cast
			// needs the returned object to be a boxed Decimal or null.
			P_10 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_10");
			P_11 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_11");
			P_12 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_12");
			P_13 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_13");
			P_14 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_14");
			P_15 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_15");
			P_16 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_16");
			P_17 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_17");
			P_18 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_18");
			P_19 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_19");
			P_20 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_20");
			P_21 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_21");
			P_22 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_22");
			P_23 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_23");
			P_24 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_24");
			P_25 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_25");
			P_26 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_26");
			P_27 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_27");
			P_28 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_28");
			P_29 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_29");
			P_30 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_30");
			P_31 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_31");
			P_32 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_32");
			P_33 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_33");
			P_34 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_34");
			P_35 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_35");
			P_36 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_36");
			P_360 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_360");

			// Oblicz P_37
			Decimal? P_37 = null;
			// P_37 adds P_10, P_11, P_13, P_15, P_17, P_19, P_21, P_22, P_23, P_25, P_27, P_29 and
			// P_31, counting missing terms as 0. It stays null only when all of them are null.
			// Example: P_10 = 100 and P_19 = 1000 with the rest null give 1100.
			if(P_10.HasValue || P_11.HasValue || P_13.HasValue || P_15.HasValue || P_17.HasValue || P_19.HasValue || P_21.HasValue || P_22.HasValue || P_23.HasValue || P_25.HasValue || P_27.HasValue || P_29.HasValue || P_31.HasValue) {
				P_37 = ( P_10 ?? 0 )
					+ ( P_11 ?? 0 )
					+ ( P_13 ?? 0 )
					+ ( P_15 ?? 0 )
					+ ( P_17 ?? 0 )
					+ ( P_19 ?? 0 )
					+ ( P_21 ?? 0 )
					+ ( P_22 ?? 0 )
					+ ( P_23 ?? 0 )
					+ ( P_25 ?? 0 )
					+ ( P_27 ?? 0 )
					+ ( P_29 ?? 0 )
					+ ( P_31 ?? 0 );
			}

			obiektObliczany.UstawWartoscObliczona("P_37", P_37);
			P_37 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_37");

			// Unlike P_37, P_38 starts at 0, so it is stored as 0 rather than null when none of
			// its fields has a value. It adds P_16, P_18, P_20, P_24, P_26, P_28, P_30, P_32, P_33
			// and P_34 and subtracts P_35, P_36 and P_360. Example: P_16 = 230, P_20 = 80 and P_36
			// = 10 give 300. The terms match the sales control sum, taken here from the rounded
			// field totals.
			Decimal? P_38 = 0;
			if(P_16.HasValue || P_18.HasValue || P_20.HasValue || P_24.HasValue || P_26.HasValue || P_28.HasValue || P_30.HasValue || P_32.HasValue || P_33.HasValue || P_34.HasValue || P_35.HasValue || P_36.HasValue || P_360.HasValue) {
				P_38 = ( P_16 ?? 0 )
					+ ( P_18 ?? 0 )
					+ ( P_20 ?? 0 )
					+ ( P_24 ?? 0 )
					+ ( P_26 ?? 0 )
					+ ( P_28 ?? 0 )
					+ ( P_30 ?? 0 )
					+ ( P_32 ?? 0 )
					+ ( P_33 ?? 0 )
					+ ( P_34 ?? 0 )
					- ( P_35 ?? 0 )
					- ( P_36 ?? 0 )
					- ( P_360 ?? 0 );
			}
			
			obiektObliczany.UstawWartoscObliczona("P_38", P_38);
			P_38 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_38");
			
			// P_39 is not computed here; its current value is only read so it can enter P_48.
			Decimal? P_39 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_39");

			// The purchase fields are read back only now, after P_37 and P_38 have been stored.
			P_40 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_40");
			P_41 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_41");
			P_42 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_42");
			P_43 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_43");
			P_44 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_44");
			P_45 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_45");
			P_46 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_46");
			P_47 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_47");

			Decimal? P_48 = null;
			// P_48 adds P_39, P_41, P_43, P_44, P_45, P_46 and P_47; P_40 and P_42 do not enter
			// it. It is null only when all seven terms are null. Example: P_39 = 50, P_41 = 600
			// and P_43 = 50 give 700.
			if(P_39.HasValue || P_41.HasValue || P_43.HasValue || P_44.HasValue || P_45.HasValue || P_46.HasValue || P_47.HasValue) {
				P_48 = ( P_39 ?? 0 )
					+ ( P_41 ?? 0 )
					+ ( P_43 ?? 0 )
					+ ( P_44 ?? 0 )
					+ ( P_45 ?? 0 )
					+ ( P_46 ?? 0 )
					+ ( P_47 ?? 0 );
			}
			
			obiektObliczany.UstawWartoscObliczona("P_48", P_48);
			P_48 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_48");
			
			// pomniejsz P_49
			var P_49 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_49");
			// P_49 is lowered, never raised, to max(0, P_38 - P_48). Example: P_38 = 1000, P_48 =
			// 700 and P_49 = 500 give a cap of 300, so P_49 becomes 300. With P_49 = 200 it stays
			// 200, and a null P_49 stays null because 0 never exceeds the cap. Only a value above
			// the cap is stored back.
			if(P_49 != null || P_38 != null || P_48 != null) {
				var P_49_max = Math.Max(0, ( P_38 ?? 0 ) - ( P_48 ?? 0 ));
				if(( P_49 ?? 0 ) > P_49_max) {
					P_49 = P_49_max;
					obiektObliczany.UstawWartoscObliczona("P_49", P_49);
					P_49 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_49");
				} 
			}
			// pomniejsz P_50
			var P_50 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_50");
			// P_50 is capped the same way against what P_49 leaves: max(0, P_38 - P_48 - P_49).
			// This step must follow P_49 because it uses the capped, read-back P_49. Continuing
			// the example, 1000 - 700 - 300 = 0, so a P_50 of 100 drops to 0.
			if(P_50 != null || P_38 != null || P_48 != null || P_49 != null) {
				var P_50_max = Math.Max(0, ( P_38 ?? 0 ) - ( P_48 ?? 0 ) - ( P_49 ?? 0 ));
				if(( P_50 ?? 0 ) > P_50_max) {
					P_50 = P_50_max;
					obiektObliczany.UstawWartoscObliczona("P_50", P_50);
					P_50 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_50");
				} 					
			}
			
			// P_51 - saldo P_38 - P_48 - P_49 - P_50
			var P_51 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_51");
			// P_51 is the balance. When P_38 exceeds P_48 it is P_38 - P_48 - P_49 - P_50;
			// otherwise it is 0, and it is stored in both branches. Example: P_38 = 1000, P_48 =
			// 700, P_49 = 100 and P_50 = 50 give 150, while P_38 = 500 with P_48 = 700 gives 0.
			if(P_51 != null || P_38 != null || P_48 != null) {
				if( (( P_38 ?? 0 )-( P_48 ?? 0)) > 0 ) {
					 P_51 = (( P_38 ?? 0 )-( P_48 ?? 0)-( P_49 ?? 0 )-( P_50 ?? 0 ) );
				 	obiektObliczany.UstawWartoscObliczona("P_51", P_51);
					P_51 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_51");
				} else {
					var P_51_zero = 0m;
					 P_51 = P_51_zero;
				 	obiektObliczany.UstawWartoscObliczona("P_51", P_51);
					P_51 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_51");
				}
			}
			
			// P_52 - kwota nadwyzki z poprzednich okresow do uwzglednienia
			var P_52 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_52");

			// P_53 - nadwyzka za ten okres
			var P_53 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_53");
			// P_53 is 0 whenever P_51 is positive. Otherwise it is P_48 + P_49 + P_50 + P_52 -
			// P_38 when that is positive, else 0; P_52 is only read, never computed. Example: P_38
			// = 500, P_48 = 700, P_52 = 100, with P_49 and P_50 null, give P_51 = 0 and P_53 =
			// 300. P_42 appears only in this guard, not in the formula.
			if(P_53 != null || P_51 != null || P_48 != null || P_49 != null || P_50 != null || P_42 != null || P_38 != null) {
				if(P_51 != null && P_51 > 0) {
					var P_53_zero = 0m;
					P_53 = P_53_zero;
					obiektObliczany.UstawWartoscObliczona("P_53", P_53);
					P_53 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_53");
				} else {
					if( ( P_48 ?? 0 ) + ( P_49 ?? 0 ) + ( P_50 ?? 0 ) + ( P_52 ?? 0 ) - ( P_38 ?? 0 ) > 0 ) {
						P_53 = ( P_48 ?? 0 ) - ( P_38 ?? 0 ) + ( P_49 ?? 0 ) + ( P_50 ?? 0 ) + ( P_52 ?? 0 );
						obiektObliczany.UstawWartoscObliczona("P_53", P_53);
						P_53 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_53");
					} else {
						var P_53_zero = 0m;
						P_53 = P_53_zero;
						obiektObliczany.UstawWartoscObliczona("P_53", P_53);
						P_53 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_53");
					}
				}
			}
			
			// P_62 - nadwyzka P_53 pomniejszona o P_54
			var P_54 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_54");
			// P_62 is P_53 less P_54, floored at 0, and null when P_53 is null; P_54 is only read.
			// Continuing the example, P_53 = 300 with P_54 = 120 gives 180, and with P_54 = 400 it
			// gives 0. Unlike the capped fields, P_62 is stored unconditionally.
			var P_62 = (Decimal?) null;

			if(P_53 != null) {
				P_62 = Math.Max(0, ( P_53 ?? 0 ) - ( P_54 ?? 0 ));
			}
			obiektObliczany.UstawWartoscObliczona("P_62", P_62);
			P_62 = (Decimal?) obiektObliczany.DajWartoscObowiazujaca("P_62");
			/*********************************************
			 * KONIEC - PODATEK NALEZNY I PODATEK NALICZONY
			 *********************************************/

			/*********************************************
			 * KOREKTA PODSTAWY OPODATKOWANIA
			 *********************************************/
			// Oblicz wartosci bez zaokraglania
			Decimal? P_68 = null;
			Decimal? P_69 = null;
			// The correction block reads the sales rows again, this time only those with
			// KorektaPodstawyOpodt equal to 1, and FP rows are not excluded.
			if(obiektGlowny?.Ewidencja?.SprzedazWiersz != null) {
				foreach (var wiersz in obiektGlowny.Ewidencja.SprzedazWiersz.Where(s => s.KorektaPodstawyOpodtSpecified && s.KorektaPodstawyOpodt == 1).ToList()) {
					// Only negative amounts count. P_68 sums negative K_15, K_17 and K_19, P_69
					// sums negative K_16, K_18 and K_20, and each stays null until a qualifying
					// amount appears. Example: one marked row with K_15 = -100 and K_16 = -23 plus
					// another with K_15 = 50 give P_68 = -100 and P_69 = -23.
					if(wiersz.K_15Specified && wiersz.K_15 < 0M) {
						P_68 = (P_68 ?? 0) + wiersz.K_15;
					}
					if(wiersz.K_17Specified && wiersz.K_17 < 0M) {
						P_68 = (P_68 ?? 0) + wiersz.K_17;
					}
					if(wiersz.K_19Specified && wiersz.K_19 < 0M) {
						P_68 = (P_68 ?? 0) + wiersz.K_19;
					}
					if(wiersz.K_16Specified && wiersz.K_16 < 0M) {
						P_69 = (P_69 ?? 0) + wiersz.K_16;
					}
					if(wiersz.K_18Specified && wiersz.K_18 < 0M) {
						P_69 = (P_69 ?? 0) + wiersz.K_18;
					}
					if(wiersz.K_20Specified && wiersz.K_20 < 0M) {
						P_69 = (P_69 ?? 0) + wiersz.K_20;
					}
				}

				// Zaokraglij wyliczone pola (from JPK format: "Kwoty prezentowane w polach zaokrąglonych do pełnych złotych bez części ułamkowych")
				if (P_68 != null) P_68 = Math.Round(P_68.Value, 0, MidpointRounding.AwayFromZero);
				if (P_69 != null) P_69 = Math.Round(P_69.Value, 0, MidpointRounding.AwayFromZero);
			}

			// Ustaw wyliczone pola
			obiektObliczany.UstawWartoscObliczona("P_68", P_68);
			// P_68 and P_69 are stored even when null, including when the sales rows are missing.
			// Unlike the earlier fields they are not read back, because nothing after them uses
			// them.
			obiektObliczany.UstawWartoscObliczona("P_69", P_69);
			/*********************************************
			 * KONIEC - KOREKTA PODSTAWY OPODATKOWANIA
			 *********************************************/
		}
	}
}
