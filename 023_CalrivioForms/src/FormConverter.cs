/*
 * Builds a new-format financial statement document (TDokument in SFIN_JEDINNA_ZL_20) from an older
 * SFIN_JEDINNA_ZL_3.JednostkaInna form. ConvertZL3toZL20 creates the envelope and then fills each
 * section in turn. Dedicated helpers map the header, introduction and additional notes field by
 * field. The balance sheet, RZiS, capital changes and RachPrzeplywow sections are copied by
 * reflection, which matches destination properties to source properties of the same name and
 * recurses into nested objects and arrays, creating new destination instances through
 * parameterless constructors. No state is kept between calls: every conversion builds a new object
 * tree, and the sections do not depend on one another's order.
 */
using System;
using System.Reflection;

using Calrivio.Forms.SFIN_JEDINNA_ZL_20;

namespace Calrivio.Forms {
  public static class FormConverter {

    /// <summary>
    /// Entry point. It throws ArgumentNullException for a null source. Any other missing source
    /// section is either skipped or replaced by an empty or placeholder part, so the result always
    /// has OpisDokumentu, DaneDokumentu, TrescDokumentu, a header, an introduction and a notes
    /// section.
    /// </summary>
    public static TDokument ConvertZL3toZL20(SFIN_JEDINNA_ZL_3.JednostkaInna source) {

			if (source == null)
				throw new ArgumentNullException("Dokument wejściowy nie może być pusty");



			TDokument dest = new TDokument();

			// The descriptive and data parts are created empty, and nothing from the source is
			// mapped into them.
			dest.OpisDokumentu = new OpisDokumentuTyp();
			dest.DaneDokumentu = new DaneDokumentuTyp();

			dest.TrescDokumentu = new TTrescDokumentu();
			// The content is declared as XML with a fixed format identifier that does not depend
			// on the source.
			dest.TrescDokumentu.kodowanie = kodowanieTyp.XML;
			dest.TrescDokumentu.format = "http://crd.gov.pl/wzor/2023/09/14/12813/";
			dest.TrescDokumentu.JednostkaInna = new TTrescDokumentuJednostkaInna();
			// Alias through which every section helper below writes into the same JednostkaInna
			// node.
			TTrescDokumentuJednostkaInna destForm = dest.TrescDokumentu.JednostkaInna;

			// ------------------------------------------------
			// Naglowek
			MapHeader(source, destForm);

			// ------------------------------------------------
			// WprowadzenieDoSprawozdaniaFinansowego
			MapWprowadzenieDoSprawozdaniaFinansowego(source, destForm);
			
			// ------------------------------------------------
			// Bilans
			if (source.Bilans != null) {
				// The section object is created first because the copier returns early on a null
				// destination. Passing both TKwotyPozycji types lets it recognise amount positions
				// from each namespace and recurse into them.
				destForm.Bilans = new BilansJednostkaInna();
				CopyFormsValues(source.Bilans, destForm.Bilans, typeof(SFIN_JEDINNA_ZL_3.TKwotyPozycji), typeof(Calrivio.Forms.SFIN_JEDINNA_ZL_20.TKwotyPozycji));
			}

			// ------------------------------------------------
			// RZiS
			MapRZiS(source, destForm);
			// ------------------------------------------------

			// ------------------------------------------------
			// ZestZmianWKapitale
			if (source.ZestZmianWKapitale != null) {
				destForm.ZestZmianWKapitale = new ZestZmianWKapitaleJednostkaInna();
				CopyFormsValues(source.ZestZmianWKapitale, destForm.ZestZmianWKapitale, typeof(SFIN_JEDINNA_ZL_3.TKwotyPozycji), typeof(Calrivio.Forms.SFIN_JEDINNA_ZL_20.TKwotyPozycji));
			}
			// ------------------------------------------------
			// PRzepływ 
			if (source.RachPrzeplywow != null) {
				// The cash-flow section is created whenever the source has one, but its Item stays
				// null if the source Item is null or is neither of the two recognised types.
				destForm.RachPrzeplywow = new RachPrzeplywowJednostkaInna();
				if (source.RachPrzeplywow.Item != null) {
					// Item holds one of two alternative types. The matching destination type is
					// instantiated because the reflection copier walks the destination's
					// properties, not the source's, so it needs the right set of properties to
					// fill.
					if (source.RachPrzeplywow.Item as SFIN_JEDINNA_ZL_3.RachPrzeplywowJednostkaInnaPrzeplywyPosr != null) {
						RachPrzeplywowJednostkaInnaPrzeplywyPosr dest1 = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
						CopyFormsValues(source.RachPrzeplywow.Item, dest1, typeof(SFIN_JEDINNA_ZL_3.TKwotyPozycji), typeof(Calrivio.Forms.SFIN_JEDINNA_ZL_20.TKwotyPozycji));
						destForm.RachPrzeplywow.Item = dest1;
					}
				  else
				    if (source.RachPrzeplywow.Item as SFIN_JEDINNA_ZL_3.RachPrzeplywowJednostkaInnaPrzeplywyBezp != null) {
					RachPrzeplywowJednostkaInnaPrzeplywyBezp dest2 = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
					CopyFormsValues(source.RachPrzeplywow.Item, dest2, typeof(SFIN_JEDINNA_ZL_3.TKwotyPozycji), typeof(Calrivio.Forms.SFIN_JEDINNA_ZL_20.TKwotyPozycji));
					destForm.RachPrzeplywow.Item = dest2;
				    }
				}
			}
			// ------------------------------------------------

			// ------------------------------------------------
			// Dodatkowe informacje i objaśnienia 

			MapDodatkoweInfIObjasnienia(source, destForm);
			// ------------------------------------------------

			return dest;
    }

