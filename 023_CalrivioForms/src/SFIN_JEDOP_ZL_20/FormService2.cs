/*
 * Maps one schema of financial-statement documents onto the generic form model. For each section
 * it lists the selectable data variants, reads which variant a loaded TDokument holds, switches a
 * section to another variant, and turns the section's content into row arrays for display. The
 * methods that take a dataObject cast it to TDokument and work on TrescDokumentu.JednostkaOp,
 * where Item1, Item2, ZestZmianWKapitaleJednostkaInna, RachPrzeplywow and Item3 hold the sections.
 * Each Set method first asks the matching Get method for the current variant and rebuilds the
 * section only when the request differs. GetStatementData gathers the header, the introduction
 * text and every present section into one FinancialStatementData, using base-class helpers for
 * rows and column captions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
	/// <summary>
	/// Supplies the schema-specific hooks of FormServiceBase1_2 for TDokument. The DataVariant
	/// fields are instance fields, so the modes returned by the Get methods are this instance's
	/// field objects, and the mode checks in this class compare against those same fields.
	/// </summary>
	public class FormService2 : FormServiceBase1_2
	{
		/// <summary>
		/// ModeBrak is the only variant built with a null identifier and true as the third
		/// argument. It heads the lists of the optional sections (ZestZmian, RachPrzep,
		/// InformacjaOPodatku) and is absent from the Bilans and RZiS lists.
		/// </summary>
		public readonly DataVariant ModeBrak = new DataVariant(null, "brak", true);
		/// <summary>
		/// The two Bilans variants share the caption "bilans". They differ only by identifier and
		/// by which object type Item1 holds, as GetBilansModeFromObject tests.
		/// </summary>
		public readonly DataVariant ModeBilansOp = new DataVariant("Bilans1", "bilans");
		public readonly DataVariant ModeBilansInna = new DataVariant("Bilans2", "bilans");
		/// <summary>
		/// The three RZiS variants share one caption. ModeRZiSOp matches an RZiSJednostkaOp in
		/// Item2, and the other two match an RZiSJednostkaInna whose inner Item decides between
		/// them.
		/// </summary>
		public readonly DataVariant ModeRZiSOp = new DataVariant("RZiS1", "rachunek zysków i strat");
		public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("RZiS2KalkWar", "rachunek zysków i strat");
		public readonly DataVariant ModeRZiSInnaPor = new DataVariant("RZiS2PorWar", "rachunek zysków i strat");
		public readonly DataVariant ModeZestZmian = new DataVariant("ZestZmianWKapital2", "sprawozdanie ze zmian w kapitale (funduszu) własnym");
		/// <summary>
		/// The two RachPrzep variants differ in the caption's capitalisation and in the type held
		/// by RachPrzeplywow.Item, which GetRachPrzepModeFromObject tests.
		/// </summary>
		public readonly DataVariant ModePrzepPosr = new DataVariant("RachPrzepPosr", "rachunek przepływów pieniężnych");
		public readonly DataVariant ModePrzepBezp = new DataVariant("RachPrzepBezp", "Rachunek Przepływów Pieniężnych");
		public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("InformdoR", "informacja dodatkowa o podatku dochodowym od osób prawnych");

		/// <summary>
		/// formType goes to the base class and is read later through this.formType when the tax
		/// rows look up their XML schema descriptions.
		/// </summary>
		public FormService2(IFinancialStatementFormType formType) : base(formType) { }

		/// <summary>
		/// Each call builds a new array, so a caller that changes it does not affect later calls.
		/// </summary>
		public override DataVariant[] GetBilansDataModes()
		{
			return new DataVariant[] { ModeBilansOp, ModeBilansInna };
		}

		public override DataVariant[] GetRZiSDataModes()
		{
			return new DataVariant[] { ModeRZiSOp, ModeRZiSInnaKalk, ModeRZiSInnaPor };
		}

		/// <summary>
		/// The ZestZmian, RachPrzep and InformacjaOPodatku lists put ModeBrak first, which lets
		/// those sections be switched off. The Bilans and RZiS lists above have no such entry.
		/// </summary>
		public override DataVariant[] GetZestZmianDataModes()
		{
			return new DataVariant[] { ModeBrak, ModeZestZmian };
		}

		public override DataVariant[] GetRachPrzepDataModes()
		{
			return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
		}

		public override DataVariant[] GetInformacaOPodatkuDataModes()
		{
			return new DataVariant[] { ModeBrak, ModeInformacjaOPodatku };
		}

		/// <summary>
		/// Picks the mode from the runtime type of Item1. BilansJednostkaOp gives ModeBilansOp,
		/// BilansJednostkaInna gives ModeBilansInna, and null or any other type gives modeIfNull.
		/// SetBilansModeInObject passes null as modeIfNull, so there an absent section reads as
		/// null.
		/// </summary>
		public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			var ret = modeIfNull;
			if (JednostkaOp.Item1 is BilansJednostkaOp)
				ret = ModeBilansOp;
			else if (JednostkaOp.Item1 is BilansJednostkaInna)
				ret = ModeBilansInna;
			return ret;
		}

		/// <summary>
		/// Item2 decides the mode. RZiSJednostkaOp gives ModeRZiSOp. An RZiSJednostkaInna gives
		/// ModeRZiSInnaKalk when its Item is RZiSJednostkaInnaRZiSKalk, and ModeRZiSInnaPor
		/// otherwise, including when that inner Item is null. Null or another type in Item2 gives
		/// modeIfNull.
		/// </summary>
		public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			var ret = modeIfNull;
			if (JednostkaOp.Item2 is RZiSJednostkaOp)
				ret = ModeRZiSOp;
			else if (JednostkaOp.Item2 is RZiSJednostkaInna)
				ret = ((RZiSJednostkaInna)JednostkaOp.Item2).Item is RZiSJednostkaInnaRZiSKalk ? ModeRZiSInnaKalk : ModeRZiSInnaPor;
			return ret;
		}

		public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			// Presence alone decides: any non-null ZestZmianWKapitaleJednostkaInna, even an empty
			// one, yields ModeZestZmian.
			return JednostkaOp.ZestZmianWKapitaleJednostkaInna == null ? modeIfNull : ModeZestZmian;
		}

		public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			// With RachPrzeplywow present, an inner Item of type
			// RachPrzeplywowJednostkaInnaPrzeplywyPosr gives ModePrzepPosr. Anything else, a null
			// Item included, gives ModePrzepBezp.
			return JednostkaOp.RachPrzeplywow == null ? modeIfNull : JednostkaOp.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr ? ModePrzepPosr : ModePrzepBezp;
		}

		public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			var ret = modeIfNull;
			// Item3 can hold either of two wrapper types, each with its own
			// InformacjaDodatkowaDotyczacaPodatkuDochodowego property. The mode is
			// ModeInformacjaOPodatku only when that property is set. A null Item3, an unset
			// property or any other wrapper type gives modeIfNull.
			if (JednostkaOp.Item3 != null)
			{
				if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
					ret = ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null ? ModeInformacjaOPodatku : modeIfNull;
				else if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
					ret = ((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null ? ModeInformacjaOPodatku : modeIfNull;
			}
			return ret;
		}

		/// <summary>
		/// Switching a variant discards the section's content: the new object is empty, so rows
		/// entered under the old variant are lost. A null or empty mode clears Item1, and a mode
		/// that matches none of the branches leaves Item1 as it was.
		/// </summary>
		public override void SetBilansModeInObject(object dataObject, DataVariant mode)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			// The current mode is read with null as the fallback. For an absent section a null
			// request therefore compares equal and does nothing, while any other request enters
			// the branch.
			if (GetBilansModeFromObject(dataObject, null) != mode)
			{
				if (mode == null || mode.IsEmpty)
					JednostkaOp.Item1 = null;
				else if (mode == ModeBilansOp)
					JednostkaOp.Item1 = new BilansJednostkaOp();
				else if (mode == ModeBilansInna)
					JednostkaOp.Item1 = new BilansJednostkaInna();
			}
		}

		/// <summary>
		/// Works like SetBilansModeInObject, but on Item2. The two RZiSJednostkaInna variants are
		/// built with their inner Item already set, so GetRZiSModeFromObject reads them back as the
		/// requested mode. Example: asking for ModeRZiSInnaPor on a document holding
		/// RZiSJednostkaOp replaces Item2 with an RZiSJednostkaInna that wraps a new
		/// RZiSJednostkaInnaRZiSPor.
		/// </summary>
		public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			if (GetRZiSModeFromObject(dataObject, null) != mode)
			{
				// A null mode or ModeBrak clears Item2, and none of the checks below match it, so
				// Item2 stays null.
				if (mode == null || mode.IsEmpty)
					JednostkaOp.Item2 = null;
				if (mode == ModeRZiSOp)
					JednostkaOp.Item2 = new RZiSJednostkaOp();
				else if (mode == ModeRZiSInnaKalk)
					JednostkaOp.Item2 = new RZiSJednostkaInna() { Item = new RZiSJednostkaInnaRZiSKalk() };
				else if (mode == ModeRZiSInnaPor)
					JednostkaOp.Item2 = new RZiSJednostkaInna() { Item = new RZiSJednostkaInnaRZiSPor () };
			}
		}

		/// <summary>
		/// The current mode is read with ModeBrak as the fallback, so an absent section compares
		/// equal to ModeBrak and a request for ModeBrak changes nothing. Any mode that is neither
		/// null nor empty creates a fresh, empty ZestZmianWKapitaleJednostkaInna.
		/// </summary>
		public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			if (GetZestZmianWKapModeFromObject(dataObject, ModeBrak) != mode)
			{
				if (mode == null || mode.IsEmpty)
					JednostkaOp.ZestZmianWKapitaleJednostkaInna = null;
				else
					JednostkaOp.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
			}
		}

		/// <summary>
		/// Follows the same pattern as SetZestZmianModeInObject. Any non-empty mode other than
		/// ModePrzepPosr builds the PrzeplywyBezp wrapper, so a mode outside the list is treated
		/// like ModePrzepBezp.
		/// </summary>
		public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			if (GetRachPrzepModeFromObject(dataObject, ModeBrak) != mode)
			{
				if (mode == null || mode.IsEmpty)
					JednostkaOp.RachPrzeplywow = null;
				else if (mode == ModePrzepPosr)
					JednostkaOp.RachPrzeplywow = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr() };
				else
					JednostkaOp.RachPrzeplywow = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp() };
			}
		}

		/// <summary>
		/// The tax part lives inside whichever wrapper Item3 already holds. This method changes
		/// only that wrapper's InformacjaDodatkowaDotyczacaPodatkuDochodowego and keeps the rest of
		/// Item3. For a non-empty mode with neither wrapper present, a new
		/// TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp is created first and the empty
		/// tax object is put into it.
		/// </summary>
		public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			// The current mode is read with null as the fallback, so for a document without the
			// tax part a ModeBrak request still enters the branch.
			if (GetInformacjaOPodatkuModeFromObject(dataObject, null) != mode)
			{
				if (mode == null || mode.IsEmpty)
				{
					if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
						((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
					else if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
						((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
					else
						JednostkaOp.Item3 = new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
				}
				else
				{
					if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
						((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
					else if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
						((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
					else
					{
						JednostkaOp.Item3 = new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
						((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)JednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
					}
				}
			}
		}

		/// <summary>
		/// Returns null for an absent Bilans. Otherwise it returns the rows the base helper finds
		/// on Item1.
		/// </summary>
		public override IBilansRow[] GetBilansRows(object dataObject)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			return JednostkaOp.Item1 == null ? null : GetObjectAsBilansRows(JednostkaOp.Item1).ToArray();
		}

		public override IBilansRow[] GetRZiSRows(object dataObject)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			if (JednostkaOp.Item2 != null)
			{
				// The JednostkaOp profit-and-loss object is read directly. The other variant keeps
				// its rows under the wrapper's "Item" property. An empty list is returned as null,
				// just like a missing section.
				var lst = JednostkaOp.Item2 is RZiSJednostkaOp ? GetObjectAsBilansRows(JednostkaOp.Item2) : GetObjectPropertyAsBilansRows(JednostkaOp.Item2, "Item");
				if (lst != null && lst.Count > 0) return lst.ToArray();
			}
			return null;
		}

		public override IBilansRow[] GetZestZmianRows(object dataObject)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			return JednostkaOp.ZestZmianWKapitaleJednostkaInna == null ? null : GetObjectAsBilansRows(JednostkaOp.ZestZmianWKapitaleJednostkaInna).ToArray();
		}

		public override IBilansRow[] GetRachPrzepRows(object dataObject)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			// Returns null both when the section is absent and when its inner Item is not set. The
			// rows are read from the wrapper's "Item" property.
			return JednostkaOp.RachPrzeplywow == null || JednostkaOp.RachPrzeplywow.Item == null ? null : GetObjectPropertyAsBilansRows(JednostkaOp.RachPrzeplywow, "Item").ToArray();
		}

		/// <summary>
		/// Only the two wrapper types of Item3 are read. Null is returned for any other content or
		/// when the tax part is unset. Building the rows fills the absent positions of the tax
		/// object (see the private overload below).
		/// </summary>
		public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
		{
			var JednostkaOp = ((TDokument)dataObject).TrescDokumentu.JednostkaOp;
			if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
			{
				var item3 = (TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)JednostkaOp.Item3;
				if (item3.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
					return GetInformacjaDodatkowaAsRows(item3.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
			}
			else if (JednostkaOp.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
			{
				var item3 = (TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)JednostkaOp.Item3;
				if (item3.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
					return GetInformacjaDodatkowaAsRows(item3.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
			}
			return null;
		}

		/// <summary>
		/// Maps legal-form enum values to fixed display captions. The switch has no default, so any
		/// value not listed is returned as its enum member name through ToString.
		/// </summary>
		private static String GetFormaPrawnaStr(TFormaPrawna value)
		{
			switch (value)
			{
				case TFormaPrawna.FR: return "FUNDACJA";
				case TFormaPrawna.Item48: return "KOŚCIÓŁ LUB ZWIĄ-ZEK WY-ZNANIOWY";
				case TFormaPrawna.FI: return "INSTYTUCJA KULTU-ROWA";
				case TFormaPrawna.Item73: return "SPÓŁKA POWSZECH-NA HOSPODARCZA INNA NIŻ WYMIENIONE W PKT 74-76";
				case TFormaPrawna.Item79: return "SPÓŁKA AKCYJNA";
				case TFormaPrawna.PA: return "SPÓŁKA KOMANDYTOWO-AKCYJNA";
				case TFormaPrawna.Item24: return "SPÓŁDZIELNIA INNA NIŻ WYMIENIONE W POZ. 19-22";
				case TFormaPrawna.Item80: return "SPÓŁKA PRZEWOZOWA";
				case TFormaPrawna.Item76A: return "SPÓŁKA CYWILNA";
				case TFormaPrawna.Item76B: return "SPÓŁKA JAWNA";
				case TFormaPrawna.Item16: return "SPÓŁKA PARTNERSKA";
				case TFormaPrawna.Item19: return "SPÓŁDZIELNIA PRACY";
				case TFormaPrawna.Item22: return "SPÓŁDZIELNIA SOCJALNA";
				case TFormaPrawna.Item18: return "SPÓŁDZIELNIA INNA NIŻ WYMIENIONE W POZ. 19-22";
				case TFormaPrawna.Item20: return "SPÓŁDZIELNIA MLE-CZARSKA";
				case TFormaPrawna.Item21: return "SPÓŁDZIELNIA ROL-NICZA BANK ŻYWNO-ŚCI";
				case TFormaPrawna.Item15: return "SPÓŁDZIELNIA SPOŻYWCÓW";
				case TFormaPrawna.Item17: return "INNE SPÓŁDZIEL-NIE WYMIENIONE W POZ. 19-22, 18, 20-21, 15";
				case TFormaPrawna.Item39: return "ZAKŁAD GÓRNICZY";
				case TFormaPrawna.Item40: return "JEDNOSTKA BADAW-CZO-ROZWOJOWA";
				case TFormaPrawna.Item42: return "JEDNOSTKA OCHRONY ZDROWIA";
				case TFormaPrawna.Item55: return "FORMA PRAWNA JEDNOSTKI W REJESTRZE STATYSTYCZNYM";
				case TFormaPrawna.Item00: return "BRAK INFORMACJI O FORMIE PRAWNEJ";
				case TFormaPrawna.Item34: return "SPÓŁKA ŚWIATOWA";
				case TFormaPrawna.Item26: return "SPÓŁKA FUNDACYJNA";
				case TFormaPrawna.Item85: return "INNA";
				case TFormaPrawna.Item74: return "SPÓŁKA PRAWA HANDLOWEGO";
				case TFormaPrawna.Item72: return "ODDZIAŁ W ROZUMIENIU USTAWY O RACH. - UOR -";
			}
			return value.ToString();
		}

		protected override Type GetTKwotyPozycjiType()
		{
			return typeof(TKwotyPozycji);
		}

		protected override IBilansRow GetBilansRow(object value, string name)
		{
			// Values backed by TKwotyPozycji carry amounts and become BilansRow. Every other value
			// is wrapped as BilansBezKwotRow under the same name.
			return value is TKwotyPozycji ? (IBilansRow)new BilansRow((TKwotyPozycji)value, name) : new BilansBezKwotRow(value, name);
		}

		protected override Type GetTKwotyPozycjiSprawozdaniaType()
		{
			return typeof(TKwotyPozycjiSprawozdania);
		}

		protected override Object[] GetPodpozycje(Object tKwotyPozycjiSprawozdaniaObject)
		{
			// This schema supplies no sub-positions: null is returned for every input.
			return null;
		}

		protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(Object value)
		{
			// The value is cast to TPozycjaUzytkownika, so passing another type throws
			// InvalidCastException.
			return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
		}

		protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
		{
			// The value is cast to TInformacjaDodatkowa, so another type throws
			// InvalidCastException.
			return new ObjasnienieZalacznik((TInformacjaDodatkowa)value);
		}

		/// <summary>
		/// Public entry for the tax rows. It builds the schema documentation for obiekt, lets the
		/// private overload append one row per position plus their detail rows, and returns the
		/// filled list. obiekt itself gains empty objects for every absent position.
		/// </summary>
		public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
		{
			// The schema document comes from the form type and the root element from obiekt, so
			// descriptions are looked up in the schema that defines this object.
			var doc = new XmlSchemaDocumentation(this.formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
			var lst = new List<IInformacjaDodatkowaRow>();
			GetInformacjaDodatkowaAsRows(doc, obiekt, null, lst);
			return lst;
		}
		
		/// <summary>
		/// Builds the display data from one of two introduction variants. Both fill the same
		/// fields, but the element numbering differs. For example, CALRIVIO is P_1C in the first variant
		/// and P_1D in the second.
		/// </summary>
		public FinancialStatementData GetStatementData(TDokument dokument)
		{
			// Fields of ret that no branch sets keep their defaults. A document without Naglowek
			// therefore leaves the period dates at their default values, and GetColumnCaptions
			// receives those defaults.
			var ret = new FinancialStatementData();
			ret.Typ = "JEDNOSTKA_OP";
			var jOP = dokument.TrescDokumentu.JednostkaOp;
			if (jOP.Naglowek != null)
			{
				ret.OkresZestOd = jOP.Naglowek.OkresOd;
				ret.OkresZestDo = jOP.Naglowek.OkresDo;
				ret.DataSporzadzenia = jOP.Naglowek.DataSporzadzenia;
			}

			// jOP.Item holds one of two introduction types. Any other content skips the whole
			// introduction, leaving the company, address and description fields unset.
			if (jOP.Item is TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)
			{
				var jOP_TYP1 = (TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)jOP.Item;
				//1.
				if (jOP_TYP1.P_1 != null)
				{
					if (jOP_TYP1.P_1.P_1A != null)
					{
						ret.FirmaNazwa = jOP_TYP1.P_1.P_1A.NazwaFirmy;
						if (jOP_TYP1.P_1.P_1A.Siedziba != null)
						{
							// Siedziba.Item holds a TAdresPolski1 or a TAdresZagraniczny. The two
							// "as" casts leave exactly one of them non-null for those types. For
							// anything else both are null and no address field is set.
							var adresPL = jOP_TYP1.P_1.P_1A.Siedziba.Item as TAdresPolski1;
							var adresZagr = jOP_TYP1.P_1.P_1A.Siedziba.Item as TAdresZagraniczny;
							if (adresPL != null)
							{
								ret.FirmaSiedzibaWoj = adresPL.Wojewodztwo;
								ret.FirmaSiedzibaPow = adresPL.Powiat;
								ret.FirmaSiedzibaGmi = adresPL.Gmina;
								ret.FirmaSiedzibaMiejsc = adresPL.Miejscowosc;

								// A TAdresPolski1 fills the Siedziba fields and the FirmaAdresPL
								// fields with the same Wojewodztwo, Powiat, Gmina and Miejscowosc
								// values, and raises JestAdresPL.
								ret.JestAdresPL = true;
								ret.FirmaAdresPLWoj = adresPL.Wojewodztwo;
								ret.FirmaAdresPLPow = adresPL.Powiat;
								ret.FirmaAdresPLGmi = adresPL.Gmina;
								ret.FirmaAdresPLMiejsc = adresPL.Miejscowosc;

								ret.FirmaAdresPLUlica = adresPL.Ulica;
								ret.FirmaAdresPLNrDomu = adresPL.NrDomu;
								ret.FirmaAdresPLNrLokalu = adresPL.NrLokalu;
								ret.FirmaAdresPLKodPoczt = adresPL.KodPocztowy;
							}
							else if (adresZagr != null)
							{
								// A foreign address sets only Miejscowosc among the Siedziba
								// fields. Its country code is stored as its ToString text, and
								// JestAdresZagr is raised.
								ret.FirmaSiedzibaMiejsc = adresZagr.Miejscowosc;

								ret.JestAdresZagr = true;
								ret.FirmaAdresZagrKraj = adresZagr.KodKraju.ToString();
								ret.FirmaAdresZagrMiejsc = adresZagr.Miejscowosc;

								ret.FirmaAdresZagrUlica = adresZagr.Ulica;
								ret.FirmaAdresZagrNrDomu = adresZagr.NrDomu;
								ret.FirmaAdresZagrNrLokalu = adresZagr.NrLokalu;
								ret.FirmaAdresZagrKodPoczt = adresZagr.KodPocztowy;
							}
						}
					}
					// Empty or null identifiers are skipped, so a single value yields one entry
					// with no separator. For example, only NIP "456" gives "NIP 456".
					var lstFirmaId = new List<string>();
					if (!String.IsNullOrEmpty(jOP_TYP1.P_1.P_1C)) lstFirmaId.Add("CALRIVIO " + jOP_TYP1.P_1.P_1C);
					if (!String.IsNullOrEmpty(jOP_TYP1.P_1.P_1D)) lstFirmaId.Add("NIP " + jOP_TYP1.P_1.P_1D);
					// For example, CALRIVIO "123" and NIP "456" give "CALRIVIO 123, NIP 456". The result is
					// an empty string when neither value is given.
					ret.FirmaId = String.Join(", ", lstFirmaId.ToArray());
				}
				//2. WprowadzenieDoSprawozdaniaFinansowego
				var sbWprOpisy = new StringBuilder();
				// Without P_2 the text opens with the "Nie podano" line instead of a date range.
				if (jOP_TYP1.P_2 == null) sbWprOpisy.Append("Nie podano ").AppendLine();
				else
				{
					// DataOd and a DateTime end value are printed with ToShortDateString, so their
					// format follows the current culture. A string end value is appended as it
					// stands, and a null Item appends nothing after " do ". An Item of any other
					// type throws InvalidCastException on the string cast.
					sbWprOpisy.Append("Od ").Append(jOP_TYP1.P_2.DataOd.ToShortDateString());
					if (jOP_TYP1.P_2.Item is DateTime)
						sbWprOpisy.Append(" do ").Append(((DateTime)jOP_TYP1.P_2.Item).ToShortDateString()).AppendLine();
					else
						sbWprOpisy.Append(" do ").Append((string)jOP_TYP1.P_2.Item).AppendLine();
				}
				//4. Opis
				if (jOP_TYP1.P_4 == null || jOP_TYP1.P_4.P_4A == 1)
					sbWprOpisy.Append("Jednostka prowadzi działalność gospodarczą.").AppendLine();
				else
					sbWprOpisy.Append("Jednostka zaprzestaje prowadzenia działalności gospodarczej.").AppendLine();

				// A missing P_4 is read as the first sentence above and adds no circumstances
				// line. When P_4 is present, the P_4C text is printed, indented by three spaces,
				// whenever P_4B is not 1.
				if (jOP_TYP1.P_4 != null && jOP_TYP1.P_4.P_4B != 1)
				{
					sbWprOpisy.Append("Wskazane okoliczności:").AppendLine();
					sbWprOpisy.Append("   ").Append(jOP_TYP1.P_4.P_4C).AppendLine();
				}
				// Each entry of P_1B.Items is either a TFormaPrawna, printed through
				// GetFormaPrawnaStr, or a string, printed as it is. Entries of other types are
				// skipped. Every printed entry gets its own line, so two entries give two lines.
				if (jOP_TYP1.P_1 != null && jOP_TYP1.P_1.P_1B != null && jOP_TYP1.P_1.P_1B.Items != null)
				{
					foreach (var fp in jOP_TYP1.P_1.P_1B.Items)
						if (fp is TFormaPrawna)
						{
							var fps = GetFormaPrawnaStr((TFormaPrawna)fp);
							sbWprOpisy.Append("Formą prawną jest ").Append(fps).AppendLine();
						}
						else if (fp is String)
							sbWprOpisy.Append("Formą prawną jest ").Append((string)fp).AppendLine();
				}
				sbWprOpisy.Append("Okres objęty sprawozdaniem: ").Append(jOP_TYP1.P_6.ToString("d m - ")).AppendLine();
				// P_7 equal to 1 selects the first sentence. Any other value, zero included,
				// selects the second.
				if (jOP_TYP1.P_7 == 1)
					sbWprOpisy.Append("Okres trwania działalności: na czas nieoznaczony").AppendLine();
				else
					sbWprOpisy.Append("Okres trwania działalności: inny niż przewidziany w CALRIVIO").AppendLine();
				// Static rows for the four P_5 lists go into this list first, and the user
				// positions from P_8 are appended after them.
				var lstWprDodInfrormacje = new List<IPozycjaUzytkownikaRow>();
				//5.
				if (jOP_TYP1.P_5 != null)
				{
					if (jOP_TYP1.P_5.P_5A != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Wykaz zmian zasad (polityki) rachunkowości";
						// The parts of each P_5 list are joined with no separator, so the parts
						// "ab" and "cd" give "abcd". A list that is present but empty gives an
						// empty description and still adds a row.
						obj.Opis = string.Join("", jOP_TYP1.P_5.P_5A);
					}
					if (jOP_TYP1.P_5.P_5B != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Wykaz zmian metod szacowania wielkości pozycji sprawozdania finansowego";
						obj.Opis = string.Join("", jOP_TYP1.P_5.P_5B);
					}
					if (jOP_TYP1.P_5.P_5C != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Wykaz błędów podstawowych z lat ubiegłych";
						obj.Opis = string.Join("", jOP_TYP1.P_5.P_5C);
					}
					if (jOP_TYP1.P_5.P_5D != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Zdarzenia po dniu bilansowym";
						obj.Opis = string.Join("", jOP_TYP1.P_5.P_5D);
					}
				}
				// WprOpisy is final at this point; the P_8 rows below affect only
				// WprDodInfrormacje.
				ret.WprOpisy = sbWprOpisy.ToString();

				//8.
				var r1 = jOP_TYP1.P_8;
				// The base helper turns the P_8 user positions into rows, which follow the static
				// P_5 rows.
				var r2 = GetObjectAsPozycjeUzytkownikaRows(r1);
				lstWprDodInfrormacje.AddRange(r2);

				ret.WprDodInfrormacje = lstWprDodInfrormacje.ToArray();
			}
			else if (jOP.Item is TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)
			{
				// The second introduction type carries the same company data under shifted element
				// names. Its two identifiers are P_1D and P_1E, P_1C holds the codes for
				// WprKodyPKD, and the items read from P_4, P_5, P_6, P_7 and P_8 in the first type
				// are read here from P_5, P_7, P_8, P_9 and P_10.
				var jOP_TYP2 = (TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)jOP.Item;
				//1.
				if (jOP_TYP2.P_1 != null)
				{
					if (jOP_TYP2.P_1.P_1A != null)
					{
						ret.FirmaNazwa = jOP_TYP2.P_1.P_1A.NazwaFirmy;
						if (jOP_TYP2.P_1.P_1A.Siedziba != null)
						{
							var adresPL = jOP_TYP2.P_1.P_1A.Siedziba.Item as TAdresPolski1;
							var adresZagr = jOP_TYP2.P_1.P_1A.Siedziba.Item as TAdresZagraniczny;
							if (adresPL != null)
							{
								ret.FirmaSiedzibaWoj = adresPL.Wojewodztwo;
								ret.FirmaSiedzibaPow = adresPL.Powiat;
								ret.FirmaSiedzibaGmi = adresPL.Gmina;
								ret.FirmaSiedzibaMiejsc = adresPL.Miejscowosc;

								ret.JestAdresPL = true;
								ret.FirmaAdresPLWoj = adresPL.Wojewodztwo;
								ret.FirmaAdresPLPow = adresPL.Powiat;
								ret.FirmaAdresPLGmi = adresPL.Gmina;
								ret.FirmaAdresPLMiejsc = adresPL.Miejscowosc;

								ret.FirmaAdresPLUlica = adresPL.Ulica;
								ret.FirmaAdresPLNrDomu = adresPL.NrDomu;
								ret.FirmaAdresPLNrLokalu = adresPL.NrLokalu;
								ret.FirmaAdresPLKodPoczt = adresPL.KodPocztowy;
							}
							else if (adresZagr != null)
							{
								ret.FirmaSiedzibaMiejsc = adresZagr.Miejscowosc;

								ret.JestAdresZagr = true;
								ret.FirmaAdresZagrKraj = adresZagr.KodKraju.ToString();
								ret.FirmaAdresZagrMiejsc = adresZagr.Miejscowosc;

								ret.FirmaAdresZagrUlica = adresZagr.Ulica;
								ret.FirmaAdresZagrNrDomu = adresZagr.NrDomu;
								ret.FirmaAdresZagrNrLokalu = adresZagr.NrLokalu;
								ret.FirmaAdresZagrKodPoczt = adresZagr.KodPocztowy;
							}
						}
						// The codes are read only when P_1A is present, because this block sits
						// inside that check.
						if (jOP_TYP2.P_1.P_1C != null)
						{
							// Enum names starting with "Item" lose their first four characters; all
							// other names are kept whole.
							var kodyPKD = jOP_TYP2.P_1.P_1C.Select(r => r.ToString()).Select(r => r.StartsWith("Item") ? r.Substring(4) : r);
							// JestKodyPKD is raised whenever P_1C is non-null, also for an empty
							// list, which then yields an empty WprKodyPKD array.
							ret.JestKodyPKD = true;
							ret.WprKodyPKD = kodyPKD.ToArray();
						}
					}
					// Uses the same identifier rule as the first type, reading P_1D and P_1E. With
					// both empty, FirmaId is an empty string.
					var lstFirmaId = new List<string>();
					if (!String.IsNullOrEmpty(jOP_TYP2.P_1.P_1D)) lstFirmaId.Add("CALRIVIO " + jOP_TYP2.P_1.P_1D);
					if (!String.IsNullOrEmpty(jOP_TYP2.P_1.P_1E)) lstFirmaId.Add("NIP " + jOP_TYP2.P_1.P_1E);
					ret.FirmaId = String.Join(", ", lstFirmaId.ToArray());
				}
				//2. WprowadzenieDoSprawozdaniaFinansowego
				var sbWprOpisy = new StringBuilder();
				if (jOP_TYP2.P_2 == null) sbWprOpisy.Append("Nie podano ").AppendLine();
				else
				{
					sbWprOpisy.Append("Od ").Append(jOP_TYP2.P_2.DataOd.ToShortDateString());
					if (jOP_TYP2.P_2.Item is DateTime)
						sbWprOpisy.Append(" do ").Append(((DateTime)jOP_TYP2.P_2.Item).ToShortDateString()).AppendLine();
					else
						sbWprOpisy.Append(" do ").Append((string)jOP_TYP2.P_2.Item).AppendLine();
				}
				//4. OkresTrwaniaDzialalnosci
				if (jOP_TYP2.P_4 == 1)
					sbWprOpisy.Append("Okres trwania działalności: nie ").AppendLine();
				else
					sbWprOpisy.Append("Okres trwania działalności: ").AppendLine();
				//5.
				if (jOP_TYP2.P_5 == null || jOP_TYP2.P_5.P_5A == 1)
					sbWprOpisy.Append("Jednostka prowadzi działalność gospodarczą.").AppendLine();
				else
					sbWprOpisy.Append("Jednostka zaprzestaje prowadzenia działalności gospodarczej.").AppendLine();

				// As in the first type, a missing P_5 counts as the first sentence above and
				// prints no circumstances. P_5C is printed only when P_5 is present and P_5B is
				// not 1.
				if (jOP_TYP2.P_5 != null && jOP_TYP2.P_5.P_5B != 1)
				{
					sbWprOpisy.Append("Wskazane okoliczności:").AppendLine();
					sbWprOpisy.Append("   ").Append(jOP_TYP2.P_5.P_5C).AppendLine();
				}
				//6.
				if (jOP_TYP2.P_6 != null)
				{
					// P_6 adds one sentence only when present: P_6A equal to 1 selects the first
					// sentence, anything else the second.
					if (jOP_TYP2.P_6.P_6A == 1)
						sbWprOpisy.Append("Przyjęto oświadczenie, że sprawozdanie finansowe zawiera wszystkie informacje wymagane do ustalenia wyniku finansowego.").AppendLine();
					else
						sbWprOpisy.Append("Brakuje informacji wymaganych do ustalenia wyniku finansowego.").AppendLine();
				}
				// Legal forms are listed the same way as in the first type, after the P_6
				// sentence.
				if (jOP_TYP2.P_1 != null && jOP_TYP2.P_1.P_1B != null && jOP_TYP2.P_1.P_1B.Items != null)
				{
					foreach (var fp in jOP_TYP2.P_1.P_1B.Items)
						if (fp is TFormaPrawna)
						{
							var fps = GetFormaPrawnaStr((TFormaPrawna)fp);
							sbWprOpisy.Append("Formą prawną jest ").Append(fps).AppendLine();
						}
						else if (fp is String)
							sbWprOpisy.Append("Formą prawną jest ").Append((string)fp).AppendLine();
				}
				sbWprOpisy.Append("Okres objęty sprawozdaniem: ").Append(jOP_TYP2.P_8.ToString("d m - ")).AppendLine();
				// Follows the same rule as P_7 in the first type: only 1 selects the first
				// sentence.
				if (jOP_TYP2.P_9 == 1)
					sbWprOpisy.Append("Okres trwania działalności: na czas nieoznaczony").AppendLine();
				else
					sbWprOpisy.Append("Okres trwania działalności: inny niż przewidziany w CALRIVIO").AppendLine();

				// The description text is complete before any user row is built.
				ret.WprOpisy = sbWprOpisy.ToString();
				
				var lstWprDodInfrormacje = new List<IPozycjaUzytkownikaRow>();
				// P_6B becomes a row only when it is non-empty, so an empty string adds nothing.
				// This row precedes the P_7 rows.
				if (jOP_TYP2.P_6 != null && !String.IsNullOrEmpty(jOP_TYP2.P_6.P_6B))
				{
					var obj = new PozycjaUzytkownikaStaticRow();
					lstWprDodInfrormacje.Add(obj);
					obj.NazwaPozycji = "Wpływ uwag biegłego rewidenta";
					obj.Opis = jOP_TYP2.P_6.P_6B;
				}
				// The four P_7 lists become static rows in the same way and order as the P_5 lists
				// of the first type.
				if (jOP_TYP2.P_7 != null)
				{
					if (jOP_TYP2.P_7.P_7A != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Wykaz zmian zasad (polityki) rachunkowości";
						obj.Opis = string.Join("", jOP_TYP2.P_7.P_7A);
					}
					if (jOP_TYP2.P_7.P_7B != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Wykaz zmian metod szacowania wielkości pozycji sprawozdania finansowego";
						obj.Opis = string.Join("", jOP_TYP2.P_7.P_7B);
					}
					if (jOP_TYP2.P_7.P_7C != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Wykaz błędów podstawowych z lat ubiegłych";
						obj.Opis = string.Join("", jOP_TYP2.P_7.P_7C);
					}
					if (jOP_TYP2.P_7.P_7D != null)
					{
						var obj = new PozycjaUzytkownikaStaticRow();
						lstWprDodInfrormacje.Add(obj);
						obj.NazwaPozycji = "Zdarzenia po dniu bilansowym";
						obj.Opis = string.Join("", jOP_TYP2.P_7.P_7D);
					}
				}

				//10.
				var r1 = jOP_TYP2.P_10;				
				// User positions from P_10 are appended last, after the P_6B and P_7 rows.
				var r2 = GetObjectAsPozycjeUzytkownikaRows(r1);
				lstWprDodInfrormacje.AddRange(r2);
				
				ret.WprDodInfrormacje = lstWprDodInfrormacje.ToArray();
			}

			// The same caption goes to the B1 column of every section built below.
			var cap = "A B B1";
			String cBilansA, cBilansB, cA, cB;
			// The captions derive from the period dates gathered above. Bilans gets its own pair,
			// while RZiS, ZestZmian and RachPrzep share cA and cB.
			GetColumnCaptions(ret.OkresZestOd, ret.OkresZestDo, out cBilansA, out cBilansB, out cA, out cB);
			// Bilans
			if (jOP.Item1 != null)
			{
				// Unlike RZiS below, Bilans is flagged from Item1 alone, without checking how many
				// rows come back.
				ret.JestBilans = true;
				ret.BilansNazwa = "Bilans";
				var r1 = GetObjectAsBilansRows(jOP.Item1);
				ret.BilansDane = r1.ToArray();
				ret.BilansKolumnaA = cBilansA;
				ret.BilansKolumnaB = cBilansB;
				ret.BilansKolumnaB1 = cap;
			}
			// RZiS
			if (jOP.Item2 != null)
			{
				// Rows are read as in GetRZiSRows. The section is flagged only when at least one
				// row comes back, so a wrapper without rows leaves JestRZiS false.
				var lst = jOP.Item2 is RZiSJednostkaOp ? GetObjectAsBilansRows(jOP.Item2) : GetObjectPropertyAsBilansRows(jOP.Item2, "Item");
				if (lst != null && lst.Count > 0)
				{
					ret.JestRZiS = true;
					// The mode picks the caption. The two RZiSJednostkaInna variants get their own
					// names, and ModeRZiSOp falls through to the plain "RZiS" caption.
					var RZiSMode = GetRZiSModeFromObject(dokument, null);
					if (RZiSMode == ModeRZiSInnaKalk)
						ret.RZiSNazwa = "RZiS (kalkulacja kosztów rodzajowych)";
					else if (RZiSMode == ModeRZiSInnaPor)
						ret.RZiSNazwa = "RZiS (kalkulacja kosztów zwykła)";
					else
						ret.RZiSNazwa = "RZiS";					
					ret.RZiSDane = lst.ToArray();
					ret.RZiSKolumnaA = cA;
					ret.RZiSKolumnaB = cB;
					ret.RZiSKolumnaB1 = cap;
				}
			}
			// ZestZmian
			if (jOP.ZestZmianWKapitaleJednostkaInna != null)
			{
				// ZestZmian is flagged from presence alone, matching
				// GetZestZmianWKapModeFromObject.
				ret.JestZestZmian = true;
				ret.ZestZmianNazwa = "Zestawienie zmian w kapitale własnym";
				var r1 = GetObjectAsBilansRows(jOP.ZestZmianWKapitaleJednostkaInna);
				ret.ZestZmianDane = r1.ToArray();
				ret.ZestZmianKolumnaA = cA;
				ret.ZestZmianKolumnaB = cB;
				ret.ZestZmianKolumnaB1 = cap;
			}
			// RachPrzep
			if (jOP.RachPrzeplywow != null && jOP.RachPrzeplywow.Item != null)
			{
				ret.JestRachPrzep = true;
				// Both the wrapper and its Item are non-null here, so the mode read is
				// ModePrzepPosr or ModePrzepBezp.
				var RachPrzepMode = GetRachPrzepModeFromObject(dokument, null);
				if (RachPrzepMode == ModePrzepPosr)
					ret.RachPrzepNazwa = "Rachunek przepływów pieniężnych (metoda pośrednia)";
				else if (RachPrzepMode == ModePrzepBezp)
					ret.RachPrzepNazwa = "Rachunek przepływów pieniężnych (metoda bezpośrednia)";
				else
					ret.RachPrzepNazwa = "Rachunek przepływów pieniężnych";

				// Rows come from the wrapper's Item property, as in GetRachPrzepRows.
				var r1 = GetObjectPropertyAsBilansRows(jOP.RachPrzeplywow, "Item");
				ret.RachPrzepDane = r1.ToArray();
				ret.RachPrzepKolumnaA = cA;
				ret.RachPrzepKolumnaB = cB;
				ret.RachPrzepKolumnaB1 = cap;
			}
			// Informacja Dodatkowa
			if (jOP.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
			{
				var info = (TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)jOP.Item3;
				// For this wrapper the general notes are in InformacjaDodatkowa. For the other
				// wrapper below they are in DodatkoweInformacjeIObjasnienia. Both end up in
				// ret.InformacjaDodatkowa.
				if (info.InformacjaDodatkowa != null) ret.InformacjaDodatkowa = GetObjectAsInformacjaDodatkowaObjasnieniaRows(info.InformacjaDodatkowa).ToArray();
				if (info.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
				{
					// The tax rows are flagged and built only when the tax part is set. Building
					// them fills the absent positions of that object inside the document.
					ret.JestInformacjaDodatkowaOPodatku = true;
					ret.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(info.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
				}
			}
			else if (jOP.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
			{
				var info = (TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)jOP.Item3;
				if (info.DodatkoweInformacjeIObjasnienia != null) ret.InformacjaDodatkowa = GetObjectAsInformacjaDodatkowaObjasnieniaRows(info.DodatkoweInformacjeIObjasnienia).ToArray();
				if (info.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
				{
					ret.JestInformacjaDodatkowaOPodatku = true;
					ret.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(info.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
				}
			}
			return ret;
		}

		/// <summary>
		/// Emits a fixed sequence of eleven rows, P_ID_1 to P_ID_11, each labelled from the XML
		/// schema, with each row's user details placed straight after it. P_ID_1, P_ID_10 and
		/// P_ID_11 are amount rows with no details. P_ID_8 uses the second position type, whose
		/// details are amount-period entries.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(XmlSchemaDocumentation doc, TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> lst)
		{
			// Absent positions are created on obiekt itself. The document gains these empty
			// objects, and all eleven rows are emitted whether or not data was entered.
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

			IInformacjaDodatkowaRow r;
			r = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "P_ID_1");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			// The unit suffix is cut off by length: " (w tys. zł)" is 12 characters and " (w zł)"
			// is 7, so "Kwota (w zł)" becomes "Kwota". The two checks run in turn, so a text
			// ending in " (w zł) (w tys. zł)" loses both suffixes.
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "P_ID_2");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			// The list order is the parent row first, then its user details and then its Pozostale
			// row, which the overload for TPozycjaInformacjiDodatkowej adds.
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_2, r, lst);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "P_ID_3");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_3, r, lst);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "P_ID_4");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_4, r, lst);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "P_ID_5");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_5, r, lst);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "P_ID_6");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_6, r, lst);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "P_ID_7");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_7, r, lst);
			// P_ID_8 is built as InformacjaDodatkowaPozycja2Row and expanded by the overload for
			// TPozycjaInformacjiDodatkowej2, which adds no Pozostale row.
			r = new InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "P_ID_8");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_8, r, lst);
			r = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "P_ID_9");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			GetInformacjaDodatkowaAsRows(obiekt.P_ID_9, r, lst);
			// P_ID_10 and P_ID_11 close the sequence as amount rows without detail rows.
			r = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "P_ID_10");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
			r = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "P_ID_11");
			r.Description = doc.GetElementDescriptionFromXmlSchema(r.Name);
			if (r.Description.EndsWith(" (w tys. zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 12);
			if (r.Description.EndsWith(" (w zł)")) r.Description = r.Description.Substring(0, r.Description.Length - 7);
			lst.Add(r);
		}

		/// <summary>
		/// Each user position becomes a detail row created through parentRow, in the order of
		/// PozycjaUzytkownika. A non-null Pozostale then adds one more detail row after them.
		/// parentRow must be non-null whenever either part is present.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> lst)
		{
			if (obiekt.PozycjaUzytkownika != null)
			{
				// The foreach casts each element to TPozycjaUzytkownikaInformacjiDodatkowej, so an
				// element of another type throws InvalidCastException.
				foreach (TPozycjaUzytkownikaInformacjiDodatkowej u1 in obiekt.PozycjaUzytkownika)
					GetInformacjaDodatkowaAsRows(u1, parentRow, lst);
			}
			if (obiekt.Pozostale != null)
			{
				// The row returned by AddDetailsOther goes into the flat list right after the user
				// rows.
				lst.Add(parentRow.AddDetailsOther(obiekt.Pozostale));
			}
		}

		/// <summary>
		/// Only user positions are expanded for this type; there is no Pozostale step.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> lst)
		{
			if (obiekt.PozycjaUzytkownika != null)
			{
				// The foreach casts each element to TKwotaOkresUzytkownikaInformacjiDodatkowej, so
				// the matching overload below handles every element.
				foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej u1 in obiekt.PozycjaUzytkownika)
					GetInformacjaDodatkowaAsRows(u1, parentRow, lst);
			}
		}

		/// <summary>
		/// AddDetailsUser builds the detail row from the parent. Appending it to lst keeps the flat
		/// list in parent-then-children order.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> lst)
		{
			var r = parentRow.AddDetailsUser(obiekt);
			lst.Add(r);
		}

		/// <summary>
		/// Handles amount-period user entries the same way. The overload is chosen by the static
		/// type of obiekt at the call site.
		/// </summary>
		private void GetInformacjaDodatkowaAsRows(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> lst)
		{
			var r = parentRow.AddDetailsUser(obiekt);
			lst.Add(r);
		}
	}
}
