/*
 * Wraps one TPozycjaInformacjiDodatkowej record as a main row, and maps its RB and RP amounts to
 * flat properties that write through to the record. It supports two kinds of child. The first is
 * user rows, whose records are appended to PozycjaUzytkownika and whose RB block carries a
 * legal-basis part. The second is an other-information row, whose block is stored in the single
 * Pozostale slot. Both add paths link the child both ways and set its Level one deeper.
 * RemoveDetails undoes the link and removes the data from the place that the row's RowType points
 * to.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaRow: IInformacjaDodatkowaRow
	{
		/// <summary>
		/// Held by reference; the constructor and the add and remove methods change this record in
		/// place.
		/// </summary>
		private TPozycjaInformacjiDodatkowej dataSource;

		#region ctor
		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
			: this(data, string.Empty, string.Empty)
		{
		}
		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
			: this(data, name, null)
		{
		}
		List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
		{
			dataSource = data;
			Name = name;
			Description = description;
			this.rowType = RowType.Main;
			this.canHaveDetails = true;
			this.kwotaRBBCanHaveValue = true;
			this.kwotaRBCCanHaveValue = true;
			this.kwotaRPACanHaveValue = true;
			this.kwotaRPBCanHaveValue = true;
			this.kwotaRPCCanHaveValue = true;
			// Creates any missing Kwota, RB or RP on the passed record so that the amount
			// properties never meet a null path.
			if(null == data.Kwota)
				data.Kwota = new TKwotaOkresInformacjiDodatkowej();
			if (null == data.Kwota.RB)
				data.Kwota.RB = new TKwotaInformacjiDodatkowej();
			if (null == data.Kwota.RP)
				data.Kwota.RP = new TKwotaInformacjiDodatkowej();
		}
		#endregion ctor

		#region properties
		/// <summary>
		/// A required amount with no presence flag, so it is read and written directly.
		/// </summary>
		public decimal KwotaRBA
		{
			get { return dataSource.Kwota.RB.KwotaA; }
			set { dataSource.Kwota.RB.KwotaA = value; }
		}
		/// <summary>
		/// An optional amount that returns null while KwotaBSpecified is false. Setting null clears
		/// only the flag, so after setting 7 and then null the getter gives null while KwotaB still
		/// holds 7.
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				if (dataSource.Kwota.RB.KwotaBSpecified)
					return dataSource.Kwota.RB.KwotaB;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwota.RB.KwotaBSpecified = false;
				else
				{
					dataSource.Kwota.RB.KwotaBSpecified = true;
					dataSource.Kwota.RB.KwotaB = (decimal)value;
				}
			}
		}
		/// <summary>
		/// Follows the KwotaRBB pattern, using RB's KwotaC and KwotaCSpecified.
		/// </summary>
		public decimal? KwotaRBC
		{
			get
			{
				if (dataSource.Kwota.RB.KwotaCSpecified)
					return dataSource.Kwota.RB.KwotaC;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwota.RB.KwotaCSpecified = false;
				else
				{
					dataSource.Kwota.RB.KwotaCSpecified = true;
					dataSource.Kwota.RB.KwotaC = (decimal)value;
				}
			}
		}
		/// <summary>
		/// Never returns null, because RP's KwotaA has no presence flag; setting null stores 0.
		/// </summary>
		public decimal? KwotaRPA { get { return dataSource.Kwota.RP.KwotaA; } set { if (null == value) dataSource.Kwota.RP.KwotaA = 0; else dataSource.Kwota.RP.KwotaA = (decimal)value; } }
		public decimal? KwotaRPB
		{
			get
			{
				if (dataSource.Kwota.RP.KwotaBSpecified)
					return dataSource.Kwota.RP.KwotaB;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwota.RP.KwotaBSpecified = false;
				else
				{
					dataSource.Kwota.RP.KwotaBSpecified = true;
					dataSource.Kwota.RP.KwotaB = (decimal)value;
				}
			}
		}
		public decimal? KwotaRPC
		{
			get
			{
				if (dataSource.Kwota.RP.KwotaCSpecified)
					return dataSource.Kwota.RP.KwotaC;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwota.RP.KwotaCSpecified = false;
				else
				{
					dataSource.Kwota.RP.KwotaCSpecified = true;
					dataSource.Kwota.RP.KwotaC = (decimal)value;
				}
			}
		}


		/// <summary>
		/// All five flags and canHaveDetails are set to true in the constructor and have no
		/// setters.
		/// </summary>
		bool kwotaRBBCanHaveValue;
		public bool KwotaRBBCanHaveValue { get { return this.kwotaRBBCanHaveValue; } }
		bool kwotaRBCCanHaveValue;
		public bool KwotaRBCCanHaveValue { get { return this.kwotaRBCCanHaveValue; } }
		bool kwotaRPACanHaveValue;
		public bool KwotaRPACanHaveValue { get { return this.kwotaRPACanHaveValue; } }
		bool kwotaRPBCanHaveValue;
		public bool KwotaRPBCanHaveValue { get { return this.kwotaRPBCanHaveValue; } }
		bool kwotaRPCCanHaveValue;
		public bool KwotaRPCCanHaveValue { get { return this.kwotaRPCCanHaveValue; } }
		bool canHaveDetails;
		public bool CanHaveDetails { get { return this.canHaveDetails; } }

		#endregion properties
		#region IInformacjaDodatkowaRow members
		#region IInformacjaDodatkowaRow properties
		string name;
		public string Name { get { return name; } set { name = value; } }
		string description;
		public string Description { get{ return description; } set { description = value; } }
		/// <summary>
		/// The legal-basis fields do not apply at this level: the getters return null and the
		/// setters discard the value.
		/// </summary>
		public string PodstawaPrawna { get { return null; } set { } }
		public string Art { get { return null;} set { } }
		public string Ust { get { return null; } set { } }
		public string Pkt { get { return null; } set { } }
		public string Lit { get { return null; } set { } }
		int level;
		public int Level { get { return level; } set { level = value; } }
		RowType rowType;
		public RowType RowType { get { return rowType; } }
		public List<IInformacjaDodatkowaRow> ChildRows { get { return this.childRows; } }
		IInformacjaDodatkowaRow parent;
		public IInformacjaDodatkowaRow ParentRow { get { return this.parent; } set { this.parent = value; } }
		public object DataSource { get { return dataSource; } }
		#endregion IInformacjaDodatkowaRow properties

		/// <summary>
		/// Starts a fresh user record with an empty Kwoty block of the legal-basis type, and leaves
		/// the rest to the typed overload.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
			detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			return AddDetailsUser(detailsData);
		}
		/// <summary>
		/// Casts with as, so an argument of any other type reaches the typed overload as null.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
		}
		public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow detailsRows = null;
			// This record type is deeper than the main row's: RB wraps both an amount (Kwota) and
			// a PodstawaPrawna block, while RP is a plain amount. That is why five objects are
			// checked and created here.
			if (null == detailsData.Kwoty)
				detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			if (null == detailsData.Kwoty.RB)
				detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
			if (null == detailsData.Kwoty.RB.Kwota)
				detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
			if (null == detailsData.Kwoty.RB.PodstawaPrawna)
				detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
			if (null == detailsData.Kwoty.RP)
				detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
			// A null or empty NazwaPozycji becomes this row's name plus "_unn", for example
			// "P4_unn", matching the child's Name set below.
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				var name = Name+"_unn";
				detailsData.NazwaPozycji = name;
			}
			detailsRows = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
			// The child is placed one level deeper, so a parent at Level 1 gives a child at Level
			// 2.
			detailsRows.Level = Level + 1;
			detailsRows.Name = Name+"_unn";
			this.childRows.Add(detailsRows);
			detailsRows.ParentRow = this;
			// The row is linked even if its record is already in PozycjaUzytkownika; only the
			// array append is skipped then, so loaded records are not stored twice.
			var toAdd = dataSource.PozycjaUzytkownika;
			bool insert = true;
			if (null!=toAdd && toAdd.Contains(detailsData))
				insert = false;
			if (insert)
			{
				// A null array becomes length 1, and any other array grows by one with the record
				// in the last slot. For example, 3 entries become 4 with the record at index 3,
				// and the new array is written back.
				int size = null == toAdd ? 1 : toAdd.Length + 1;
				Array.Resize(ref toAdd, size);
				toAdd[toAdd.Length - 1] = detailsData;
				dataSource.PozycjaUzytkownika = toAdd;
			}
			return detailsRows;
		}
		/// <summary>
		/// Creates an other-information block with an RB amount; RP is filled in by the typed
		/// overload.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			TKwotaOkresInformacjiDodatkowej detailsData = new TKwotaOkresInformacjiDodatkowej();
			detailsData.RB = new TKwotaInformacjiDodatkowej();
			return AddDetailsOther(detailsData);
		}
		/// <summary>
		/// Casts with as, so an argument of any other type reaches the typed overload as null.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
		}
		public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow detailsRows = null;
			// Creates any missing RB or RP so that the child row can reach both amounts.
			if (null == detailsData.RB)
				detailsData.RB = new TKwotaInformacjiDodatkowej();
			if (null == detailsData.RP)
				detailsData.RP = new TKwotaInformacjiDodatkowej();
			detailsRows = new InformacjaDodatkowaPozostalaRow(detailsData);
			detailsRows.Level = Level + 1;
			// The child's Name is this row's name plus "_usz", for example "P4_usz", and it gets a
			// fixed description.
			detailsRows.Name = Name + "_usz";
			detailsRows.Description = "pozostałe informacje";
			this.childRows.Add(detailsRows);
			detailsRows.ParentRow = this;
			// Pozostale holds one block, so each call stores this block in place of any earlier
			// one.
			dataSource.Pozostale = detailsData;
			return detailsRows;
		}

		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this.childRows.Remove(wierszUszczegolowienia);
			// A row of type DetailsPodstawaPrawna is filtered out of PozycjaUzytkownika by
			// reference identity with its DataSource. Any other row type is taken as the
			// other-information row and clears Pozostale.
			if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
			{
				var toRemove = dataSource.PozycjaUzytkownika;
				toRemove = toRemove.Where(x => x!=wierszUszczegolowienia.DataSource).ToArray();
				dataSource.PozycjaUzytkownika = toRemove;
			}
			else
				dataSource.Pozostale = null;
		}
		#endregion IInformacjaDodatkowaRow members

	}
}