		private static void MapHeader(SFIN_JEDINNA_ZL_3.JednostkaInna source, TTrescDokumentuJednostkaInna destForm) {
			// KodSprawozdania is always the fixed value "SFJIN", whatever the source header
			// contains.
			destForm.Naglowek = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych();
			destForm.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania();
			destForm.Naglowek.KodSprawozdania.Value = "SFJIN";
			// Without a source header, the destination header carries only that code, and the
			// period and preparation dates stay at their defaults.
			if (source.Naglowek != null) {
				destForm.Naglowek.OkresOd = source.Naglowek.OkresOd;
				destForm.Naglowek.OkresDo = source.Naglowek.OkresDo;
				destForm.Naglowek.DataSporzadzenia = source.Naglowek.DataSporzadzenia;
			}
		}

		private static void MapWprowadzenieDoSprawozdaniaFinansowego(SFIN_JEDINNA_ZL_3.JednostkaInna source, TTrescDokumentuJednostkaInna destForm) {

			// Created before the null check, so a source without an introduction still yields an
			// empty introduction object.
			destForm.WprowadzenieDoSprawozdaniaFinansowego = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();

			SFIN_JEDINNA_ZL_3.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego sourceForm = source.WprowadzenieDoSprawozdaniaFinansowego;
			if (sourceForm == null)
				return;
			TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego destTrescWprowadzenie = destForm.WprowadzenieDoSprawozdaniaFinansowego;
	
			//----------------------------------
			//WprowadzenieDoSprawozdaniaFinansowego.P_1
			if (sourceForm.P_1 != null) {
				destTrescWprowadzenie.P_1 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
				if (sourceForm.P_1.P_1A != null) {
					destTrescWprowadzenie.P_1.P_1A = new TNazwaSiedziba();
					destTrescWprowadzenie.P_1.P_1A.NazwaFirmy = sourceForm.P_1.P_1A.NazwaFirmy;
					// The source P_1B is passed as the representative address. MapSiedziba prefers
					// it over Siedziba, so the seat fields count only when P_1B holds no address.
					destTrescWprowadzenie.P_1.P_1A.Siedziba = MapSiedziba(sourceForm.P_1.P_1A.Siedziba, sourceForm.P_1.P_1B);
				}

				// Always created empty. The source P_1B has already been used above and is not
				// copied here.
				destTrescWprowadzenie.P_1.P_1B = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B();
				if (sourceForm.P_1.P_1C != null && sourceForm.P_1.P_1C.Length > 0) {
					// PKD codes are converted only for a non-empty array; a null or zero-length
					// source leaves P_1C null.
					destTrescWprowadzenie.P_1.P_1C = MapPKD(sourceForm.P_1.P_1C);
				}

				destTrescWprowadzenie.P_1.P_1D = sourceForm.P_1.P_1D;
				destTrescWprowadzenie.P_1.P_1E = sourceForm.P_1.P_1E;
			}
			//----------------------------------
			if (sourceForm.P_2 != null) {
				destTrescWprowadzenie.P_2 = new TZakresDatOpcjonalnych();
				destTrescWprowadzenie.P_2.DataOd = sourceForm.P_2.DataOd;
				// Item is copied as it is, so its value must also fit the destination property's
				// type.
				destTrescWprowadzenie.P_2.Item = sourceForm.P_2.Item;
			}
			//----------------------------------
			if (sourceForm.P_3 != null) {
				destTrescWprowadzenie.P_3 = new TZakresDatSF();
				destTrescWprowadzenie.P_3.DataOd = sourceForm.P_3.DataOd;
				destTrescWprowadzenie.P_3.DataDo = sourceForm.P_3.DataDo;
			}
			//----------------------------------
			
			destTrescWprowadzenie.P_4 = (sbyte)(sourceForm.P_4 ? 1 : 2);
			if (sourceForm.P_5 != null) {
				destTrescWprowadzenie.P_5 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5();
				// The boolean flags are encoded as 1 for true and 2 for false. For example, P_5A =
				// false gives 2. P_4 above and P_6A below use the same encoding.
				destTrescWprowadzenie.P_5.P_5A = (sbyte)(sourceForm.P_5.P_5A ? 1 : 2);
				destTrescWprowadzenie.P_5.P_5B = (sbyte)(sourceForm.P_5.P_5B ? 1 : 2);
				destTrescWprowadzenie.P_5.P_5C = sourceForm.P_5.P_5C;
			}
			if (sourceForm.P_6 != null) {
				destTrescWprowadzenie.P_6 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6();
				destTrescWprowadzenie.P_6.P_6A = (sbyte)(sourceForm.P_6.P_6A ? 1 : 2);
				destTrescWprowadzenie.P_6.P_6B = sourceForm.P_6.P_6B;
			}

			if (sourceForm.P_7 != null) {
				destTrescWprowadzenie.P_7 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7();
				destTrescWprowadzenie.P_7.P_7A = sourceForm.P_7.P_7A;
				destTrescWprowadzenie.P_7.P_7B = sourceForm.P_7.P_7B;
				destTrescWprowadzenie.P_7.P_7C = sourceForm.P_7.P_7C;
				destTrescWprowadzenie.P_7.P_7D = sourceForm.P_7.P_7D;
			}

			//----------------------------------
			//WprowadzenieDoSprawozdaniaFinansowego.P_8
			destTrescWprowadzenie.P_8 = 0;
			//----------------------------------
			//WprowadzenieDoSprawozdaniaFinansowego.P_9
			destTrescWprowadzenie.P_9 = 2;
			//----------------------------------
			//WprowadzenieDoSprawozdaniaFinansowego.P_10
			if (sourceForm.P_8 != null &&  sourceForm.P_8.Length > 0) {
				// The older form's P_8 user positions go to P_10 in the newer form.
				destTrescWprowadzenie.P_10 = Array.ConvertAll(sourceForm.P_8, p => new TPozycjaUzytkownika { NazwaPozycji = p.NazwaPozycji, Opis = p.Opis });
			}
			//----------------------------------
		}


