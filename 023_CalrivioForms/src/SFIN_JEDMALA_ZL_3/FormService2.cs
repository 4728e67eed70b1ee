using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormServiceTypes;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3
{
	/// <summary>
	/// Serwis formularza.
	/// </summary>
	public class FormService2 : FormServiceBase1_2
	{
		#region Pola i właściwości.

		// -------------------------------------------------------

		/// <summary>
		/// Tryb: bez żadnych danych z formularza.
		/// </summary>
		public readonly DataVariant ModeBrak = new DataVariant(null, "0x007BE8CF", true);

		/// <summary>
		/// Tryb: Bilans dla małej jednostki.
		/// </summary>
		public readonly DataVariant ModeBilansMala = new DataVariant("0x007BEBCC", "0x007C5E31");

		/// <summary>
		/// Tryb: Bilans dla innej jednostki.
		/// </summary>
		public readonly DataVariant ModeBilansInna = new DataVariant("0x007BEBFE", "0x007C5EB0");

		/// <summary>
		/// Tryb: Rachunek zysków i strat w wersji kalkulacyjnej dla małej jednostki.
		/// </summary>
		public readonly DataVariant ModeRZiSMalaKalk = new DataVariant("0x007C5EC4", "0x007C5EB3");

		/// <summary>
		/// Tryb: Rachunek zysków i strat w wersji porównawczej dla małej jednostki.
		/// </summary>
		public readonly DataVariant ModeRZiSMalaPor = new DataVariant("0x007C56F2", "0x007C56E2");

		/// <summary>
		/// Tryb: Rachunek zysków i strat w wersji kalkulacyjnej dla innej jednostki.
		/// </summary>
		public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("0x007C513C", "0x007C5703");

		/// <summary>
		/// Tryb: Rachunek zysków i strat w wersji porównawczej dla innej jednostki.
		/// </summary>
		public readonly DataVariant ModeRZiSInnaPor = new DataVariant("0x007C5114", "0x007C56EB");

		/// <summary>
		/// Tryb: Zestawienie zmian w kapitale.
		/// </summary>
		public readonly DataVariant ModeZestZmian = new DataVariant("0x007BE902", "0x007C5142");

		/// <summary>
		/// Tryb: Rachunek przepływu środków pieniężnych w wersji pośredniej.
		/// </summary>
		public readonly DataVariant ModePrzepPosr = new DataVariant("0x007C514F", "0x007C513F");

		/// <summary>
		/// Tryb: Rachunek przepływu środków pieniężnych w wersji bezpośredniej.
		/// </summary>
		public readonly DataVariant ModePrzepBezp = new DataVariant("0x007C50D0", "0x007C50A8");

		/// <summary>
		/// Tryb: Informacja o podatku dla małej jednostki.
		/// </summary>
		public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("0x007C509B", "0x007C50C1");
		#endregion

		#region Konstruktor.

		// -------------------------------------------------------

		/// <summary>
		/// Tworzy obiekt.
		/// </summary>
		/// <param name="formType">Obiekt typu formularza, z którego zostanie pobrana definicja formularza.</param>
		public FormService2(IFinancialStatementFormType formType)
			: base(formType)
		{
		}
		#endregion

		#region Metody publiczne.

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera spis trybów wyboru danych dla bilansu.
		/// </summary>
		public override DataVariant[] GetBilansDataModes()
		{
			// The array order is the order in which the variants are offered. The balance sheet
			// has no empty variant.
			return new DataVariant[]
			{
				this.ModeBilansMala,
				this.ModeBilansInna,
			};
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera spis trybów wyboru danych dla RZiS.
		/// </summary>
		public override DataVariant[] GetRZiSDataModes()
		{
			// The profit and loss account has no empty variant either. One of these four is always
			// expected.
			return new DataVariant[]
			{
				this.ModeRZiSMalaKalk,
				this.ModeRZiSMalaPor,
				this.ModeRZiSInnaKalk,
				this.ModeRZiSInnaPor,
			};
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera spis trybów wyboru danych dla Zestawienia zmian w kapitale.
		/// </summary>
		public override DataVariant[] GetZestZmianDataModes()
		{
			// ModeBrak comes first, so this statement can be left out of the form.
			return new DataVariant[]
			{
				this.ModeBrak,
				this.ModeZestZmian,
			};
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera spis trybów wyboru danych dla Rachunku przepływu środków pieniężnych.
		/// </summary>
		public override DataVariant[] GetRachPrzepDataModes()
		{
			// ModeBrak comes first, so the cash flow statement is optional.
			return new DataVariant[]
			{
				this.ModeBrak,
				this.ModePrzepPosr,
				this.ModePrzepBezp
			};
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera spis trybów wyboru danych dla Informacji o podatku.
		/// </summary>
		public override DataVariant[] GetInformacaOPodatkuDataModes()
		{
			// ModeBrak comes first, so the tax note is optional.
			return new DataVariant[]
			{
				this.ModeBrak,
				this.ModeInformacjaOPodatku
			};
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera tryb Bilansu ze wskazanego obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt.</param>
		/// <param name="modeIfNull">Tryb domyślny. Zwracany, jeżeli obiekt nie zawiera danych.</param>
		public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			// The data object must be a JednostkaMala. Any other type throws InvalidCastException,
			// and a null object throws when its members are read.
			var jednostka = (JednostkaMala)dataObject;

			if (jednostka.Item1 is BilansJednostkaMala)
				return this.ModeBilansMala;
			else if (jednostka.Item1 is BilansJednostkaInna)
				return this.ModeBilansInna;

			return modeIfNull;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera tryb RZiS ze wskazanego obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt.</param>
		/// <param name="modeIfNull">Tryb domyślny. Zwracany, jeżeli obiekt nie zawiera danych.</param>
		public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var jednostka = (JednostkaMala)dataObject;

			if (jednostka.Item2 is RZiSJednostkaMala)
			{
				// Any RZiS item that is not the calculation version is reported as the comparison
				// version, and a null item is reported that way too.
				if (((RZiSJednostkaMala)jednostka.Item2).Item is RZiSJednostkaMalaRZiSKalk)
					return this.ModeRZiSMalaKalk;
				else
					return this.ModeRZiSMalaPor;
			}
			else if (jednostka.Item2 is RZiSJednostkaInna)
			{
				// As for the small entity: anything that is not the calculation version counts as
				// the comparison version.
				if (((RZiSJednostkaInna)jednostka.Item2).Item is RZiSJednostkaInnaRZiSKalk)
					return this.ModeRZiSInnaKalk;
				else
					return this.ModeRZiSInnaPor;
			}

			return modeIfNull;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wariant Zestawienia zmian w kapitale z obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <param name="modeIfNull">Tryb do zwrócenia w przypadku braku danych.</param>
		/// <returns>Wskazanie na wariant danych.</returns>
		public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var jednostka = (JednostkaMala)dataObject;
			// The is test is also false for null, so a missing statement yields modeIfNull.
			if (jednostka.ZestZmianWKapitaleJednostkaInna is ZestZmianWKapitaleJednostkaInna)
				return this.ModeZestZmian;
			return modeIfNull;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wariant Rachunku przepływu środków pieniężnych z obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <param name="modeIfNull">Tryb do zwrócenia w przypadku braku danych.</param>
		/// <returns>Wskazanie na wariant danych.</returns>
		public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var jednostka = (JednostkaMala)dataObject;
			if (jednostka.RachPrzeplywowJednostkaInna is RachPrzeplywowJednostkaInna)
			{
				// Any item that is not the indirect variant is reported as the direct method, and
				// a null item is reported that way too.
				if (jednostka.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
					return this.ModePrzepPosr;
				else
					return this.ModePrzepBezp;
			}

			return modeIfNull;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wariant Informacji o podatku z obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <param name="modeIfNull">Tryb do zwrócenia w przypadku braku danych.</param>
		/// <returns>Wskazanie na wariant danych.</returns>
		public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var jednostka = (JednostkaMala)dataObject;
			// The tax note variant is reported only when Item3 is the small-entity container and
			// its tax note is set. Any other content of Item3 counts as no data.
			if (jednostka.Item3 != null)
			{
				if (jednostka.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
				{
					if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostka.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
						return this.ModeInformacjaOPodatku;
					else
						return modeIfNull;
				}
				else
				{
					return modeIfNull;
				}
			}

			return modeIfNull;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Ustawia tryb Bilansu w obiekcie.
		/// </summary>
		/// <param name="dataObject">Obiekt.</param>
		/// <param name="mode">Tryb.</param>
		public override void SetBilansModeInObject(object dataObject, DataVariant mode)
		{
			var jednostka = (JednostkaMala)dataObject;

			// Nothing changes when the object already holds the requested variant, so existing
			// balance data is kept. The lookup passes null as its default, so asking for null on
			// an object without a balance is also a no-op.
			if (this.GetBilansModeFromObject(dataObject, null) != mode)
			{
				if ((mode == null) || mode.IsEmpty)
				{
					jednostka.Item1 = null;
					return;
				}
				// A mode that is neither of the two balance variants leaves Item1 unchanged.
				if (mode == this.ModeBilansMala)
				{
					jednostka.Item1 = new BilansJednostkaMala();
				}
				else if (mode == this.ModeBilansInna)
				{
					jednostka.Item1 = new BilansJednostkaInna();
				}
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Ustawia tryb RZiS w obiekcie.
		/// </summary>
		/// <param name="dataObject">Obiekt.</param>
		/// <param name="mode">Tryb.</param>
		public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
		{
			var jednostka = (JednostkaMala)dataObject;

			// Item2 is rebuilt only when the variant really changes. Switching between the
			// calculation and comparison versions, or between the small-entity and other-entity
			// versions, discards every amount already entered.
			if (this.GetRZiSModeFromObject(dataObject, null) != mode)
			{
				// This branch does not return. A null or empty mode matches none of the
				// comparisons below, so Item2 stays null.
				if ((mode == null) || mode.IsEmpty)
				{
					jednostka.Item2 = null;
				}
				if (mode == this.ModeRZiSMalaKalk)
				{
					RZiSJednostkaMala _RZiSMala = new RZiSJednostkaMala();
					_RZiSMala.Item = new RZiSJednostkaMalaRZiSKalk();
					jednostka.Item2 = _RZiSMala;
				}
				else if (mode == this.ModeRZiSMalaPor)
				{
					RZiSJednostkaMala _RZiSMala = new RZiSJednostkaMala();
					_RZiSMala.Item = new RZiSJednostkaMalaRZiSPor();
					jednostka.Item2 = _RZiSMala;
				}
				else if (mode == this.ModeRZiSInnaKalk)
				{
					RZiSJednostkaInna _RZiSInna = new RZiSJednostkaInna();
					_RZiSInna.Item = new RZiSJednostkaInnaRZiSKalk();
					jednostka.Item2 = _RZiSInna;
				}
				else if (mode == this.ModeRZiSInnaPor)
				{
					RZiSJednostkaInna _RZiSInna = new RZiSJednostkaInna();
					_RZiSInna.Item = new RZiSJednostkaInnaRZiSPor();
					jednostka.Item2 = _RZiSInna;
				}
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Ustawia wariant Zestawienia zmian w kapitale w obiekcie.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <param name="mode">Wariant danych.</param>
		public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
		{
			var jednostka = (JednostkaMala)dataObject;

			// ModeBrak is the default here, so asking for ModeBrak on an object without this
			// statement is a no-op. Asking for ModeZestZmian when it is already present keeps the
			// existing data.
			if (this.GetZestZmianWKapModeFromObject(dataObject, this.ModeBrak) != mode)
			{
				if ((mode == null) || mode.IsEmpty)
				{
					jednostka.ZestZmianWKapitaleJednostkaInna = null;
					return;
				}
				jednostka.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Ustawia wariant Rachunku przepływów środków pieniężnych w obiekcie.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <param name="mode">Wariant danych.</param>
		public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
		{
			var jednostka = (JednostkaMala)dataObject;

			// ModeBrak is the default here, so asking for ModeBrak on an object without a cash
			// flow statement changes nothing. Switching between the indirect and direct methods
			// always creates a new, empty statement.
			if (this.GetRachPrzepModeFromObject(dataObject, this.ModeBrak) != mode)
			{
				if ((mode == null) || mode.IsEmpty)
				{
					jednostka.RachPrzeplywowJednostkaInna = null;
					return;
				}
				// Any non-empty mode other than ModePrzepPosr creates the direct variant.
				if (mode == this.ModePrzepPosr)
				{
					RachPrzeplywowJednostkaInna _RPJI = new RachPrzeplywowJednostkaInna();
					_RPJI.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
					jednostka.RachPrzeplywowJednostkaInna = _RPJI;
				}
				else
				{
					RachPrzeplywowJednostkaInna _RPJI = new RachPrzeplywowJednostkaInna();
					_RPJI.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
					jednostka.RachPrzeplywowJednostkaInna = _RPJI;
				}
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Ustawia wariant Informacji o podatku w obiekcie.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <param name="mode">Wariant danych.</param>
		public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
		{
			var jednostka = (JednostkaMala)dataObject;

			// The lookup default is ModeBrak, so asking for ModeBrak on an object with no tax note
			// leaves Item3 as it is.
			if (this.GetInformacjaOPodatkuModeFromObject(dataObject, ModeBrak) != mode)
			{
				if ((mode == null) || mode.IsEmpty)
				{
					// Clearing removes only the tax note and keeps the rest of the additional
					// information container. When Item3 holds any other object, it is replaced by
					// a new, empty container of this type.
					if (jednostka.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
					{
						((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostka.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
						return;
					}
					jednostka.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
				}
				else
				{
					// An existing container is reused so that other additional information already
					// entered stays in place. Only a container of any other type, or a null one,
					// is replaced.
					if (!(jednostka.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
					{
						jednostka.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
					}

					TInformacjaDodatkowaDotyczacaPodatkuDochodowego podatek = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();

					((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostka.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = podatek;
				}
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wiersze Bilansu z obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt z danymi.</param>
		/// <returns>Wiersze Bilansu.</returns>
		public override IBilansRow[] GetBilansRows(object dataObject)
		{
			var jednostka = (JednostkaMala)dataObject;

			if (jednostka.Item1 != null)
			{
				// Returns null, not an empty array, when there is no balance. Callers must tell
				// null apart from no rows.
				return this.GetObjectAsBilansRows(jednostka.Item1).ToArray();
			}
			return null;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wiersze RZiS z obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt z danymi.</param>
		/// <returns>Wiersze RZiS.</returns>
		public override IBilansRow[] GetRZiSRows(object dataObject)
		{
			var jednostka = (JednostkaMala)dataObject;

			if (jednostka.Item2 != null)
			{
				// The rows come from the Item property, read by name. If no rows are found the
				// result is null and the method returns null.
				var rziS = this.GetObjectPropertyAsBilansRows(jednostka.Item2, "Item");
				if (rziS != null)
					return rziS.ToArray();
			}
			return null;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wiersze Zestawienia zmian w kapitale z obiektu.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <returns>Wiersze Zestawienia zmian w kapitale.</returns>
		public override IBilansRow[] GetZestZmianRows(object dataObject)
		{
			var jednostka = (JednostkaMala)dataObject;

			if (jednostka.ZestZmianWKapitaleJednostkaInna != null)
			{
				return this.GetObjectAsBilansRows(jednostka.ZestZmianWKapitaleJednostkaInna).ToArray();
			}
			return null;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wiersze Rachunku przepływów środków pieniężnych.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <returns>Wiersze Rachunku przepływów środków pieniężnych.</returns>
		public override IBilansRow[] GetRachPrzepRows(object dataObject)
		{
			var jednostka = (JednostkaMala)dataObject;

			// The statement counts only when its inner variant object is set as well. An empty
			// RachPrzeplywowJednostkaInna gives no rows.
			if (jednostka.RachPrzeplywowJednostkaInna != null && jednostka.RachPrzeplywowJednostkaInna.Item != null)
			{
				return this.GetObjectPropertyAsBilansRows(jednostka.RachPrzeplywowJednostkaInna, "Item").ToArray();
			}
			return null;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera pozycje Informacji o podatku dochodowym.
		/// </summary>
		/// <param name="dataObject">Obiekt ze strukturą danych.</param>
		/// <returns>Wiersze Informacji o podatku dochodowym.</returns>
		public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
		{
			var jednostka = (JednostkaMala)dataObject;

			if (jednostka.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
			{
				JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala wiersze = (JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostka.Item3;

				if (wiersze.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
				{
					return this.GetInformacjaDodatkowaAsRows(wiersze.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
				}
			}
			return null;
		}
		#endregion

		#region Metody chronione i prywatne.

		/// <summary>
		/// Pobiera typ obiektu typu TKwotyPozycji.
		/// </summary>
		/// <returns>Typ obiektu.</returns>
		protected override Type GetTKwotyPozycjiType()
		{
			return typeof(TKwotyPozycji);
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wiersz Bilansu na podstawie obiektu TKwotyPozycji.
		/// </summary>
		/// <param name="value">Obiekt typu TKwotyPozycji.</param>
		/// <param name="name">Nazwa.</param>
		/// <returns>Wiersz bilansu.</returns>
		protected override IBilansRow GetBilansRow(object value, string name)
		{
			// Amount positions become full balance rows. Any other value becomes a row without
			// amounts.
			return value is TKwotyPozycji
				? new BilansRow((TKwotyPozycji)value, name)
				: new BilansBezKwotRow(value, name)
				;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera typ obiektu typu TKwotyPozycjiSprawozdania.
		/// </summary>
		/// <returns>Typ obiektu.</returns>
		protected override Type GetTKwotyPozycjiSprawozdaniaType()
		{
			return typeof(TKwotyPozycjiSprawozdania);
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera podpozycje obiektu typu TKwotyPozycjiSprawozdania (poprzez dziedziczenie - także pozycje w elemencie
		/// TPozycjiSprawozdaniaAnalityka).
		/// </summary>
		/// <param name="tKwotyPozycjiSprawozdaniaObject">Obiekt typu TKwotyPozycjiSprawozdania.</param>
		/// <returns>Tablica podpozycji.</returns>
		protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject)
		{
			// A null object gives null rather than an empty array.
			if (tKwotyPozycjiSprawozdaniaObject != null)
			{
				return ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
			}
			return null;
		}

		// -------------------------------------------------------

		/// <summary>
		/// Pobiera wiersz Pożycji użytkownika na podstawie obiektu.
		/// </summary>
		/// <param name="value">Obiekt.</param>
		/// <returns>Wiersz pozycji użytkownika.</returns>
		protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value)
		{
			return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
		}

		/// <summary>
		/// Pobiera wiersz Obiaśnienia - zalacznik.
		/// </summary>
		/// <param name="value">Obiekt.</param>
		/// <returns>Wiersz objaśnienia - załącznik.</returns>
		protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
		{
			return new ObjasnienieZalacznik((TInformacjaDodatkowa)value);
		}

		/// <summary>
		/// Zamienia obiekt na zbiór wierszy.
		/// </summary>
		/// <param name="obiekt">Obiekt do sprawdzenia.</param>
		/// <returns>Zbiór wierszy.</returns>
		public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
		{
			// The schema document supplies the element descriptions that are used as row captions.
			XmlSchemaDocumentation doc =
			   new XmlSchemaDocumentation(
				   this.formType.GetXmlSchemaDocument(obiekt),
				   this.GetXmlRootElemenentFromObject(obiekt)
			   );

			List<IInformacjaDodatkowaRow> wiersze = new List<IInformacjaDodatkowaRow>();

			this.GetObjectAsInformacjaDodatkowaRow(doc, obiekt, null, wiersze);

			return wiersze;
		}

		/// <summary>
		/// Pobiera dane formularza do zaprezentowania na ekranie.
		/// </summary>
		/// <param name="obiekt">Obiekt z danymi.</param>
		/// <returns>Sformatowane dane dla potrzeb prezentacji na ekranie.</returns>
		public FinancialStatementData GetStatementData(JednostkaMala obiekt)
		{
			// The statement type is a fixed text for this form. The period dates stay at their
			// defaults when there is no header, and the column captions are still built from those
			// defaults.
			var inst = new FinancialStatementData();
			inst.Typ = "JEDMAŁA";
			if (obiekt.Naglowek != null)
			{
				inst.OkresZestOd = obiekt.Naglowek.OkresOd;
				inst.OkresZestDo = obiekt.Naglowek.OkresDo;
				inst.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
			}
			// The introduction is read only when Item holds the small-entity variant. Otherwise
			// the company data and descriptions stay unset.
			if (obiekt.Item is JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)
			{
				JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala wpr = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)obiekt.Item;
				if (wpr.P_1 != null)
				{
					if (wpr.P_1.P_1A != null)
					{
						inst.FirmaNazwa = wpr.P_1.P_1A.NazwaFirmy;

						if (wpr.P_1.P_1A.Siedziba != null)
						{
							inst.FirmaSiedzibaWoj = wpr.P_1.P_1A.Siedziba.Wojewodztwo;
							inst.FirmaSiedzibaPow = wpr.P_1.P_1A.Siedziba.Powiat;
							inst.FirmaSiedzibaGmi = wpr.P_1.P_1A.Siedziba.Gmina;
							inst.FirmaSiedzibaMiejsc = wpr.P_1.P_1A.Siedziba.Miejscowosc;
						}
						if (wpr.P_1.P_1B != null)
						{
							if (wpr.P_1.P_1B.Adres != null)
							{
								// The Polish and foreign address flags are set separately, so both
								// can be true when both addresses are present.
								inst.JestAdresPL = true;
								inst.FirmaAdresPLWoj = wpr.P_1.P_1B.Adres.Wojewodztwo;
								inst.FirmaAdresPLPow = wpr.P_1.P_1B.Adres.Powiat;
								inst.FirmaAdresPLGmi = wpr.P_1.P_1B.Adres.Gmina;
								inst.FirmaAdresPLMiejsc = wpr.P_1.P_1B.Adres.Miejscowosc;
								inst.FirmaAdresPLUlica = wpr.P_1.P_1B.Adres.Ulica;
								inst.FirmaAdresPLNrDomu = wpr.P_1.P_1B.Adres.NrDomu;
								inst.FirmaAdresPLNrLokalu = wpr.P_1.P_1B.Adres.NrLokalu;
								inst.FirmaAdresPLKodPoczt = wpr.P_1.P_1B.Adres.KodPocztowy;
								inst.FirmaAdresPLPoczta = wpr.P_1.P_1B.Adres.Poczta;
							}
							if (wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
							{
								inst.JestAdresZagr = true;
								inst.FirmaAdresZagrKraj = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString();
								inst.FirmaAdresZagrMiejsc = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
								inst.FirmaAdresZagrUlica = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
								inst.FirmaAdresZagrNrDomu = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
								inst.FirmaAdresZagrNrLokalu = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
								inst.FirmaAdresZagrKodPoczt = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
							}
						}
					}

					List<string> ident = new List<string>();

					if (!string.IsNullOrEmpty(wpr.P_1.P_1C))
					{
						ident.Add("CALRIVIO " + wpr.P_1.P_1C);
					}
					if (!string.IsNullOrEmpty(wpr.P_1.P_1D))
					{
						ident.Add("REGON " + wpr.P_1.P_1D);
					}

					// For example, with both numbers present this gives "CALRIVIO 1, REGON 2". With
					// neither present it gives an empty string.
					inst.FirmaId = string.Join(", ", ident.ToArray());
				}

				StringBuilder opisy = new StringBuilder();

				if (wpr.P_2 == null)
				{
					opisy.Append("Okres sprawozdawczy (zmienność):").AppendLine();
				}
				else
				{
					opisy.Append("Okres sprawozdawczy: od ").Append(wpr.P_2.DataOd.ToShortDateString());

					// The period end is either a date or a text value. Anything that is not a
					// DateTime is cast to string.
					if (wpr.P_2.Item is DateTime)
					{
						opisy.Append(" do ").Append(((DateTime)wpr.P_2.Item).ToShortDateString()).AppendLine();
					}
					else
					{
						opisy.Append(" do ").Append((string)wpr.P_2.Item).AppendLine();
					}
				}
				// The generic caption is used both when P_5 is missing and when P_5A is set.
				if ((wpr.P_5 == null) || wpr.P_5.P_5A)
				{
					opisy.Append("Sposób prezentacji:").AppendLine();
				}
				else
				{
					opisy.Append("Sposób prezentacji w złotych.").AppendLine();
				}
				// The thousands notice and the currency conversion text are added only when P_5
				// exists and P_5B is false.
				if (wpr.P_5 != null && !wpr.P_5.P_5B)
				{
					opisy.Append("Kwoty w tysiącach złotych.").AppendLine();
					opisy.Append("Sposób przeliczania kwot wyrażonych w walutach obcych na złote: ").Append(wpr.P_5.P_5C).AppendLine();
				}

				List<IPozycjaUzytkownikaRow> pozuz = new List<IPozycjaUzytkownikaRow>();

				if (wpr.P_4 != null)
				{
					PozycjaUzytkownikaStaticRow r = new PozycjaUzytkownikaStaticRow();
					pozuz.Add(r);
					r.NazwaPozycji = "Planowany okres przyszłej działalności";
					r.Opis = wpr.P_4;
				}
				if (wpr.P_6 != null)
				{
					if (wpr.P_6.P_6A != null)
					{
						PozycjaUzytkownikaStaticRow r = new PozycjaUzytkownikaStaticRow();
						pozuz.Add(r);
						r.NazwaPozycji = "Wskazanie kontynuacji działalności przez jednostkę";
						// The text parts are joined with no separator between them.
						r.Opis = string.Join(string.Empty, wpr.P_6.P_6A);
					}
					if (wpr.P_6.P_6B != null)
					{
						PozycjaUzytkownikaStaticRow r = new PozycjaUzytkownikaStaticRow();
						pozuz.Add(r);
						r.NazwaPozycji = "Wskazanie czynników zagrażających zdolności kontynuowania działalności przez jednostkę";
						r.Opis = string.Join(string.Empty, wpr.P_6.P_6B);
					}
					if (wpr.P_6.P_6C != null)
					{
						PozycjaUzytkownikaStaticRow r = new PozycjaUzytkownikaStaticRow();
						pozuz.Add(r);
						r.NazwaPozycji = "Wskazanie środków zaradczych mających na celu przezwyciężenie zidentyfikowanych zagrożeń";
						r.Opis = string.Join(string.Empty, wpr.P_6.P_6C);
					}
					if (wpr.P_6.P_6D != null)
					{
						PozycjaUzytkownikaStaticRow r = new PozycjaUzytkownikaStaticRow();
						pozuz.Add(r);
						r.NazwaPozycji = "Wskazanie skutków, jakie dla sprawozdania finansowego może mieć niewykonanie zamierzeń";
						r.Opis = string.Join(string.Empty, wpr.P_6.P_6D);
					}
				}

				inst.WprOpisy = opisy.ToString();
				object[] pozu = wpr.P_7;
				// Rows built from P_7 come after the fixed introduction rows.
				List<IPozycjaUzytkownikaRow> pzur = GetObjectAsPozycjeUzytkownikaRows(pozu);
				pozuz.AddRange(pzur);
				inst.WprDodInfrormacje = pozuz.ToArray();
			}

			// bal1 and bal2 are the balance sheet column captions. bal3 and bal4 are shared by the
			// profit and loss account, the changes in equity and the cash flow statement.
			string bal1, bal2, bal3, bal4;
			string zobiektubal4 = "Nazwa pozycji";
			this.GetColumnCaptions(inst.OkresZestOd, inst.OkresZestDo, out bal1, out bal2, out bal3, out bal4);

			if (obiekt.Item1 != null)
			{
				inst.JestBilans = true;
				inst.BilansNazwa = "Bilans na dzień";
				inst.BilansDane = this.GetObjectAsBilansRows(obiekt.Item1).ToArray();
				inst.BilansKolumnaA = bal1;
				inst.BilansKolumnaB = bal2;
				inst.BilansKolumnaB1 = zobiektubal4;
			}
			if (obiekt.Item2 != null)
			{
				var rziS = this.GetObjectPropertyAsBilansRows(obiekt.Item2, "Item");
				// Unlike the balance sheet, the profit and loss account is marked present only
				// when it yields at least one row.
				if (rziS != null && rziS.Count > 0)
				{
					inst.JestRZiS = true;
					// The variant is looked up with a null default, so an unknown structure falls
					// back to the generic title.
					var mode = this.GetRZiSModeFromObject(obiekt, null);
					if (mode == this.ModeRZiSInnaKalk || mode == this.ModeRZiSMalaKalk)
					{
						inst.RZiSNazwa = "Rachunek Zysków i Strat w wariancie kalkulacyjnym";
					}
					else if (mode == this.ModeRZiSInnaPor || mode == this.ModeRZiSMalaPor)
					{
						inst.RZiSNazwa = "Rachunek Zysków i Strat w wariancie porównawczym";
					}
					else
					{
						inst.RZiSNazwa = "Rachunek Zysków i Strat";
					}
					inst.RZiSDane = rziS.ToArray();
					inst.RZiSKolumnaA = bal3;
					inst.RZiSKolumnaB = bal4;
					inst.RZiSKolumnaB1 = zobiektubal4;
				}
			}
			if (obiekt.ZestZmianWKapitaleJednostkaInna != null)
			{
				inst.JestZestZmian = true;
				inst.ZestZmianNazwa = "Zestawienie zmian w kapitale (funduszu) własnym";
				inst.ZestZmianDane = this.GetObjectAsBilansRows(obiekt.ZestZmianWKapitaleJednostkaInna).ToArray();
				inst.ZestZmianKolumnaA = bal3;
				inst.ZestZmianKolumnaB = bal4;
				inst.ZestZmianKolumnaB1 = zobiektubal4;
			}
			if (obiekt.RachPrzeplywowJednostkaInna != null && obiekt.RachPrzeplywowJednostkaInna.Item != null)
			{
				inst.JestRachPrzep = true;
				// Same fallback rule: a variant that is not recognized gets the generic title.
				var mode = this.GetRachPrzepModeFromObject(obiekt, null);
				if (mode == this.ModePrzepPosr)
				{
					inst.RachPrzepNazwa = "Rachunek przepływu środków pieniężnych - metoda pośrednia";
				}
				else if (mode == this.ModePrzepBezp)
				{
					inst.RachPrzepNazwa = "Rachunek przepływu środków pieniężnych - metoda bezpośrednia";
				}
				else
				{
					inst.RachPrzepNazwa = "Rachunek przepływu środków pieniężnych";
				}
				inst.RachPrzepDane = this.GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywowJednostkaInna, "Item").ToArray();
				inst.RachPrzepKolumnaA = bal3;
				inst.RachPrzepKolumnaB = bal4;
				inst.RachPrzepKolumnaB1 = zobiektubal4;
			}
			// Any other type in Item3 leaves both the additional information and the tax note
			// unset.
			if (obiekt.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
			{
				var jmdia = (JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)obiekt.Item3;
				if (jmdia.DodatkoweInformacjeIObjasnienia != null)
				{
					inst.InformacjaDodatkowa =
						this.GetObjectAsInformacjaDodatkowaObjasnieniaRows(jmdia.DodatkoweInformacjeIObjasnienia).ToArray();
				}
				if (jmdia.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
				{
					inst.JestInformacjaDodatkowaOPodatku = true;
					inst.InformacjaDodatkowaOPodatku =
						this.GetInformacjaDodatkowaAsRows(
							jmdia.InformacjaDodatkowaDotyczacaPodatkuDochodowego
						).ToArray();
				}
			}

			return inst;
		}

		/// <summary>
		/// Zamienia obiekt na zbiór wierszy (dokonuje rekurencyjnej wymiany danych).
		/// </summary>
		/// <param name="doc">Definicja XML Schema.</param>
		/// <param name="obiekt">Obiekt źródłowy.</param>
		/// <param name="parent">Wiersz nadrzędny.</param>
		/// <param name="wynik">Zbiór wynikowy.</param>
		private void GetObjectAsInformacjaDodatkowaRow(XmlSchemaDocumentation doc, TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> wynik)
		{
			// Every missing element is filled with an empty object before the rows are built. This
			// means all eleven rows always appear. It also changes the data object passed in, so
			// after this call those elements are no longer null.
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

			IInformacjaDodatkowaRow wiersz;

			// Rows are added in the fixed order P_ID_1 to P_ID_11. The amount rows (1, 10 and 11)
			// have no child rows. Rows 2 to 9 are followed directly by their user-defined items.
			wiersz = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "P_ID_1");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			// Descriptions taken from the schema that end with one of these markers are shortened
			// before they are shown. Both checks run in turn on the same text.
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "P_ID_2");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_2, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "P_ID_3");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_3, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "P_ID_4");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_4, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "P_ID_5");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_5, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "P_ID_6");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_6, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "P_ID_7");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_7, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "P_ID_8");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_8, wiersz, wynik);
			wiersz = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "P_ID_9");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			GetPozycjaAsInformacjaDodatkowaRow(obiekt.P_ID_9, wiersz, wynik);
			wiersz = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "P_ID_10");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
			wiersz = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "P_ID_11");
			wiersz.Description = doc.GetElementDescriptionFromXmlSchema(wiersz.Name);
			if (wiersz.Description.EndsWith(":ZK"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			if (wiersz.Description.EndsWith(":WB"))
				wiersz.Description = wiersz.Description.Substring(0, wiersz.Description.Length - 3);
			wynik.Add(wiersz);
		}

		// -------------------------------------------------------

		/// <summary>
		/// Zamienia obiekt na zbiór wierszy (dokonuje rekurencyjnej wymiany danych).
		/// </summary>
		/// <param name="parent">Element nadrzędny.</param>
		/// <param name="obiekt">Obiekt źródłowy.</param>
		/// <param name="wynik">Zbiór wynikowy.</param>
		private void GetPozycjaAsInformacjaDodatkowaRow(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> wynik)
		{
			if (obiekt.PozycjaUzytkownika != null)
			{
				foreach (TPozycjaUzytkownikaInformacjiDodatkowej podpozycja in obiekt.PozycjaUzytkownika)
				{
					GetPozycjaAsInformacjaDodatkowaRow(podpozycja, parent, wynik);
				}
			}
			if (obiekt.Pozostale != null)
			{
				// The remaining-items row comes after all user-defined items of the same position.
				wynik.Add(parent.AddDetailsOther(obiekt.Pozostale));
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Zamienia obiekt na zbiór wierszy (dokonuje rekurencyjnej wymiany danych).
		/// </summary>
		/// <param name="parent">Element nadrzędny.</param>
		/// <param name="obiekt">Obiekt źródłowy - TPozycjaInformacjiDodatkowej2, typ elementów to TKwotaOkresUzytkownikaInformacjiDodatkowej[]</param>
		/// <param name="wynik">Zbiór wynikowy.</param>
		private void GetPozycjaAsInformacjaDodatkowaRow(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> wynik)
		{
			// This version has no remaining-items part. Only user-defined amount items become
			// rows.
			if (obiekt.PozycjaUzytkownika != null)
			{
				foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej podpozycja in obiekt.PozycjaUzytkownika)
				{
					GetPozycjaAsInformacjaDodatkowaRow(podpozycja, parent, wynik);
				}
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Zamienia obiekt na zbiór wierszy (dokonuje rekurencyjnej wymiany danych).
		/// </summary>
		/// <param name="parent">Element nadrzędny.</param>
		/// <param name="obiekt">Obiekt źródłowy.</param>
		private void GetPozycjaAsInformacjaDodatkowaRow(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> wynik)
		{
			// Each row is added before its children (depth first), so the flat list keeps the tree
			// order and each child is attached to its own parent row.
			IInformacjaDodatkowaRow wiersz = parent.AddDetailsUser(obiekt);
			wynik.Add(wiersz);
			if (obiekt.Podpozycja != null)
			{
				// An empty array is treated like null, so no recursion takes place.
				if (obiekt.Podpozycja.Length > 0)
				{
					foreach (TPozycjaUzytkownikaInformacjiDodatkowej podpozycja in obiekt.Podpozycja)
					{
						GetPozycjaAsInformacjaDodatkowaRow(podpozycja, wiersz, wynik);
					}
				}
			}
		}

		// -------------------------------------------------------

		/// <summary>
		/// Zamienia obiekt na zbiór wierszy (dokonuje rekurencyjnej wymiany danych).
		/// </summary>
		/// <param name="parent">Element nadrzędny.</param>
		/// <param name="obiekt">Obiekt źródłowy.</param>
		private void GetPozycjaAsInformacjaDodatkowaRow(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parent, List<IInformacjaDodatkowaRow> wynik)
		{
			IInformacjaDodatkowaRow wiersz = parent.AddDetailsUser(obiekt);
			wynik.Add(wiersz);
			if (obiekt.Podpozycja != null)
			{
				if (obiekt.Podpozycja.Length > 0)
				{
					foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej podpozycja in obiekt.Podpozycja)
					{
						GetPozycjaAsInformacjaDodatkowaRow(podpozycja, wiersz, wynik);
					}
				}
			}
		}
		#endregion
	}
}
