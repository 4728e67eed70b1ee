/*
 * Connects the statement of a JednostkaInna document to the shared form logic in
 * FormServiceBase1_2. For each section (balance, profit and loss, changes in equity, cash flow,
 * tax information) it lists the selectable modes and reads the current mode from a document. It
 * also switches a section on, off or to another variant by creating or clearing its object, and
 * turns the section into display rows through base-class helpers. GetStatementData walks a whole
 * document into one FinancialStatementData. The tax information is flattened by the Process
 * methods into a single list in which each parent row comes before its detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
	public class FormService2 : FormServiceBase1_2
	{
		/// <summary>
		/// These are instance fields built once per service. The Get...ModeFromObject methods
		/// return these same instances, so a caller can compare a result with them directly.
		/// ModeBrak has no code and stands for a section that is left out.
		/// </summary>
		public readonly DataVariant ModeBrak = new DataVariant(null, "Brak", true);
		public readonly DataVariant ModeBilans = new DataVariant("D262F698-FB1D-45EF-B840-C3C4E707DC60", "Formularz - Bilans");
		public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("86B7ED61-75BB-496F-9AF2-3E853BD4455D", "Formularz - RZiS");
		public readonly DataVariant ModeRZiSInnaPor = new DataVariant("A4BE5EC1-A3B6-46C4-B66C-1F048DEC431E", "Formularz - RZiS porównawczy");
		public readonly DataVariant ModeZestZmian = new DataVariant("E08FF400-956C-41FC-BB15-FE1F42BF23BB", "Formularz - ZestZmianWKap");
		public readonly DataVariant ModePrzepPosr = new DataVariant("935323E9-F317-443B-ACB8-C7D2827ED57B", "Formularz - RachPrzeplywow");
		public readonly DataVariant ModePrzepBezp = new DataVariant("8FDC0282-AB46-49C1-9AC4-D08AF15CD811", "Formularz - RachPrzeplywow Wariant Bezp");
		public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("328A0B43-C734-47A2-AF5B-9FF9B5EBEC0A", "Formularz - Informacja o podatku");

		/// <summary>
		/// The formType handed to the base is the one GetInformacjaDodatkowaAsRows later asks for
		/// the schema document that supplies row descriptions.
		/// </summary>
		public FormService2(IFinancialStatementFormType formType) : base(formType) { }

		#region IFormService2Adapter members

		/// <summary>
		/// The balance has one mode and no ModeBrak entry, so this list offers no way to leave it
		/// out. SetBilansModeInObject still clears it when given null or an empty mode.
		/// </summary>
		public override DataVariant[] GetBilansDataModes()
		{
			return new DataVariant[] { ModeBilans };
		}

		/// <summary>
		/// There are two variants and no ModeBrak entry. The chosen variant decides which Item type
		/// SetRZiSModeInObject creates.
		/// </summary>
		public override DataVariant[] GetRZiSDataModes()
		{
			return new DataVariant[] { ModeRZiSInnaKalk, ModeRZiSInnaPor };
		}

		/// <summary>
		/// In the sections that may be left out, ModeBrak is listed first.
		/// </summary>
		public override DataVariant[] GetZestZmianDataModes()
		{
			return new DataVariant[] { ModeBrak, ModeZestZmian };
		}

		/// <summary>
		/// The two cash flow variants differ only in the Item object created for them.
		/// ModePrzepPosr gives PrzeplywyPosr, and any other non-empty mode gives PrzeplywyBezp.
		/// </summary>
		public override DataVariant[] GetRachPrzepDataModes()
		{
			return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
		}

		public override DataVariant[] GetInformacaOPodatkuDataModes()
		{
			return new DataVariant[] { ModeBrak, ModeInformacjaOPodatku };
		}

		/// <summary>
		/// The document must be a JednostkaInna. Any other object makes the cast throw.
		/// </summary>
		public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			return ((JednostkaInna)dataObject).Bilans != null ? ModeBilans : modeIfNull;
		}

		public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);
			// The variant is decided by the type of Item. RZiSKalk maps to ModeRZiSInnaKalk, and
			// any other Item, null included, maps to ModeRZiSInnaPor.
			return jednostkaInna.RZiS != null ?
				(jednostkaInna.RZiS.Item is RZiSJednostkaInnaRZiSKalk ? ModeRZiSInnaKalk : ModeRZiSInnaPor)
				 : modeIfNull;
		}

		public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			return ((JednostkaInna)dataObject).ZestZmianWKapitale != null ? ModeZestZmian : modeIfNull;
		}

		public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);
			// As with RZiS, only a PrzeplywyPosr Item maps to ModePrzepPosr. Any other Item, null
			// included, maps to ModePrzepBezp.
			return jednostkaInna.RachPrzeplywow != null ?
				(jednostkaInna.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr ? ModePrzepPosr : ModePrzepBezp)
				: modeIfNull;
		}

		public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);
			// Both the container and its tax part must exist. A container that holds only
			// DodatkoweInformacjeIObjasnienia still reads as having no tax information.
			return jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna != null &&
				jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null
				 ? ModeInformacjaOPodatku
				 : modeIfNull;
		}


		public override void SetBilansModeInObject(object dataObject, DataVariant mode)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			// Here modeIfNull is null, so a document without a balance reads as null and asking
			// for null then changes nothing. Asking for ModeBilans creates an empty
			// BilansJednostkaInna. A non-empty mode other than ModeBilans matches neither branch
			// and leaves the document as it is.
			if (GetBilansModeFromObject(dataObject, null) != mode)
			{
				// usuwam
				if (mode == null || mode.IsEmpty) jednostkaInna.Bilans = null;
				// dodaje
				else if (mode == ModeBilans) jednostkaInna.Bilans = new BilansJednostkaInna();
			}
		}

		public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			// The variant is picked by Code rather than by instance. Switching, for example, from
			// Kalk to Por replaces the whole RZiS object with a new one holding an empty RZiSPor,
			// so the old variant's values are gone. A non-empty mode with an unknown code leaves
			// RZiS untouched.
			if (GetRZiSModeFromObject(dataObject, null) != mode)
			{
				// usuwam
				if (mode == null || mode.IsEmpty) jednostkaInna.RZiS = null;
				// dodaje
				else if (mode.Code == ModeRZiSInnaKalk.Code) jednostkaInna.RZiS = new RZiSJednostkaInna { Item = new RZiSJednostkaInnaRZiSKalk() };
				else if (mode.Code == ModeRZiSInnaPor.Code) jednostkaInna.RZiS = new RZiSJednostkaInna { Item = new RZiSJednostkaInnaRZiSPor() };
			}
		}

		public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			// Here an absent section reads as ModeBrak, so passing ModeBrak to a document without
			// the section matches and does nothing. Any non-empty mode, whatever its code, creates
			// a new empty ZestZmianWKapitaleJednostkaInna and replaces any object already there.
			if (GetZestZmianWKapModeFromObject(dataObject, ModeBrak) != mode)
			{
				// usuwam
				if (mode == null || mode.IsEmpty) jednostkaInna.ZestZmianWKapitale = null;
				// dodaje
				else jednostkaInna.ZestZmianWKapitale = new ZestZmianWKapitaleJednostkaInna();
			}
		}

		public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			// An absent section again reads as ModeBrak. A non-empty mode whose Code is not that
			// of ModePrzepPosr always creates the direct variant.
			if (GetRachPrzepModeFromObject(dataObject, ModeBrak) != mode)
			{
				// usuwam
				if (mode == null || mode.IsEmpty) jednostkaInna.RachPrzeplywow = null;
				// dodaje
				else if (mode.Code == ModePrzepPosr.Code)
					jednostkaInna.RachPrzeplywow = new RachPrzeplywowJednostkaInna { Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr() };
				else
					jednostkaInna.RachPrzeplywow = new RachPrzeplywowJednostkaInna { Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp() };
			}
		}

		public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);
			// Removing keeps the DodatkoweInformacje container and its other content and clears
			// only the tax part. Adding creates the container when it is missing, then sets a
			// fresh, empty tax object.
			if (GetInformacjaOPodatkuModeFromObject(dataObject, null) != mode)
			{
				// usuwam
				if (mode == null || mode.IsEmpty)
				{
					if (jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
						jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
				}
				// dodaje
				else if (mode.Code == ModeInformacjaOPodatku.Code)
				{
					if (jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
						jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();

					jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
				}
			}
		}

		public override IBilansRow[] GetBilansRows(object dataObject)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);
			// When the balance is absent the result is null, not an empty array, so callers have
			// to test for null.
			return jednostkaInna.Bilans != null ?
				GetObjectAsBilansRows(jednostkaInna.Bilans).ToArray() :
				null;
		}

		public override IBilansRow[] GetRZiSRows(object dataObject)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			if (jednostkaInna.RZiS != null)
			{
				// The rows are read from the object held in RZiS.Item, which is the chosen
				// variant. A null result from the helper is passed on as null.
				List<IBilansRow> bilansRows = GetObjectPropertyAsBilansRows(jednostkaInna.RZiS, "Item");
				return bilansRows != null ? bilansRows.ToArray() : null;
			}
			else
				return null;
		}

		public override IBilansRow[] GetZestZmianRows(object dataObject)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			return jednostkaInna.ZestZmianWKapitale != null ?
				GetObjectAsBilansRows(jednostkaInna.ZestZmianWKapitale).ToArray() :
				null;
		}

		public override IBilansRow[] GetRachPrzepRows(object dataObject)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			// A section whose Item is null yields null, the same as a missing section. This check
			// matches the one GetStatementData uses.
			return jednostkaInna.RachPrzeplywow != null && jednostkaInna.RachPrzeplywow.Item != null ?
				GetObjectPropertyAsBilansRows(jednostkaInna.RachPrzeplywow, "Item").ToArray() :
				null;
		}

		public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
		{
			JednostkaInna jednostkaInna = ((JednostkaInna)dataObject);

			// The rows come from GetInformacjaDodatkowaAsRows, which fills any missing P_ID
			// members in the document itself before listing them.
			return jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna != null &&
				jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null ?
				GetInformacjaDodatkowaAsRows(jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray() :
				null;
		}

		protected override Type GetTKwotyPozycjiType()
		{
			return typeof(TKwotyPozycji);
		}

		/// <summary>
		/// A TKwotyPozycji value becomes a row with amounts. Any other value becomes a row without
		/// amounts, labelled with name.
		/// </summary>
		protected override IBilansRow GetBilansRow(object value, string name)
		{
			return value is TKwotyPozycji ?
				new FormServiceTypes.BilansRow((TKwotyPozycji)value, name) :
				new FormServiceTypes.BilansBezKwotRow(value, name);
		}

		protected override Type GetTKwotyPozycjiSprawozdaniaType()
		{
			return typeof(TKwotyPozycjiSprawozdania);
		}

		/// <summary>
		/// This form reports no sub-positions for any object.
		/// </summary>
		protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject)
		{
			return null;
		}

		/// <summary>
		/// The value has to be a TPozycjaUzytkownika, or the cast throws.
		/// </summary>
		protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value)
		{
			return new FormServiceTypes.PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
		}

		/// <summary>
		/// The value has to be a TInformacjaDodatkowa, or the cast throws.
		/// </summary>
		protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
		{
			return new FormServiceTypes.ObjasnienieZalacznik((TInformacjaDodatkowa)value);
		}
		#endregion

		// informacje dodatkowe rozpisane w n-wierszowy układ
		public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
		{
			// The schema documentation for the document type is located through formType and the
			// root element of obiekt. It is the source of every row description set below.
			XmlSchemaDocumentation xsd = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
			List<IInformacjaDodatkowaRow> rows = new List<IInformacjaDodatkowaRow>();

			// The top rows have no parent, so currentRow is null. Rows are appended to the list in
			// document order.
			ProcessInformacjaDodatkowaDotyczacaPodatkuDochodowego(xsd, obiekt, null, rows);

			return rows;
		}


		/// <summary>
		/// Every section is optional. A null section leaves its fields and its Jest flag in
		/// FinancialStatementData untouched, and the result is returned even when the document is
		/// otherwise empty.
		/// </summary>
		public FinancialStatementData GetStatementData(JednostkaInna dok)
		{
			FinancialStatementData data = new FinancialStatementData();
			data.Typ = "Jednostka inna";



			// These dates also feed the column captions further down. Without a header they stay
			// unset when GetColumnCaptions reads them.
			if (dok.Naglowek != null)
			{
				data.OkresZestOd = dok.Naglowek.OkresOd;
				data.OkresZestDo = dok.Naglowek.OkresDo;
				data.DataSporzadzenia = dok.Naglowek.DataSporzadzenia;
			}

			if (dok.WprowadzenieDoSprawozdaniaFinansowego != null)
			{
				var ws = dok.WprowadzenieDoSprawozdaniaFinansowego;

				if (ws.P_1 != null)
				{
					if (ws.P_1.P_1A != null)
					{
						data.FirmaNazwa = ws.P_1.P_1A.NazwaFirmy;

						if (ws.P_1.P_1A.Siedziba != null)
						{
							data.FirmaSiedzibaWoj = ws.P_1.P_1A.Siedziba.Wojewodztwo;
							data.FirmaSiedzibaPow = ws.P_1.P_1A.Siedziba.Powiat;
							data.FirmaSiedzibaGmi = ws.P_1.P_1A.Siedziba.Gmina;
							data.FirmaSiedzibaMiejsc = ws.P_1.P_1A.Siedziba.Miejscowosc;
						}
					}

					// The address is a Polish one, a foreign one or both.
					if (ws.P_1.P_1B != null)
					{
						if (ws.P_1.P_1B.Adres != null)
						{
							// The Polish and foreign address flags are set independently, so both
							// can end up true.
							data.JestAdresPL = true;
							data.FirmaAdresPLWoj = ws.P_1.P_1B.Adres.Wojewodztwo;
							data.FirmaAdresPLPow = ws.P_1.P_1B.Adres.Powiat;
							data.FirmaAdresPLGmi = ws.P_1.P_1B.Adres.Gmina;
							data.FirmaAdresPLMiejsc = ws.P_1.P_1B.Adres.Miejscowosc;
							data.FirmaAdresPLUlica = ws.P_1.P_1B.Adres.Ulica;
							data.FirmaAdresPLNrDomu = ws.P_1.P_1B.Adres.NrDomu;
							data.FirmaAdresPLNrLokalu = ws.P_1.P_1B.Adres.NrLokalu;
							data.FirmaAdresPLKodPoczt = ws.P_1.P_1B.Adres.KodPocztowy;
							data.FirmaAdresPLPoczta = ws.P_1.P_1B.Adres.Poczta;
						}
						if (ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
						{
							data.JestAdresZagr = true;
							data.FirmaAdresZagrKraj = ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString();
							data.FirmaAdresZagrMiejsc = ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
							data.FirmaAdresZagrUlica = ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
							data.FirmaAdresZagrNrDomu = ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
							data.FirmaAdresZagrNrLokalu = ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
							data.FirmaAdresZagrKodPoczt = ws.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
						}
					}

					if (ws.P_1.P_1C != null)
					{
						// PKD codes are enum members named "Item" and the code, e.g. "Item6201Z" is "6201Z".
						data.JestKodyPKD = true;
						// A value that does not start with Item is kept whole.
						data.WprKodyPKD = ws.P_1.P_1C
							.Select(x => x.ToString())
							.Select(x => x.StartsWith("Item") ? x.Substring(4) : x)
							.ToArray();
					}

					// Only non-empty identifiers are listed. For example, a P_1D of "123" and an
					// empty P_1E give "NIP: 123", and when both are missing FirmaId becomes an
					// empty string.
					var elems = new List<string>();
					if (!String.IsNullOrEmpty(ws.P_1.P_1D)) elems.Add("NIP: " + ws.P_1.P_1D);
					if (!String.IsNullOrEmpty(ws.P_1.P_1E)) elems.Add("KRS: " + ws.P_1.P_1E);
					data.FirmaId = string.Join(", ", elems.ToArray());
				}

				// WprOpisy is assembled as one text, with one line per answer.
				StringBuilder sb = new StringBuilder();

				// A missing P_2 is shown as an unlimited duration of activity.
				if (ws.P_2 == null)
				{
					sb.Append("Czas trwania działalności jednostki: nieograniczony").AppendLine();
				}
				else
				{
					sb.Append("Czas trwania działalności jednostki: od ").Append(ws.P_2.DataOd.ToShortDateString());
					// The end of the period is either a DateTime, printed as a short date in the
					// current culture, or a string printed as given. Any other type makes the
					// string cast throw.
					if (ws.P_2.Item is DateTime)
						sb.Append(" do ").Append(((DateTime)ws.P_2.Item).ToShortDateString()).AppendLine();
					else
						sb.Append(" do ").Append((string)ws.P_2.Item).AppendLine();
				}

				sb.Append("Sprawozdanie zawiera dane łączne: ").Append(ws.P_4 ? "tak" : "nie").AppendLine();

				if (ws.P_5 != null)
				{
					sb.Append("Kontynuacja działalności: ").Append(ws.P_5.P_5A ? "tak" : "nie").AppendLine();
					// The threatening circumstances in P_5C are written only when P_5B is false.
					// If P_5C is null, nothing follows the label.
					if (!ws.P_5.P_5B)
					{
						sb.Append("Okoliczności zagrażające kontynuowaniu działalności: ").Append(ws.P_5.P_5C).AppendLine();
					}
				}

				if (ws.P_6 != null)
				{
					sb.Append("Sprawozdanie sporządzone po połączeniu spółek: ").Append(ws.P_6.P_6A ? "tak" : "nie").AppendLine();
				}

				data.WprOpisy = sb.ToString();

				// The user rows follow a fixed order: P_6B, then P_7A to P_7D, then the P_8 positions.
				List<IPozycjaUzytkownikaRow> rows = new List<IPozycjaUzytkownikaRow>();

				// Each row is added to the list before its fields are set. The list holds the
				// reference, so the later assignments still show.
				if (ws.P_6 != null && !String.IsNullOrEmpty(ws.P_6.P_6B))
				{
					PozycjaUzytkownikaStaticRow row = new PozycjaUzytkownikaStaticRow();
					rows.Add(row);
					row.NazwaPozycji = "Opis połączenia spółek:";
					row.Opis = ws.P_6.P_6B;
				}

				if (ws.P_7 != null)
				{
					if (ws.P_7.P_7A != null)
					{
						PozycjaUzytkownikaStaticRow row = new PozycjaUzytkownikaStaticRow();
						rows.Add(row);
						row.NazwaPozycji = "Omówienie przyjętych zasad (polityki) rachunkowości:";
						// The text fragments are joined with no separator; for example, {"Ab",
						// "c"} becomes "Abc".
						row.Opis = string.Join(string.Empty, ws.P_7.P_7A);
					}
					if (ws.P_7.P_7B != null)
					{
						PozycjaUzytkownikaStaticRow row = new PozycjaUzytkownikaStaticRow();
						rows.Add(row);
						row.NazwaPozycji = "Metody wyceny aktywów i pasywów:";
						row.Opis = string.Join(string.Empty, ws.P_7.P_7B);
					}
					if (ws.P_7.P_7C != null)
					{
						PozycjaUzytkownikaStaticRow row = new PozycjaUzytkownikaStaticRow();
						rows.Add(row);
						row.NazwaPozycji = "Ustalenie wyniku finansowego:";
						row.Opis = string.Join(string.Empty, ws.P_7.P_7C);
					}
					if (ws.P_7.P_7D != null)
					{
						PozycjaUzytkownikaStaticRow row = new PozycjaUzytkownikaStaticRow();
						rows.Add(row);
						row.NazwaPozycji = "Ustalenie sposobu sporządzenia sprawozdania finansowego:";
						row.Opis = string.Join(string.Empty, ws.P_7.P_7D);
					}
				}

				// The P_8 user positions go after the static rows built above.
				rows.AddRange(GetObjectAsPozycjeUzytkownikaRows(ws.P_8));

				data.WprDodInfrormacje = rows.ToArray();
			}



			// tytuły kolumn
			string col1, col2, col3, col4;
			// The captions are derived from the period dates. col1 and col2 head the balance,
			// while col3 and col4 head every other section.
			GetColumnCaptions(data.OkresZestOd, data.OkresZestDo, out col1, out col2, out col3, out col4);

			// The same note text serves as column B1 in every section.
			string strInfoDodatkowe = "Nota nr 5 - Informacja dodatkowa o uzyskaniu danych porównywalnych";

			// bilans
			if (dok.Bilans != null)
			{
				data.JestBilans = true;
				data.BilansNazwa = "Bilans";
				data.BilansDane = GetObjectAsBilansRows(dok.Bilans).ToArray();
				data.BilansKolumnaA = col1;
				data.BilansKolumnaB = col2;
				data.BilansKolumnaB1 = strInfoDodatkowe;
			}

			// RZiS
			if (dok.RZiS != null)
			{
				// RZiS counts as present only when it yields at least one row. A null or empty
				// list leaves JestRZiS and the RZiS fields unset.
				List<IBilansRow> rowsRZiS = GetObjectPropertyAsBilansRows(dok.RZiS, "Item");

				if (rowsRZiS != null && rowsRZiS.Count > 0)
				{
					data.JestRZiS = true;

					// nazwa RZiS
					DataVariant rZiSMode = GetRZiSModeFromObject(dok, null);

					// The title is chosen by comparing the variant read from the document with the
					// mode instances of this service.
					if (rZiSMode == ModeRZiSInnaKalk)
						data.RZiSNazwa = "Rachunek zysków i strat - wariant kalkulacyjny";
					else if (rZiSMode == ModeRZiSInnaPor)
						data.RZiSNazwa = "Rachunek zysków i strat - wariant porównawczy";
					else
						data.RZiSNazwa = "Rachunek zysków i strat";

					data.RZiSDane = rowsRZiS.ToArray();
					data.RZiSKolumnaA = col3;
					data.RZiSKolumnaB = col4;
					data.RZiSKolumnaB1 = strInfoDodatkowe;
				}
			}

			// zestZmianWKap
			if (dok.ZestZmianWKapitale != null)
			{
				data.JestZestZmian = true;
				data.ZestZmianNazwa = "Zestawienie zmian w kapitale własnym";
				data.ZestZmianDane = GetObjectAsBilansRows(dok.ZestZmianWKapitale).ToArray();
				data.ZestZmianKolumnaA = col3;
				data.ZestZmianKolumnaB = col4;
				data.ZestZmianKolumnaB1 = strInfoDodatkowe;
			}

			// RachPrzep
			if (dok.RachPrzeplywow != null && dok.RachPrzeplywow.Item != null)
			{
				data.JestRachPrzep = true;

				// nazwa RachPrzep
				DataVariant rachPrzepMode = GetRachPrzepModeFromObject(dok, null);

				if (rachPrzepMode == ModePrzepPosr)
					data.RachPrzepNazwa = "Rachunek przepływów pieniężnych - metoda pośrednia";
				else if (rachPrzepMode == ModePrzepBezp)
					data.RachPrzepNazwa = "Rachunek przepływów pieniężnych - metoda bezpośrednia";
				else
					data.RachPrzepNazwa = "Rachunek przepływów pieniężnych";

				data.RachPrzepDane = GetObjectPropertyAsBilansRows(dok.RachPrzeplywow, "Item").ToArray();
				data.RachPrzepKolumnaA = col3;
				data.RachPrzepKolumnaB = col4;
				data.RachPrzepKolumnaB1 = strInfoDodatkowe;
			}

			// dodatkowe objaśnienia
			if (dok.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
			{
				// InformacjaDodatkowa is filled only when the array is non-null. The tax part is
				// handled separately below.
				var informacjeDodatkowe = dok.DodatkoweInformacjeIObjasnieniaJednostkaInna;

				// informacja dodatkowa
				if (informacjeDodatkowe.DodatkoweInformacjeIObjasnienia != null)
					data.InformacjaDodatkowa = GetObjectAsInformacjaDodatkowaObjasnieniaRows(informacjeDodatkowe.DodatkoweInformacjeIObjasnienia).ToArray();

				// Informacja o podatku
				if (informacjeDodatkowe.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
				{
					data.JestInformacjaDodatkowaOPodatku = true;
					// Building these rows fills any missing P_ID members of the tax object in the
					// document.
					data.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(informacjeDodatkowe.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
				}
			}

			return data;
		}


		#region Informacja Dodatkowa

		// rozpisuje wszystkie elementy TInformacjaDodatkowaDotyczacaPodatkuDochodowego do rezultatu List<IInformacjaDodatkowaRow>
		private void ProcessInformacjaDodatkowaDotyczacaPodatkuDochodowego(XmlSchemaDocumentation xsd, TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt, IInformacjaDodatkowaRow currentRow, List<IInformacjaDodatkowaRow> addToResult)
		{
			// tak na wszelki wypadek dodaję jakby ktoś zapomniał - większość z nich to nie jest nillable - nie wiem czemu
			if (obiekt.P_ID_1 == null) obiekt.P_ID_1 = new TKwotaOkres();
			if (obiekt.P_ID_2 == null) obiekt.P_ID_2 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_3 == null) obiekt.P_ID_3 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_4 == null) obiekt.P_ID_4 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_5 == null) obiekt.P_ID_5 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_6 == null) obiekt.P_ID_6 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_7 == null) obiekt.P_ID_7 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_8 == null) obiekt.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
			if (obiekt.P_ID_9 == null) obiekt.P_ID_9 = new TPozycjaInformacjiDodatkowej();
			if (obiekt.P_ID_10 == null) obiekt.P_ID_10 = new TKwotaOkres();
			if (obiekt.P_ID_11 == null) obiekt.P_ID_11 = new TKwotaOkres();

			// From here on all eleven P_ID members are non-null, so the rows below need no null
			// checks. The fills above stay in the caller's document.
			IInformacjaDodatkowaRow row;

			// Each P_ID row is added, and its details come right after it, so a parent always
			// precedes its children in the flat list.
			row = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "P_ID_1");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			// The trims run in this order. For example, "X (Suma) (0)" loses " (0)" (4 characters)
			// and then " (Suma)" (7 characters) to give "X". By contrast, "X (0) (Suma)" only
			// loses " (Suma)" and keeps "X (0)".
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "P_ID_2");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			// The user positions and the Pozostale row of P_ID_2 follow its row directly.
			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_2, row, addToResult);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "P_ID_3");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_3, row, addToResult);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "P_ID_4");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_4, row, addToResult);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "P_ID_5");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_5, row, addToResult);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "P_ID_6");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_6, row, addToResult);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "P_ID_7");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_7, row, addToResult);

			// P_ID_8 has its own row type and its own walker, since its positions are
			// TKwotaOkresUzytkownikaInformacjiDodatkowej.
			row = new FormServiceTypes.InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "P_ID_8");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej2(obiekt.P_ID_8, row, addToResult);

			row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "P_ID_9");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			this.ProcessTPozycjaInformacjiDodatkowej(obiekt.P_ID_9, row, addToResult);

			// Like P_ID_1, P_ID_10 and P_ID_11 are amount rows with no detail rows.
			row = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "P_ID_10");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);

			row = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "P_ID_11");
			row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (0)")) row.Description = row.Description.Substring(0, row.Description.Length - 4);
			if (row.Description.EndsWith(" (Suma)")) row.Description = row.Description.Substring(0, row.Description.Length - 7);
			addToResult.Add(row);
		}

		private void ProcessTPozycjaInformacjiDodatkowej(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow current, List<IInformacjaDodatkowaRow> addToResult)
		{
			// User positions come first, then Pozostale as one extra row. Podpozycja is not walked
			// here; the whole position object goes to AddDetailsUser.
			if (obiekt.PozycjaUzytkownika != null)
				foreach (TPozycjaUzytkownikaInformacjiDodatkowej o in obiekt.PozycjaUzytkownika)
					this.ProcessTPozycjaUzytkownikaInformacjiDodatkowej(o, current, addToResult);

			if (obiekt.Pozostale != null)
				addToResult.Add(current.AddDetailsOther(obiekt.Pozostale));
		}

		/// <summary>
		/// Only the user positions are listed here. Kwota is not read in this method, since the
		/// P_ID_8 row was given the whole object.
		/// </summary>
		private void ProcessTPozycjaInformacjiDodatkowej2(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow current, List<IInformacjaDodatkowaRow> addToResult)
		{
			if (obiekt.PozycjaUzytkownika != null)
				foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej o in obiekt.PozycjaUzytkownika)
					this.ProcessTKwotaOkresUzytkownikaInformacjiDodatkowej(o, current, addToResult);
		}

		private void ProcessTPozycjaUzytkownikaInformacjiDodatkowej(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow current, List<IInformacjaDodatkowaRow> addToResult)
		{
			// The parent row builds the detail row from the position, and it is appended after the
			// rows already in the list.
			IInformacjaDodatkowaRow newRow = current.AddDetailsUser(obiekt);
			addToResult.Add(newRow);
		}

		private void ProcessTKwotaOkresUzytkownikaInformacjiDodatkowej(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow current, List<IInformacjaDodatkowaRow> addToResult)
		{
			// This is the same step as for TPozycjaUzytkownikaInformacjiDodatkowej, for the
			// amount-and-period positions of P_ID_8.
			IInformacjaDodatkowaRow newRow = current.AddDetailsUser(obiekt);
			addToResult.Add(newRow);
		}
		#endregion
	}
}