		/// <summary>
		/// Picks one address for the seat, checking in this order: the Polish address inside the
		/// representative address, then its foreign address, then the plain Siedziba. For example,
		/// when AdresReprezentacji.Adres is set, Siedziba is ignored entirely. If all three are
		/// missing, it returns a TAdres1 whose Item is null; the result itself is never null.
		/// </summary>
		private static TAdres1 MapSiedziba(SFIN_JEDINNA_ZL_3.TSiedziba Siedziba, SFIN_JEDINNA_ZL_3.TAdresZOpcZagranicznym AdresReprezentacji) {
			TAdres1 Siedziba1 = new TAdres1();
			if (AdresReprezentacji != null && AdresReprezentacji.Adres != null) {
				SFIN_JEDINNA_ZL_3.TAdresPolski2 Calrivio3AdresReprezentacji = AdresReprezentacji.Adres;

				TAdresPolski1 Siedziba1Adres = new TAdresPolski1();
				// Polish addresses always get the country code PL.
				Siedziba1Adres.KodKraju = TAdresPolski1KodKraju.PL;
				Siedziba1Adres.Wojewodztwo = Calrivio3AdresReprezentacji.Wojewodztwo;
				Siedziba1Adres.Powiat = Calrivio3AdresReprezentacji.Powiat;
				Siedziba1Adres.Gmina = Calrivio3AdresReprezentacji.Gmina;
				Siedziba1Adres.Ulica = Calrivio3AdresReprezentacji.Ulica;
				Siedziba1Adres.NrDomu = Calrivio3AdresReprezentacji.NrDomu;
				Siedziba1Adres.NrLokalu = Calrivio3AdresReprezentacji.NrLokalu;
				Siedziba1Adres.Miejscowosc = Calrivio3AdresReprezentacji.Miejscowosc;
				Siedziba1Adres.KodPocztowy = Calrivio3AdresReprezentacji.KodPocztowy;
				Siedziba1.Item = Siedziba1Adres;
			} else if (AdresReprezentacji != null && AdresReprezentacji.AdresPrzedsiebiorcyZagranicznego != null) {
				SFIN_JEDINNA_ZL_3.TAdresZagraniczny2 AdresZagraniczny = AdresReprezentacji.AdresPrzedsiebiorcyZagranicznego;
				TAdresZagraniczny calrivioTAdresZagraniczny = new TAdresZagraniczny();
				// Foreign country codes are translated between the two enum types by member name.
				calrivioTAdresZagraniczny.KodKraju = MapKodKraju(AdresZagraniczny.KodKraju);
				calrivioTAdresZagraniczny.KodPocztowy = AdresZagraniczny.KodPocztowy;
				calrivioTAdresZagraniczny.Miejscowosc = AdresZagraniczny.Miejscowosc;
				calrivioTAdresZagraniczny.Ulica = AdresZagraniczny.Ulica;
				calrivioTAdresZagraniczny.NrDomu = AdresZagraniczny.NrDomu;
				calrivioTAdresZagraniczny.NrLokalu = AdresZagraniczny.NrLokalu;
				Siedziba1.Item = calrivioTAdresZagraniczny;
			} else if (Siedziba != null) {
				// Only the administrative units and the town are taken from Siedziba; this branch
				// sets no street, house number or postal code.
				TAdresPolski1 Calrivio3Siedziba = new TAdresPolski1();
				Calrivio3Siedziba.KodKraju = TAdresPolski1KodKraju.PL;
				Calrivio3Siedziba.Wojewodztwo = Siedziba.Wojewodztwo;
				Calrivio3Siedziba.Powiat = Siedziba.Powiat;
				Calrivio3Siedziba.Gmina = Siedziba.Gmina;
				Calrivio3Siedziba.Miejscowosc = Siedziba.Miejscowosc;
				Siedziba1.Item = Calrivio3Siedziba;
			}
			return Siedziba1;
		}
		/// <summary>
		/// Looks up the member with the same name in the newer enum. Enum.Parse throws when that
		/// name is missing, and the catch then returns AF, so an unknown code never stops the
		/// conversion.
		/// </summary>
		private static TAdresZagranicznyKodKraju MapKodKraju(SFIN_JEDINNA_ZL_3.TKodKraju calrivio3KodKraju) {
			string calrivio3KodKrajuStr = calrivio3KodKraju.ToString();
			try {
				return (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), calrivio3KodKrajuStr);
			} catch {
				return TAdresZagranicznyKodKraju.AF;
			}
		}

