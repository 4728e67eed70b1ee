/*
 * Maps a consolidated statement object of type SkonsolidowanaJednostkaInna to and from the form's
 * section modes and display rows. Each section (balance sheet, profit and loss, changes in equity,
 * cash flow and the per-entity income tax note) offers a fixed set of DataVariant instances. The
 * Get…ModeFromObject methods read which variant the object holds from null checks and the runtime
 * type of Item. The Set…ModeInObject methods compare the requested variant with the current one by
 * reference and, only on a change, clear the section or put a new empty instance in its place. Row
 * getters and GetStatementData pass section objects to base-class helpers, and private overloads
 * flatten the tax note into parent-first rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes;
using System.Text;
using System.Xml.Schema;

namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1
{
	/// <summary>
	/// Every method that takes an object dataObject casts it to SkonsolidowanaJednostkaInna, so
	/// passing any other type throws InvalidCastException.
	/// </summary>
	public class FormService2 : FormServiceBase
	{
		/// <summary>
		/// This is the only variant built with a null key and true as the third argument. It is
		/// offered for changes in equity and cash flow, and the setters of those two sections use
		/// it as the "absent" result when they read the current mode.
		/// </summary>
		public readonly DataVariant ModeBrak = new DataVariant(null, "Brak", true);
		public readonly DataVariant ModeBilans = new DataVariant("Bilans", "Bilans");
		/// <summary>
		/// Both profit-and-loss variants share one caption, so only the instance (and its key)
		/// tells the calculation layout from the comparative one.
		/// </summary>
		public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("RZiSInnaKalk", "Rachunek zysków i strat");
		public readonly DataVariant ModeRZiSInnaPor = new DataVariant("RZiSInnaPorownawczy", "Rachunek zysków i strat");
		public readonly DataVariant ModeZestZmian = new DataVariant("ZestawienieZmianWKapitale", "Zestawienie zmian w kapitale");
		/// <summary>
		/// The two cash-flow variants also share a caption and differ only by instance and key.
		/// </summary>
		public readonly DataVariant ModePrzepPosr = new DataVariant("RachPrzeplywowJednostkaInnaPrzeplywyPosr", "Rachunek przepływów pieniężnych");
		public readonly DataVariant ModePrzepBezp = new DataVariant("RachunekPrzeplywowJednostkaInnaPrzeplywyBezpopr", "Rachunek przepływów pieniężnych");
		public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("InformacjaDodatkoadotyczaca", "Informacja o podatku");

		public FormService2(IFinancialStatementFormType formType)
			: base(formType)
		{
		}

		/// <summary>
		/// Setters match modes with ReferenceEquals, so callers must pass back the very instances
		/// returned by these arrays; a new DataVariant with the same key and caption matches
		/// nothing.
		/// </summary>
		public override DataVariant[] GetBilansDataModes()
		{
			return new DataVariant[] { ModeBilans };
		}

		public override DataVariant[] GetRZiSDataModes()
		{
			return new DataVariant[] { ModeRZiSInnaKalk, ModeRZiSInnaPor };
		}

		public override DataVariant[] GetZestZmianDataModes()
		{
			// ModeBrak lets the changes-in-equity section be left out, while the balance sheet
			// list has no such entry.
			return new DataVariant[] { ModeBrak, ModeZestZmian };
		}

		public override DataVariant[] GetRachPrzepDataModes()
		{
			return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
		}

		/// <summary>
		/// There is one tax variant and no ModeBrak; removing the note is done by passing a null or
		/// empty mode to the setter.
		/// </summary>
		public override DataVariant[] GetInformacaOPodatkuDataModes()
		{
			return new DataVariant[] { ModeInformacjaOPodatku };
		}

		/// <summary>
		/// Presence alone decides: a non-null Bilans gives ModeBilans, otherwise the result is
		/// modeIfNull, which may itself be null.
		/// </summary>
		public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			return (obiekt.Bilans != null) ? ModeBilans : modeIfNull;
		}

		public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			// A present RZiS whose Item is the calculation type gives ModeRZiSInnaKalk; any other
			// Item, a null Item included, gives ModeRZiSInnaPor.
			return (obiekt.RZiS != null) ?
				((obiekt.RZiS.Item is SkonsolidowanyRZiSJednostkaInnaRZiSKalk) ? ModeRZiSInnaKalk : ModeRZiSInnaPor) :
				modeIfNull;
		}

		public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			return (obiekt.ZestZmianWKapitale != null) ? ModeZestZmian : modeIfNull;
		}

		public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			// A present section whose Item is the indirect type gives ModePrzepPosr; any other
			// Item, a null one included, gives ModePrzepBezp.
			return (obiekt.RachPrzeplywow != null) ?
				((obiekt.RachPrzeplywow.Item is SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr) ? ModePrzepPosr : ModePrzepBezp) :
				modeIfNull;
		}

		public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			// Tax data is kept per entity, so without an entity name there is nothing to look up
			// and modeIfNull is returned whatever the object holds.
			return modeIfNull;
		}

		public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull, string organizationName)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			// A null or empty entity array gives modeIfNull without any search.
			if ((obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null) && (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length > 0))
			{
				// Names are compared with string ==, which is ordinal and case-sensitive, and
				// FirstOrDefault takes the first match, so of two entries with the same name only
				// the earlier one is ever read or written by these methods.
				var item = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(x => x.NazwaJednostki == organizationName);
				return (item != null) && (item.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null) ? ModeInformacjaOPodatku : modeIfNull;
			}
			return modeIfNull;
		}

		public override void SetBilansModeInObject(object dataObject, DataVariant mode)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

			// Reading with null as the fallback means an absent balance sheet compares equal only
			// to a null mode. When the requested instance is already the current one, nothing is
			// written, which keeps the values already entered.
			var currentMode = this.GetBilansModeFromObject(dataObject, null);
			if (!object.ReferenceEquals(currentMode, mode))
			{
				// A null or empty mode drops the whole section together with its values.
				if ((mode == null) || mode.IsEmpty)
				{
					obiekt.Bilans = null;
				}
				else if (object.ReferenceEquals(mode, ModeBilans))
				{
					// Only ModeBilans creates the section; any other non-empty variant falls
					// through and leaves Bilans as it was.
					obiekt.Bilans = new SkonsolidowanyBilansJednostkaInna();
				}
			}
		}

		public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

			// Switching layouts, for example from Kalk to Por, fails the reference check and
			// replaces RZiS with a new empty object, so every value entered under the old layout
			// is lost.
			var currentMode = this.GetRZiSModeFromObject(dataObject, null);
			if (!object.ReferenceEquals(currentMode, mode))
			{
				if ((mode == null) || mode.IsEmpty)
				{
					obiekt.RZiS = null;
				}
				else if (object.ReferenceEquals(mode, ModeRZiSInnaKalk))
				{
					obiekt.RZiS = new SkonsolidowanyRZiSJednostkaInna
					{
						Item = new SkonsolidowanyRZiSJednostkaInnaRZiSKalk()
					};
				}
				else if (object.ReferenceEquals(mode, ModeRZiSInnaPor))
				{
					// A non-empty variant that is neither of the two profit-and-loss instances
					// changes nothing.
					obiekt.RZiS = new SkonsolidowanyRZiSJednostkaInna
					{
						Item = new SkonsolidowanyRZiSJednostkaInnaRZiSPor()
					};
				}
			}
		}

		public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			// The fallback here is ModeBrak, so asking for ModeBrak on an object without the
			// section matches by reference and nothing is written.
			var currentMode = this.GetZestZmianWKapModeFromObject(dataObject, ModeBrak);
			if (!object.ReferenceEquals(currentMode, mode))
			{
				if ((mode == null) || mode.IsEmpty)
				{
					obiekt.ZestZmianWKapitale = null;
				}
				else
				{
					// Any non-empty variant that differs from the current one gets a new empty
					// section, which replaces a section already present.
					obiekt.ZestZmianWKapitale = new SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna();
				}
			}
		}

		public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

			// As with changes in equity, ModeBrak is the fallback, so requesting ModeBrak when the
			// section is absent is a no-op.
			var currentMode = this.GetRachPrzepModeFromObject(dataObject, ModeBrak);
			if (!object.ReferenceEquals(currentMode, mode))
			{
				if ((mode == null) || mode.IsEmpty)
				{
					obiekt.RachPrzeplywow = null;
				}
				else if (object.ReferenceEquals(mode, ModePrzepPosr))
				{
					obiekt.RachPrzeplywow = new SkonsolidowanyRachPrzeplywowJednostkaInna()
					{
						Item = new SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr()
					};
				}
				else
				{
					// Every non-empty variant other than ModePrzepPosr, ModePrzepBezp included,
					// lands here and gets the direct layout; switching layouts discards the old
					// values.
					obiekt.RachPrzeplywow = new SkonsolidowanyRachPrzeplywowJednostkaInna()
					{
						Item = new SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyBezp()
					};
				}
			}
		}

		/// <summary>
		/// This overload has an empty body because without an entity name there is no entry to
		/// change, so the call has no effect.
		/// </summary>
		public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
		{
		}

		public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode, string organizationName)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

			// This uses the same null fallback and name lookup as the getter, so the current mode
			// is ModeInformacjaOPodatku only when the first entry with this name has tax
			// information.
			var currentMode = this.GetInformacjaOPodatkuModeFromObject(dataObject, null, organizationName);
			if (!object.ReferenceEquals(currentMode, mode))
			{
				if ((mode == null) || mode.IsEmpty)
				{
					// Clearing removes only the tax part of the matched entry; the entry and its
					// other notes stay in the array, and an unmatched name or a null array leaves
					// everything unchanged.
					if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
					{
						var item = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(x => x.NazwaJednostki == organizationName);
						if (item != null)
						{
							item.InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
						}
					}
				}
				else if (object.ReferenceEquals(mode, ModeInformacjaOPodatku))
				{
					SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna item = null;
					if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
					{
						// The lookup uses the same first-match ordinal name comparison as the
						// getter.
						item = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(x => x.NazwaJednostki == organizationName);
					}
					// If the entity has no entry, a new entry is appended at the end of the array.
					// The array is copied into one of length n+1, so existing entries keep their
					// order, for example 2 entries become 3. The new entry's NazwaJednostki is set
					// to organizationName.
					if (item == null)
					{
						item = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
						item.NazwaJednostki = organizationName;
						if (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
						{
							// A null array becomes a one-element array that holds the new entry.
							obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[] { item };
						}
						else
						{
							var newList = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length + 1];
							Array.Copy(obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna, newList, obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length);
							newList[newList.Length - 1] = item;
							obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna = newList;
						}
					}
					// This line is reached only when the current mode was not the tax variant, so
					// the entry had no tax data and nothing is overwritten. The new object starts
					// empty.
					item.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
				}
			}
		}

		public override IBilansRow[] GetBilansRows(object dataObject)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			// The result is null, not an empty array, when the section is absent; the rows come
			// from the base-class walk over the balance sheet object.
			return (obiekt.Bilans != null) ? GetObjectAsBilansRows(obiekt.Bilans).ToArray() : null;
		}

		public override IBilansRow[] GetRZiSRows(object dataObject)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			if (obiekt.RZiS != null)
			{
				// Rows are built from the object in the Item property, that is, the layout chosen
				// by the mode, and a null result from the helper is passed on as null.
				var rows = GetObjectPropertyAsBilansRows(obiekt.RZiS, "Item");
				if (rows != null)
				{
					return rows.ToArray();
				}
			}
			return null;
		}

		public override IBilansRow[] GetZestZmianRows(object dataObject)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			if (obiekt.ZestZmianWKapitale != null)
			{
				return GetObjectAsBilansRows(obiekt.ZestZmianWKapitale).ToArray();
			}
			return null;
		}

		public override IBilansRow[] GetRachPrzepRows(object dataObject)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;

			// Both the section and its Item must be present. Sections created by the setter always
			// get an Item, but loaded data may lack one.
			if ((obiekt.RachPrzeplywow != null) && (obiekt.RachPrzeplywow.Item != null))
			{
				return GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywow, "Item").ToArray();
			}
			return null;
		}

		public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
		{
			// This always returns null, because tax rows are kept per entity and need a name.
			return null;
		}

		/// <summary>
		/// Null when there are no entities or no entity matches the name. A matched entity with
		/// null tax information also gives null.
		/// </summary>
		public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject, string organizationName)
		{
			var obiekt = (SkonsolidowanaJednostkaInna)dataObject;
			if ((obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null) && (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length > 0))
			{
				var item = obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.FirstOrDefault(x => x.NazwaJednostki == organizationName);
				if ((item != null) && (item.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null))
				{
					// Building these rows fills missing parts of the tax object with empty
					// instances, so this read also changes the data object.
					return GetInformacjaDodatkowaAsRows(item.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a new list with one row per element, in input order. Null or empty input gives
		/// an empty list, not null. Each element is cast inside GetJednostkaZaleznaRow, so an
		/// element of another type throws.
		/// </summary>
		public List<IJednostkaZaleznaRow> GetObjectAsJednostkiZalezneRows(object[] dane)
		{
			List<IJednostkaZaleznaRow> result = new List<IJednostkaZaleznaRow>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaZaleznaRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern as the list method above, converting each element through
		/// GetJednostkaInnaNizPodporzadkowanaRow; an empty list comes back for null or empty input.
		/// </summary>
		public List<IJednostkaInnaNizPodporzadkowanaRow> GetObjectAsJednostkiInneNizPodporzadkowaneRows(object[] dane)
		{
			List<IJednostkaInnaNizPodporzadkowanaRow> result = new List<IJednostkaInnaNizPodporzadkowanaRow>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaInnaNizPodporzadkowanaRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern, converting each element through
		/// GetJednostkaPodporzadkowanaWylaczonaRow.
		/// </summary>
		public List<IJednostkaPodporzadkowanaWylaczonaRow> GetObjectAsJednostkiPodporzadkowaneWylaczoneRows(object[] dane)
		{
			List<IJednostkaPodporzadkowanaWylaczonaRow> result = new List<IJednostkaPodporzadkowanaWylaczonaRow>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaPodporzadkowanaWylaczonaRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern, converting each element through
		/// GetJednostkaPowiazanaCzasTrwaniaRow.
		/// </summary>
		public List<IJednostkaPowiazanaCzasTrwaniaRow> GetObjectAsJednostkiPowiazaneCzasTrwaniaRows(object[] dane)
		{
			List<IJednostkaPowiazanaCzasTrwaniaRow> result = new List<IJednostkaPowiazanaCzasTrwaniaRow>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaPowiazanaCzasTrwaniaRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern, converting each element through
		/// GetJednostkaPowiazanaOkresSFRow.
		/// </summary>
		public List<IJednostkaPowiazanaOkresSFRow> GetObjectAsJednostkiPowiazaneOkresSFRows(object[] dane)
		{
			List<IJednostkaPowiazanaOkresSFRow> result = new List<IJednostkaPowiazanaOkresSFRow>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaPowiazanaOkresSFRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern, converting each element through
		/// GetJednostkaPowiazanaPolaczenieSpolekRow.
		/// </summary>
		public List<IJednostkaPowiazanaPolaczenieSpolekRow> GetObjectAsJednostkiPowiazanePolaczenieSpolekRows(object[] dane)
		{
			List<IJednostkaPowiazanaPolaczenieSpolekRow> result = new List<IJednostkaPowiazanaPolaczenieSpolekRow>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaPowiazanaPolaczenieSpolekRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern, converting each entity entry through
		/// GetJednostkaInformacjaDodatkowaRow.
		/// </summary>
		public List<IJednostkaInformacjaDodatkowa> GetObjectAsJednostkaInformacjaDodatkowaRows(object[] dane)
		{
			List<IJednostkaInformacjaDodatkowa> result = new List<IJednostkaInformacjaDodatkowa>();
			if ((dane != null) && (dane.Length > 0))
			{
				foreach (var pozycja in dane)
				{
					var row = GetJednostkaInformacjaDodatkowaRow(pozycja);
					result.Add(row);
				}
			}
			return result;
		}

		/// <summary>
		/// Reports to FormServiceBase the generated type used for position amounts in this form.
		/// </summary>
		protected override Type GetTKwotyPozycjiType()
		{
			return typeof(TKwotyPozycji);
		}

		protected override IBilansRow GetBilansRow(object value, string name)
		{
			// The value must be a TKwotyPozycji; the cast throws for any other type.
			return new BilansRow((TKwotyPozycji)value, name);
		}

		protected override Type GetTKwotyPozycjiSprawozdaniaType()
		{
			return typeof(TKwotyPozycjiSprawozdania);
		}

		protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject)
		{
			// Null input gives null; otherwise the result is the Podpozycja array, which may
			// itself be null.
			if (tKwotyPozycjiSprawozdaniaObject != null)
			{
				return ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
			}
			return null;
		}

		/// <summary>
		/// These converters are virtual so a subclass can supply another row type. Each one casts
		/// to the introduction element type of its own section, P_2 here, and throws on a mismatch.
		/// </summary>
		protected virtual IJednostkaZaleznaRow GetJednostkaZaleznaRow(object value)
		{
			return new JednostkaZaleznaRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2)value);
		}

		protected virtual IJednostkaInnaNizPodporzadkowanaRow GetJednostkaInnaNizPodporzadkowanaRow(object value)
		{
			return new JednostkaInnaNizPodporzadkowanaRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_4)value);
		}

		protected virtual IJednostkaPodporzadkowanaWylaczonaRow GetJednostkaPodporzadkowanaWylaczonaRow(object value)
		{
			return new JednostkaPodporzadkowanaWylaczona((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5)value);
		}

		protected virtual IJednostkaPowiazanaCzasTrwaniaRow GetJednostkaPowiazanaCzasTrwaniaRow(object value)
		{
			return new JednostkaPowiazanaCzasTrwaniaRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6)value);
		}

		protected virtual IJednostkaPowiazanaOkresSFRow GetJednostkaPowiazanaOkresSFRow(object value)
		{
			return new JednostkaPowiazanaOkresSFRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7)value);
		}

		protected virtual IJednostkaPowiazanaPolaczenieSpolekRow GetJednostkaPowiazanaPolaczenieSpolekRow(object value)
		{
			return new JednostkaPowiazanaPolaczenieSpolekRow((SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_10)value);
		}

		protected virtual IJednostkaInformacjaDodatkowa GetJednostkaInformacjaDodatkowaRow(object value)
		{
			return new JednostkaInformacjaDodatkowa((SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna)value);
		}

		protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value)
		{
			return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
		}

		protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
		{
			return new Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes.ObjasnienieZalacznik((TInformacjaDodatkowa)value);
		}

		public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
		{
			// Descriptions are looked up through an XmlSchemaDocumentation built from the form
			// type's schema document for this object and its root element. The private overload
			// then appends rows in a fixed order to the fresh list.
			var schemaDoc = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
			List<IInformacjaDodatkowaRow> tempResult = new List<IInformacjaDodatkowaRow>();
			GetInformacjaDodatkowaAsRows(schemaDoc, obiekt, null, tempResult);
			return tempResult;
		}

		/// <summary>
		/// Builds the whole printable model: header dates, company data and introduction texts, one
		/// user-row list for the introduction, the four statement sections with column captions,
		/// and per-entity notes and tax rows. Parts missing from obiekt leave their fields unset.
		/// </summary>
		public FinancialStatementData GetStatementData(SkonsolidowanaJednostkaInna obiekt)
		{
			var fsData = new FinancialStatementData();

			// The type label is fixed for every object handled here.
			fsData.Typ = "Jednostka inna";

			if (obiekt.Naglowek != null)
			{
				// The period and preparation date are copied only when the header exists;
				// otherwise they keep their defaults and are still passed to GetColumnCaptions
				// below.
				fsData.OkresZestOd = obiekt.Naglowek.OkresOd;
				fsData.OkresZestDo = obiekt.Naglowek.OkresDo;
				fsData.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
			}

			if (obiekt.WprowadzenieDoSprawozdaniaFinansowego != null)
			{
				var wpr = obiekt.WprowadzenieDoSprawozdaniaFinansowego;

				// sbOpisy collects the address and legal statements, one per line, and becomes
				// WprOpisy.
				var sbOpisy = new StringBuilder();

				if (wpr.P_1 != null)
				{
					if (wpr.P_1.P_1A != null)
					{
						fsData.FirmaNazwa = wpr.P_1.P_1A.NazwaFirmy;
						if (wpr.P_1.P_1A.Siedziba != null)
						{
							fsData.FirmaSiedzibaWoj = wpr.P_1.P_1A.Siedziba.Wojewodztwo;
							fsData.FirmaSiedzibaPow = wpr.P_1.P_1A.Siedziba.Powiat;
							fsData.FirmaSiedzibaGmi = wpr.P_1.P_1A.Siedziba.Gmina;
							fsData.FirmaSiedzibaMiejsc = wpr.P_1.P_1A.Siedziba.Miejscowosc;
						}
					}
					// String concatenation turns a null tax number into just the prefix.
					fsData.FirmaId = "NIP: " + wpr.P_1.P_1C;

					sbOpisy.Append("Adres: ").Append(wpr.P_1.P_1B).AppendLine();
				}

				// P_8 is a plain bool, so exactly one of the two period statements is always
				// written.
				if (wpr.P_8)
				{
					sbOpisy.Append("Prawne: Okres sprawozdawczy jest dłuższy niż 12 miesięcy").AppendLine();
				}
				else
				{
					sbOpisy.Append("Prawne: Okres sprawozdawczy nie jest dłuższy niż 12 miesięcy").AppendLine();
				}

				// A missing P_9 is reported as "no supervisory body", and in that case the
				// audit-committee lines below are skipped as well.
				if ((wpr.P_9 == null) || wpr.P_9.P_9A)
				{
					sbOpisy.Append("Prawne: W jednostce nie powołano organu sprawującego nadzór").AppendLine();
				}
				else
				{
					sbOpisy.Append("Prawne: W jednostce powołano organ sprawujący nadzór").AppendLine();
				}
				// The audit-committee lines appear only when P_9 exists and P_9B is false, with
				// P_9C appended as the body that takes over the committee's function.
				if ((wpr.P_9 != null) && !wpr.P_9.P_9B)
				{
					sbOpisy.Append("Prawne: Organ sprawujący nadzór nie utworzył komitetu audytu").AppendLine();
					sbOpisy.Append("Prawne: Funkcję komitetu audytu w organie sprawującym nadzór pełni: ").Append(wpr.P_9.P_9C).AppendLine();
				}

				fsData.WprOpisy = sbOpisy.ToString();

				// rows receives one static row per filled introduction part, in the fixed order
				// P_2, P_3, P_4, P_5, P_6, P_7, P_10, the P_11 parts, P_12 and P_13, and then the
				// user positions from P_14.
				var rows = new List<IPozycjaUzytkownikaRow>();

				if ((wpr.P_2 != null) && (wpr.P_2.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);

					r.NazwaPozycji = "Wykaz jednostek zależnych";
					var sb = new StringBuilder();
					foreach (var p in wpr.P_2)
					{
						sb.Append("Firma: ").Append(p.P_2A).AppendLine();
						sb.Append("Adres: ").Append(p.P_2B).AppendLine();
						// N2 formats with two decimals in the current culture, so 45.5 becomes
						// 45.50 or 45,50. The votes share is printed only when its Specified flag
						// is set.
						sb.Append("Udział w kapitale podstawowym w % na dzień bilansowy: ").Append(p.P_2C.ToString("N2")).AppendLine();
						if (p.P_2DSpecified)
						{
							sb.Append("Udział w liczbie głosów w % na dzień bilansowy: ").Append(p.P_2D.ToString("N2")).AppendLine();
						}
						sb.Append("Metoda konsolidacji: ").Append(p.P_2E).AppendLine();
					}
					r.Opis = sb.ToString();
				}

				if ((wpr.P_3 != null) && (wpr.P_3.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Metody konsolidacji oraz zasady przyjęte do wyceny udziałów w jednostkach zależnych stosowane w jst";
					// Text parts are joined with no separator, so only the line breaks inside each
					// element split them.
					r.Opis = string.Join(string.Empty, wpr.P_3);
				}

				if ((wpr.P_4 != null) && (wpr.P_4.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Dane o jednostkach niżej podporządkowanych";
					var sb = new StringBuilder();
					foreach (var p in wpr.P_4)
					{
						sb.Append("Firma: ").Append(p.P_4A).AppendLine();
						sb.Append("Adres: ").Append(p.P_4B).AppendLine();
						// Optional text fields that are null or empty are left out rather than
						// printed with an empty label.
						if (!string.IsNullOrEmpty(p.P_4C))
						{
							sb.Append("Podmiot dominujący: ").Append(p.P_4C).AppendLine();
						}
						sb.Append("Udział w kapitale podstawowym w % na dzień bilansowy: ").Append(p.P_4D.ToString("N2")).AppendLine();
						if (p.P_4ESpecified)
						{
							sb.Append("Udział w liczbie głosów w % na dzień bilansowy: ").Append(p.P_4E.ToString("N2")).AppendLine();
						}
					}
					r.Opis = sb.ToString();
				}

				if ((wpr.P_5 != null) && (wpr.P_5.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Wykaz jednostek podporządkowanych wyłączonych z konsolidacji";
					var sb = new StringBuilder();
					foreach (var p in wpr.P_5)
					{
						sb.Append("Nazwa: ").Append(p.P_5A).AppendLine();
						sb.Append("Adres: ").Append(p.P_5B).AppendLine();
						sb.Append("Udział w kapitale podstawowym w % na dzień bilansowy: ").Append(p.P_5C.ToString("N2")).AppendLine();
						if (!string.IsNullOrEmpty(p.P_5D))
						{
							sb.Append("Przyczyna wyłączenia: ").Append(p.P_5D).AppendLine();
						}
					}
					r.Opis = sb.ToString();
				}

				if ((wpr.P_6 != null) && (wpr.P_6.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Wykaz jednostek powiązanych pod względem czasu trwania sprawozdania";
					var sb = new StringBuilder();
					foreach (var p in wpr.P_6)
					{
						sb.Append("Nazwa: ").Append(p.P_6A).AppendLine();
						if (p.P_6B != null)
						{
							// The start date is always printed. The end part is printed as a date
							// when Item holds a DateTime and is otherwise cast to string, so Item
							// must hold one of these two types.
							sb.Append("Data polączenia: ").Append(p.P_6B.DataOd.ToShortDateString());
							if (p.P_6B.Item is DateTime)
							{
								sb.Append(" - ").Append(((DateTime)p.P_6B.Item).ToShortDateString()).AppendLine();
							}
							else
							{
								sb.Append(" - ").Append((string)p.P_6B.Item).AppendLine();
							}
						}
					}
					r.Opis = sb.ToString();
				}

				if ((wpr.P_7 != null) && (wpr.P_7.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Wykaz jednostek powiązanych pod względem okresu sprawozdawczego";
					var sb = new StringBuilder();
					foreach (var p in wpr.P_7)
					{
						sb.Append("Nazwa: ").Append(p.P_7A).AppendLine();
						// Each entry prints its period, and a present P_7B adds a second period
						// line for the change.
						sb.Append("Okres: ").Append(p.DataOd.ToShortDateString()).Append(" do ").Append(p.DataDo.ToShortDateString()).AppendLine();
						if (p.P_7B != null)
						{
							sb.Append(" Zmiana okresu:").AppendLine();
							sb.Append("Okres: ").Append(p.P_7B.DataOd).Append(" do ").Append(p.P_7B.DataDo.ToShortDateString()).AppendLine();
						}
					}
					r.Opis = sb.ToString();
				}

				if ((wpr.P_10 != null) && (wpr.P_10.Length > 0))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Połączenie spółek";
					var sb = new StringBuilder();
					foreach (var p in wpr.P_10)
					{
						// P_10A set to true means the merger does not apply; P_10B is appended as
						// it is.
						if (p.P_10A)
						{
							sb.Append("Połączenie spółek nie dotyczy").AppendLine();
						}
						else
						{
							sb.Append("Połączenie spółek dotyczy").AppendLine();
						}
						sb.Append("Data zastosowania metody łączenia udziałów: ").Append(p.P_10B).AppendLine();
					}
					r.Opis = sb.ToString();
				}

				// Each of the six P_11 parts becomes its own row only when non-null, and an empty
				// array still gives a row whose text is empty.
				if (wpr.P_11 != null)
				{
					if (wpr.P_11.P_11A != null)
					{
						var r = new PozycjaUzytkownikaStaticRow();
						rows.Add(r);
						r.NazwaPozycji = "Informacje uzupełniające";
						r.Opis = string.Join(string.Empty, wpr.P_11.P_11A);
					}

					if (wpr.P_11.P_11B != null)
					{
						var r = new PozycjaUzytkownikaStaticRow();
						rows.Add(r);
						r.NazwaPozycji = "Waluta";
						r.Opis = string.Join(string.Empty, wpr.P_11.P_11B);
					}

					if (wpr.P_11.P_11C != null)
					{
						var r = new PozycjaUzytkownikaStaticRow();
						rows.Add(r);
						r.NazwaPozycji = "Jednostka wyceny";
						r.Opis = string.Join(string.Empty, wpr.P_11.P_11C);
					}

					if (wpr.P_11.P_11D != null)
					{
						var r = new PozycjaUzytkownikaStaticRow();
						rows.Add(r);
						r.NazwaPozycji = "Jednostka prezentacji";
						r.Opis = string.Join(string.Empty, wpr.P_11.P_11D);
					}

					if (wpr.P_11.P_11E != null)
					{
						var r = new PozycjaUzytkownikaStaticRow();
						rows.Add(r);
						r.NazwaPozycji = "Zasada łączenia finansowych";
						r.Opis = string.Join(string.Empty, wpr.P_11.P_11E);
					}

					if (wpr.P_11.P_11F != null)
					{
						var r = new PozycjaUzytkownikaStaticRow();
						rows.Add(r);
						r.NazwaPozycji = "Sposób łączenia jednostkowych";
						r.Opis = string.Join(string.Empty, wpr.P_11.P_11F);
					}
				}

				// P_12 and P_13 are single strings and are skipped when null or empty.
				if (!string.IsNullOrEmpty(wpr.P_12))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Zmiany w stosowanych zasadach rachunkowości";
					r.Opis = wpr.P_12;
				}

				if (!string.IsNullOrEmpty(wpr.P_13))
				{
					var r = new PozycjaUzytkownikaStaticRow();
					rows.Add(r);
					r.NazwaPozycji = "Zaniechanie stosowania uchwalonych MSSF UE";
					r.Opis = wpr.P_13;
				}

				var pozycje = wpr.P_14;
				// User positions from P_14 are appended after all the fixed rows.
				var wszystkiePozycje = GetObjectAsPozycjeUzytkownikaRows(pozycje);
				rows.AddRange(wszystkiePozycje);

				fsData.WprDodInfrormacje = rows.ToArray();
			}

			// The same first-column caption is used for all four sections.
			var enColsCaptions = @"Wyszczególnienie";
			string bilansKolumnaA = null;
			string bilansKolumnaB = null;
			string rzisKolumnaA = null;
			string rzisKolumnaB = null;
			// Captions are derived from the statement period. The balance sheet gets its own pair,
			// while profit and loss, changes in equity and cash flow share the rzis pair.
			GetColumnCaptions(fsData.OkresZestOd, fsData.OkresZestDo, out bilansKolumnaA, out bilansKolumnaB, out rzisKolumnaA, out rzisKolumnaB);

			// The balance sheet is flagged whenever it is present, even if it yields no rows,
			// whereas profit and loss below is flagged only when its Item gives at least one row.
			if (obiekt.Bilans != null)
			{
				fsData.JestBilans = true;
				fsData.BilansNazwa = "Bilans";
				fsData.BilansDane = GetObjectAsBilansRows(obiekt.Bilans).ToArray();
				fsData.BilansKolumnaA = bilansKolumnaA;
				fsData.BilansKolumnaB = bilansKolumnaB;
				fsData.BilansKolumnaB1 = enColsCaptions;
			}
			if (obiekt.RZiS != null)
			{
				var tempRows = GetObjectPropertyAsBilansRows(obiekt.RZiS, "Item");
				if ((tempRows != null) && (tempRows.Count > 0))
				{
					fsData.JestRZiS = true;
					fsData.RZiSNazwa = "Rachunek zysków i strat";
					fsData.RZiSDane = tempRows.ToArray();
					fsData.RZiSKolumnaA = rzisKolumnaA;
					fsData.RZiSKolumnaB = rzisKolumnaB;
					fsData.RZiSKolumnaB1 = enColsCaptions;
				}
			}
			if (obiekt.ZestZmianWKapitale != null)
			{
				fsData.JestZestZmian = true;
				fsData.ZestZmianNazwa = "Zestawienie zmian w kapitale";
				fsData.ZestZmianDane = GetObjectAsBilansRows(obiekt.ZestZmianWKapitale).ToArray();
				fsData.ZestZmianKolumnaA = rzisKolumnaA;
				fsData.ZestZmianKolumnaB = rzisKolumnaB;
				fsData.ZestZmianKolumnaB1 = enColsCaptions;
			}
			if ((obiekt.RachPrzeplywow != null) && (obiekt.RachPrzeplywow.Item != null))
			{
				fsData.JestRachPrzep = true;
				fsData.RachPrzepNazwa = "Rachunek przepływów pieniężnych";
				fsData.RachPrzepDane = GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywow, "Item").ToArray();
				fsData.RachPrzepKolumnaA = rzisKolumnaA;
				fsData.RachPrzepKolumnaB = rzisKolumnaB;
				fsData.RachPrzepKolumnaB1 = enColsCaptions;
			}

			// For each entity, in array order, the name, tax rows and note rows are added at the
			// same index, with null where a part is missing, so the name array and both value
			// arrays stay aligned. For example, entity A with tax only and B with notes only give
			// names [A, B], tax [rowsA, null] and notes [null, rowsB].
			if ((obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna != null) && (obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna.Length > 0))
			{
				var listInfoDodRow = new List<IObjasnienieZalacznik>();
				var nazwyJedn = new List<string>();
				var infoDotPodatkuRows = new List<IInformacjaDodatkowaRow[]>();
				var infoDodObjasnieniaRows = new List<IObjasnienieZalacznik[]>();
				foreach (var pozycja in obiekt.DodatkoweInformacjeIObjasnieniaJednostkaInna)
				{
					// The notes of all entities also go into one combined list. Each non-empty
					// attachment name or explanation in those rows gets the entity name in
					// brackets as a prefix, as in "[A] text".
					if (pozycja.DodatkoweInformacjeIObjasnienia != null)
					{
						var rows = GetObjectAsInformacjaDodatkowaObjasnieniaRows(pozycja.DodatkoweInformacjeIObjasnienia);
						listInfoDodRow.AddRange(rows);
						foreach (var row in rows)
						{
							if (!string.IsNullOrEmpty(row.NazwaZalacznika))
							{
								row.NazwaZalacznika = "[" + pozycja.NazwaJednostki + "] " + row.NazwaZalacznika;
							}
							if (!string.IsNullOrEmpty(row.Objasnienie))
							{
								row.Objasnienie = "[" + pozycja.NazwaJednostki + "] " + row.Objasnienie;
							}
						}
					}
					nazwyJedn.Add(pozycja.NazwaJednostki);
					if (pozycja.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
					{
						// This call fills missing tax parts with empty objects, so building the
						// model changes obiekt.
						infoDotPodatkuRows.Add(GetInformacjaDodatkowaAsRows(pozycja.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray());
					}
					else
					{
						infoDotPodatkuRows.Add(null);
					}
					if (pozycja.DodatkoweInformacjeIObjasnienia != null)
					{
						// The per-entity array comes from a separate call on the same notes, not
						// from the list that the loop above prefixed.
						infoDodObjasnieniaRows.Add(GetObjectAsInformacjaDodatkowaObjasnieniaRows(pozycja.DodatkoweInformacjeIObjasnienia).ToArray());
					}
					else
					{
						infoDodObjasnieniaRows.Add(null);
					}
				}
				fsData.InformacjaDodatkowa = listInfoDodRow.ToArray();
				if (nazwyJedn.Count > 0)
				{
					fsData.JestInformacjaDodatkowaOPodatkuWgJednostek = true;
					fsData.InformacjaDodatkowaOPodatkuWgJednostekNazwyJednostek = nazwyJedn.ToArray();
					fsData.InformacjaDodatkowaOPodatkuWgJednostekWartosci = infoDotPodatkuRows.ToArray();
					fsData.JestInformacjaDodatkowaWgJednostek = true;
					fsData.InformacjaDodatkowaWgJednostekNazwyJednostek = nazwyJedn.ToArray();
					fsData.InformacjaDodatkowaWgJednostekWartosci = infoDodObjasnieniaRows.ToArray();
				}
			}

			return fsData;
		}

		/// <summary>
		/// First replaces every null part with an empty instance of its type, so all eleven rows
		/// are always produced and the object keeps those new instances afterwards. Rows are then
		/// appended for P_ID_1 to P_ID_11 in that order.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(XmlSchemaDocumentation doc, TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt, IInformacjaDodatkowaRow parentItem, List<IInformacjaDodatkowaRow> obj)
		{
			if (obiekt.P_ID_1 == null)
			{
				obiekt.P_ID_1 = new TKwotaOkres();
			}
			if (obiekt.P_ID_2 == null)
			{
				obiekt.P_ID_2 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_3 == null)
			{
				obiekt.P_ID_3 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_4 == null)
			{
				obiekt.P_ID_4 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_5 == null)
			{
				obiekt.P_ID_5 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_6 == null)
			{
				obiekt.P_ID_6 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_7 == null)
			{
				obiekt.P_ID_7 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_8 == null)
			{
				obiekt.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
			}
			if (obiekt.P_ID_9 == null)
			{
				obiekt.P_ID_9 = new TPozycjaInformacjiDodatkowej();
			}
			if (obiekt.P_ID_10 == null)
			{
				obiekt.P_ID_10 = new TKwotaOkres();
			}
			if (obiekt.P_ID_11 == null)
			{
				obiekt.P_ID_11 = new TKwotaOkres();
			}

			// The amount rows (P_ID_1, P_ID_10 and P_ID_11) have no children. Each position row is
			// followed by its user items through the overloads below, so children come right after
			// their parent in obj.
			var row = (IInformacjaDodatkowaRow)new InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "P_ID_1");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			// Schema descriptions may end in a layout marker, which is cut off: " (wiersz
			// zagnieżdżony)" has 22 characters and " (wiersz tabeli)" has 16, so "Podatek (wiersz
			// tabeli)", at 23 characters, keeps its first 7, "Podatek". Both checks run in turn.
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "P_ID_2");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_2, row, obj);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "P_ID_3");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_3, row, obj);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "P_ID_4");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_4, row, obj);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "P_ID_5");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_5, row, obj);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "P_ID_6");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_6, row, obj);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "P_ID_7");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_7, row, obj);

			// P_ID_8 uses the second position type, whose overload walks the user items but adds
			// no Pozostale row.
			row = new InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "P_ID_8");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_8, row, obj);

			row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "P_ID_9");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_9, row, obj);

			row = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "P_ID_10");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);

			row = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "P_ID_11");
			row.Description = doc.GetElementDescriptionFromXmlSchema(row.Name);
			if (row.Description.EndsWith(" (wiersz zagnieżdżony)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 22);
			}
			if (row.Description.EndsWith(" (wiersz tabeli)"))
			{
				row.Description = row.Description.Substring(0, row.Description.Length - 16);
			}
			obj.Add(row);
		}


		/// <summary>
		/// User items are added first, each under rodzic, and then a non-null Pozostale value adds
		/// one "other" row last, under the same parent.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow rodzic, List<IInformacjaDodatkowaRow> obj)
		{
			if (obiekt.PozycjaUzytkownika != null)
			{
				foreach (var pozycja in obiekt.PozycjaUzytkownika)
				{
					GetInformacjaDodatkowaAsRows(pozycja, rodzic, obj);
				}
			}
			if (obiekt.Pozostale != null)
			{
				obj.Add(rodzic.AddDetailsOther(obiekt.Pozostale));
			}
		}

		/// <summary>
		/// This walks only the user items; this type has no Pozostale value to add.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow rodzic, List<IInformacjaDodatkowaRow> obj)
		{
			if (obiekt.PozycjaUzytkownika != null)
			{
				foreach (var pozycja in obiekt.PozycjaUzytkownika)
				{
					GetInformacjaDodatkowaAsRows(pozycja, rodzic, obj);
				}
			}
		}

		private void GetInformacjaDodatkowaAsRows(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow rodzic, List<IInformacjaDodatkowaRow> obj)
		{
			// The walk is depth-first and pre-order: the item's row is created under rodzic and
			// added before its sub-items, which recurse with that row as their parent. For
			// example, item X with sub-items Y and Z adds X, Y, Z.
			var row = rodzic.AddDetailsUser(obiekt);
			obj.Add(row);
			if ((obiekt.Podpozycja != null) && (obiekt.Podpozycja.Length > 0))
			{
				foreach (var pozycja in obiekt.Podpozycja)
				{
					GetInformacjaDodatkowaAsRows(pozycja, row, obj);
				}
			}
		}

		private void GetInformacjaDodatkowaAsRows(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow rodzic, List<IInformacjaDodatkowaRow> obj)
		{
			// Amount-and-period user items follow the same walk, and each sub-item goes to the
			// overload that matches its declared type.
			var row = rodzic.AddDetailsUser(obiekt);
			obj.Add(row);
			if ((obiekt.Podpozycja != null) && (obiekt.Podpozycja.Length > 0))
			{
				foreach (var pozycja in obiekt.Podpozycja)
				{
					GetInformacjaDodatkowaAsRows(pozycja, row, obj);
				}
			}
		}
	}
}