		/// <summary>
		/// Each PKD code is turned into its name and parsed first into PodklasyPKD_Type, then into
		/// PodklasyPKD_Type1. When neither has a member of that name, the name itself is stored as
		/// a string. The result is object[] because its elements may end up as different types. Its
		/// length matches the input, which the caller guarantees is non-null.
		/// </summary>
		private static object[] MapPKD(SFIN_JEDINNA_ZL_3.PodklasyPKD_Type[] Calrivio3PKD) {
			object[] calrivioPKD = new object[Calrivio3PKD.Length];
			for (int i = 0; i < Calrivio3PKD.Length; i++) {
				string calrivio3PKDStr = Calrivio3PKD[i].ToString();
				try {
					calrivioPKD[i] = (PodklasyPKD_Type)Enum.Parse(typeof(PodklasyPKD_Type), calrivio3PKDStr);
				} catch {
					try {
						calrivioPKD[i] = (PodklasyPKD_Type1)Enum.Parse(typeof(PodklasyPKD_Type1), calrivio3PKDStr); ;
					} catch {
						calrivioPKD[i] = Calrivio3PKD[i].ToString();
					}
				}
			}
			return calrivioPKD;
		}

		/// <summary>
		/// Copies user positions one to one and requires form3 to be non-null. A null entry becomes
		/// an empty TPozycjaUzytkownika rather than a null slot, so the result never contains
		/// nulls.
		/// </summary>
		static TPozycjaUzytkownika[] MapPozycjaOpis(SFIN_JEDINNA_ZL_3.TPozycjaUzytkownika[] form3) {
			TPozycjaUzytkownika[] form20 = new TPozycjaUzytkownika[form3.Length];
			for (int i=0;i<form3.Length;i++) {
				form20[i] = new TPozycjaUzytkownika();
				if (form3[i] != null) {
					form20[i].NazwaPozycji = form3[i].NazwaPozycji;
					form20[i].Opis  = form3[i].Opis;
				}
			}
			return form20;
		}

		/// <summary>
		/// Follows the same pattern as the cash-flow section: the RZiS object is created whenever
		/// the source has one, and its Item is filled only for the two recognised alternative
		/// types.
		/// </summary>
		private static void MapRZiS(SFIN_JEDINNA_ZL_3.JednostkaInna source, TTrescDokumentuJednostkaInna destForm) {
			if (source.RZiS != null) {
				destForm.RZiS = new RZiSJednostkaInna();
				if (source.RZiS.Item != null) {
					if (source.RZiS.Item as SFIN_JEDINNA_ZL_3.RZiSJednostkaInnaRZiSKalk != null) {
						RZiSJednostkaInnaRZiSKalk dest = new RZiSJednostkaInnaRZiSKalk();
						CopyFormsValues(source.RZiS.Item, dest, typeof(SFIN_JEDINNA_ZL_3.TKwotyPozycji), typeof(Calrivio.Forms.SFIN_JEDINNA_ZL_20.TKwotyPozycji));
						destForm.RZiS.Item = dest;
					} else if (source.RZiS.Item as SFIN_JEDINNA_ZL_3.RZiSJednostkaInnaRZiSPor != null) {
						RZiSJednostkaInnaRZiSPor dest = new RZiSJednostkaInnaRZiSPor();
						CopyFormsValues(source.RZiS.Item, dest, typeof(SFIN_JEDINNA_ZL_3.TKwotyPozycji), typeof(Calrivio.Forms.SFIN_JEDINNA_ZL_20.TKwotyPozycji));
						destForm.RZiS.Item = dest;
					}
				}
			}
		}

		private static void MapDodatkoweInfIObjasnienia(SFIN_JEDINNA_ZL_3.JednostkaInna source, TTrescDokumentuJednostkaInna destForm) {
			// The notes section is always created, so the result has one even when the source has
			// none.
			destForm.DodatkoweInformacjeIObjasnieniaJednostkaInna = new TTrescDokumentuJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();

			SFIN_JEDINNA_ZL_3.JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna sourceForm = source.DodatkoweInformacjeIObjasnieniaJednostkaInna;
			if (sourceForm == null) {
				// When the source has no notes section, a single entry with a fixed Opis is
				// inserted so the list is never empty. The same placeholder is used below for a
				// null or empty source list.
				destForm.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[1] { new TInformacjaDodatkowa() { Opis = "Brak dodatkowych informacji i objaśnień." } };
				return;
			}
			//----------------------------------
			if (sourceForm.DodatkoweInformacjeIObjasnienia != null && sourceForm.DodatkoweInformacjeIObjasnienia.Length > 0) {
				TInformacjaDodatkowa[] destForms = new TInformacjaDodatkowa[sourceForm.DodatkoweInformacjeIObjasnienia.Length];
				for (int i=0;i< sourceForm.DodatkoweInformacjeIObjasnienia.Length;i++) {
					// Each slot gets a new object even for a null source entry, so the destination
					// array keeps the same length and has no null slots.
					destForms[i] = new TInformacjaDodatkowa();
					SFIN_JEDINNA_ZL_3.TInformacjaDodatkowa sourceFormDia = sourceForm.DodatkoweInformacjeIObjasnienia[i];
					if (sourceFormDia != null) {
						destForms[i].Opis = sourceFormDia.Opis;
						if (sourceFormDia.Plik != null) {
							destForms[i].Plik = new TZalacznik();
							destForms[i].Plik.Nazwa = sourceFormDia.Plik.Nazwa;
							// The Plik content is assigned by reference and is not cloned.
							destForms[i].Plik.Zawartosc = sourceFormDia.Plik.Zawartosc;
						}
					}
				}
				destForm.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = destForms;
			} else {
				destForm.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[1] { new TInformacjaDodatkowa() { Opis = "Brak dodatkowych informacji i objaśnień." } };
			}
			//----------------------------------
			if (sourceForm.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null) {
				// The tax section is created only when the source has it; otherwise it stays null.
				destForm.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new Calrivio.Forms.SFIN_JEDINNA_ZL_20.TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
				MapTInformacjaDodatkowaDotyczacaPodatkuDochodowego(sourceForm.InformacjaDodatkowaDotyczacaPodatkuDochodowego, destForm.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
			}
			//----------------------------------
		}
		/// <summary>
		/// Walks the destination's writable properties and looks up a source property with the same
		/// name. Same-typed values are assigned directly. Other values are rebuilt into a new
		/// instance of the destination type, which the two-argument CopyFormsValues then fills.
		/// Null source values and properties missing from the source leave the destination
		/// unchanged.
		/// </summary>
		private static void MapTInformacjaDodatkowaDotyczacaPodatkuDochodowego(SFIN_JEDINNA_ZL_3.TInformacjaDodatkowaDotyczacaPodatkuDochodowego source, TInformacjaDodatkowaDotyczacaPodatkuDochodowego dest)
		{
			PropertyInfo[] propsSource = source.GetType().GetProperties();
			PropertyInfo[] propsDest = dest.GetType().GetProperties();

			for (int i = 0; i < propsDest.Length; i++)
			{
				PropertyInfo destProp = propsDest[i];
				if (!destProp.CanWrite) continue;

				PropertyInfo sourceProp = Array.Find(propsSource, p => p.Name == destProp.Name);
				if (sourceProp == null) continue;

				object value = sourceProp.GetValue(source, null);
				if (value == null) continue;

				if (sourceProp.PropertyType == destProp.PropertyType)
				{
					destProp.SetValue(dest, value, null);
				}
				else
				{
					// Activator.CreateInstance needs a parameterless constructor on the
					// destination property type, otherwise it throws.
					object nested = Activator.CreateInstance(destProp.PropertyType);
					CopyFormsValues(value, nested);
					destProp.SetValue(dest, nested, null);
				}
			}
		}

		/// <summary>
		/// Name-based copy used for the tax section and its children. It assigns same-typed
		/// properties directly, so reference values end up shared between source and destination.
		/// It does nothing when either argument is null.
		/// </summary>
		private static void CopyFormsValues(object source, object dest) {
			if (source == null || dest == null)
				return;

			PropertyInfo[] propsSource = source.GetType().GetProperties();
			PropertyInfo[] propsDest = dest.GetType().GetProperties();

			for (int i = 0; i < propsDest.Length; i++)
			{
				PropertyInfo destProp = propsDest[i];
				if (!destProp.CanWrite) continue;

				PropertyInfo sourceProp = Array.Find(propsSource, p => p.Name == destProp.Name);
				if (sourceProp == null) continue;

				object value = sourceProp.GetValue(source, null);
				if (value == null) continue;

				if (sourceProp.PropertyType == destProp.PropertyType)
				{
					destProp.SetValue(dest, value, null);
				}
				else if (IsPrimitive(destProp.PropertyType) && IsPrimitive(sourceProp.PropertyType))
				{
					if (sourceProp.PropertyType == destProp.PropertyType)
					{
						destProp.SetValue(dest, value, null);
					}
					
				}
				else if (destProp.PropertyType.IsArray && sourceProp.PropertyType.IsArray)
				{
					// When both element types are equal, the source array itself is assigned.
					// Otherwise a new array of equal length is built, and each non-null element is
					// copied into a new element instance, with null elements left as null slots.
					Array vals = (Array)value;
					Type itemType = destProp.PropertyType.GetElementType();
					if (sourceProp.PropertyType.GetElementType() == itemType)
					{
						destProp.SetValue(dest, value, null);
					}
					else
					{
						Array newArray = Array.CreateInstance(itemType, vals.Length);
						for (int j = 0; j < vals.Length; j++)
						{
							object valItem = vals.GetValue(j);
							if (valItem != null)
							{
								object nested = Activator.CreateInstance(itemType);
								CopyFormsValues(valItem, nested);
								newArray.SetValue(nested, j);
							}
						}
						destProp.SetValue(dest, newArray, null);
					}
				}
				else if (!destProp.PropertyType.IsValueType && destProp.PropertyType != typeof(string))
				{
					// Nested objects are rebuilt only when both sides are reference types other
					// than string; a value-typed source paired with a class destination is
					// skipped.
					if (!sourceProp.PropertyType.IsValueType && sourceProp.PropertyType != typeof(string))
					{
						object nested = Activator.CreateInstance(destProp.PropertyType);
						CopyFormsValues(value, nested);
						destProp.SetValue(dest, nested, null);
					}
				}
			}
		}

		/// <summary>
		/// Reflection copy used for the statement sections. For each public, writable instance
		/// property of dst, it reads the same-named readable property of src, skipping it when it
		/// is missing or null. It then handles the value by the numbered cases below, and each case
		/// ends the loop iteration for that property. types1 is the older TKwotyPozycji type and
		/// types2 the newer one in every call shown here.
		/// </summary>
		static void CopyFormsValues(object src, object dst, Type types1, Type types2) {
			if (src == null || dst == null)
				return;

			Type srcType = src.GetType();

			foreach (var dstProp in dst.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!dstProp.CanWrite) continue;

				PropertyInfo srcProp = srcType.GetProperty(dstProp.Name, BindingFlags.Public | BindingFlags.Instance);
				if (srcProp == null || !srcProp.CanRead) continue;

				object srcValue = srcProp.GetValue(src, null);
				if (srcValue == null) continue;

				// 1. Jeżeli to prosty typ (int/string/DateTime/decimal/enum)
				if (IsPrimitive(dstProp.PropertyType))
				{
					// The value is copied only when the declared types are identical. Differing
					// types, such as same-named enums from the two namespaces, leave the
					// destination value as it was.
					if (srcProp.PropertyType == dstProp.PropertyType)
						dstProp.SetValue(dst, srcValue, null);
					continue;
				}
				// 2. Jeżeli to tablica obiektów
				if (dstProp.PropertyType.IsArray)
				{
					Type dstItemType = dstProp.PropertyType.GetElementType();
					// GetElementType returns null when the source property is not an array, and
					// the check below uses that to skip such mismatched pairs.
					Type srcItemType = srcProp.PropertyType.GetElementType();

					// Arrays whose elements are named like types1 are rebuilt through
					// CopyFormsValuesRachPrzeplywow, other arrays of non-primitive elements (such as
					// the detail positions) element by element. Arrays of primitives are skipped.
					if (srcItemType != null && !IsPrimitive(dstItemType))
					{
						Array srcArray = (Array)srcValue;
						// A new array of the source's length; null source items stay as null
						// slots.
						Array dstArray = Array.CreateInstance(dstItemType, srcArray.Length);

						for (int i = 0; i < srcArray.Length; i++)
						{
							object srcItem = srcArray.GetValue(i);
							if (srcItem == null) continue;

							object dstItem = Activator.CreateInstance(dstItemType);
							if (dstItemType.Name == types1.Name && srcItemType.Name == types1.Name)
								CopyFormsValuesRachPrzeplywow(srcItem, dstItem, types1, types2);
							else
								CopyFormsValues(srcItem, dstItem, types1, types2);
							dstArray.SetValue(dstItem, i);
						}

						dstProp.SetValue(dst, dstArray, null);
					}
					continue;
				}
				// 3. Jeżeli docelowy typ jest assignable z typeof(TKwotyPozycji),  źródłowy typ pochodzi z C#SfinJedinnaZL_3
				if (types2.IsAssignableFrom(dstProp.PropertyType) && types1.IsAssignableFrom(srcProp.PropertyType))
				{
					// Recurses into amount positions. The destination type must be types2 or
					// derive from it, and the source type must be types1 or derive from it.
					object dstChild = Activator.CreateInstance(dstProp.PropertyType);
					CopyFormsValues(srcValue, dstChild, types1, types2);
					dstProp.SetValue(dst, dstChild, null);
					continue;
				}

				// 4. fallback – dotychczasowa logika dla nieprostych typów (ale bezpiecznie)
				if (!dstProp.PropertyType.IsValueType && dstProp.PropertyType != typeof(string))
				{
					string sourceTypeName = GetCleanTypeName(srcProp.PropertyType);
					string destTypeName = GetCleanTypeName(dstProp.PropertyType);
					// Other nested objects are copied only when their type names match after
					// GetCleanTypeName, or for any property named Zalacznik, whose types may
					// differ in name. Value types that reach this point are skipped.
					if ((sourceTypeName == destTypeName) || (dstProp.Name == "Zalacznik"))
					{
						object dstChild = Activator.CreateInstance(dstProp.PropertyType);
						CopyFormsValues(srcValue, dstChild, types1, types2);
						dstProp.SetValue(dst, dstChild, null);
					}
				}
			}
		}

		/// <summary>
		/// Copies an item named like types1 through just two properties, Kod and PrzeplywyPosr;
		/// every other property of the item keeps its default. The variable names are reversed
		/// here: dstProp describes src and srcProp describes dst. types1 and types2 are not used.
		/// </summary>
		static void CopyFormsValuesRachPrzeplywow(object src, object dst, Type types1, Type types2) {
			PropertyInfo dstProp = src.GetType().GetProperty("Kod");
			PropertyInfo srcProp = dst.GetType().GetProperty("Kod");
			// Kod is assigned as read, so the source value must be assignable to the destination
			// property type, or SetValue throws.
			if (dstProp != null && srcProp != null)
				srcProp.SetValue(dst, dstProp.GetValue(src, null), null);

			dstProp = src.GetType().GetProperty("PrzeplywyPosr");
			srcProp = dst.GetType().GetProperty("PrzeplywyPosr");
			if (dstProp != null && srcProp != null) {
				object value = dstProp.GetValue(src, null);
				if (value != null) { 
					// PrzeplywyPosr is rebuilt as a new instance of the destination property type
					// and filled by the two-argument overload with its fixed list of properties.
					object dstChild = Activator.CreateInstance(srcProp.PropertyType);
					CopyFormsValuesRachPrzeplywow(value, dstChild);
					srcProp.SetValue(dst, dstChild, null);
				}
			}
		}	
		static void CopyFormsValuesRachPrzeplywow(object src, object dst)
		{
			// Copies four fixed, named properties, and silently skips any name missing on either
			// side.
			Type srcType = src.GetType();
			Type dstType = dst.GetType();

			CopyItem(srcType, dstType, src, dst, "KursWalutyPrzeliczenieDanychFinansowych1");
			CopyItem(srcType, dstType, src, dst, "PozostaleInformacjeObjasniajace");
			CopyItem(srcType, dstType, src, dst, "PozycjeUzytkownika");
			CopyItemArr(srcType, dstType, src, dst, "InformacjeUzupelniajaceObliczonePozycje");
		}
		/// <summary>
		/// Assigns the source value directly, including null, unlike the reflection copiers above,
		/// which skip nulls. The value must be assignable to the destination property type, or
		/// SetValue throws ArgumentException.
		/// </summary>
		static void CopyItem(Type srcType, Type dstType, object src, object dst, string name) {

			PropertyInfo srcProp = srcType.GetProperty(name);
			PropertyInfo dstProp = dstType.GetProperty(name);

			if (srcProp != null && dstProp != null) {
				dstProp.SetValue(dst, srcProp.GetValue(src, null), null);
			}
		}
		/// <summary>
		/// Performs the same direct assignment as CopyItem for the array-valued property, so the
		/// array is shared rather than rebuilt element by element.
		/// </summary>
		static void CopyItemArr(Type srcType, Type dstType, object src, object dst, string name)
		{
			PropertyInfo srcProp = srcType.GetProperty(name);
			PropertyInfo dstProp = dstType.GetProperty(name);

			if (srcProp != null && dstProp != null)
			{
				dstProp.SetValue(dst, srcProp.GetValue(src, null), null);
			}
		}

		/// <summary>
		/// Type.IsPrimitive covers bool, char and the built-in integral and floating types but not
		/// decimal, DateTime or string, so those are added explicitly, together with every enum.
		/// Nullable types such as decimal? do not count.
		/// </summary>
		private static bool IsPrimitive(Type t) {
			return t.IsPrimitive || t == typeof(string) || t == typeof(decimal) ||
						 t == typeof(DateTime) || t.IsEnum;
		}

		private static string GetCleanTypeName(Type type) {
			// Pobierz nazwę typu
			string typeName = type.Name;

			// Sprawdzenie, czy nazwa typu zaczyna się od znanych prefiksów
			if (typeName.StartsWith("JednostkaInnaBilans")) {
				typeName = typeName.Substring(15);
			}
			// Strips the 13-character JednostkaInna prefix from longer names so nested types can
			// be compared by their remaining names. For example,
			// JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego becomes
			// WprowadzenieDoSprawozdaniaFinansowego, while the bare name JednostkaInna is kept.
			if (typeName.StartsWith("JednostkaInna") && typeName != "JednostkaInna") {
				typeName = typeName.Substring(13);
			}

			return typeName;
		}


	}
}
