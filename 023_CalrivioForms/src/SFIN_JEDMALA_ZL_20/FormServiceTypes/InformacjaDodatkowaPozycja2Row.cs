/*
 * Wraps one TPozycjaInformacjiDodatkowej2 record as a main row in a row tree, and maps its RB and
 * RP amounts to flat properties that read from and write to the record directly. The constructor
 * creates any missing amount objects so that every accessor can follow the path without null
 * checks. AddDetailsUser builds an InformacjaDodatkowaPozycjaUzytkownika2Row child and links it
 * both ways. It also appends the child's data to the record's PozycjaUzytkownika array unless the
 * data is already there. RemoveDetails undoes the links and the array entry, and requests for
 * other details return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
	public partial class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
	{
		#region ctor
		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
			: this(data, string.Empty, string.Empty)
		{
		}
		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
			: this(data, name, null)
		{
		}
		/// <summary>
		/// Holds child rows in the order they were added; AddDetailsUser appends to it,
		/// RemoveDetails removes from it, and ChildRows exposes this same list.
		/// </summary>
		List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
		{
			// The record is kept by reference, so every setter below changes the caller's object
			// directly.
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

			// A missing Kwota, RB or RP is created and written back into the passed record. For
			// example, a record with a null Kwota comes out with an empty Kwota that holds empty
			// RB and RP objects.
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
		/// An optional amount: the getter returns null whenever KwotaBSpecified is false, whatever
		/// KwotaB holds.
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
			// Setting null only clears the flag and leaves KwotaB as it was. For example, after
			// setting 12.5 and then null, the getter gives null while KwotaB still holds 12.5.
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
		/// RP's KwotaA has no presence flag, so the getter never returns null and setting null
		/// stores 0.
		/// </summary>
		public decimal? KwotaRPA	{ get { return dataSource.Kwota.RP.KwotaA; } set { if(null == value) dataSource.Kwota.RP.KwotaA = 0; else dataSource.Kwota.RP.KwotaA = (decimal)value; } }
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
		/// Each CanHaveValue flag is set to true in the constructor and has no setter, so it stays
		/// true for the life of the row.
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
		public bool CanHaveDetails { get { return canHaveDetails; } }

		#endregion properties
		#region IInformacjaDodatkowaRow members
		#region IInformacjaDodatkowaRow properties
		string name;
		public string Name { get { return name; } set { name = value; } }
		string description;
		public string Description { get { return description; } set { description = value; } }
		/// <summary>
		/// The legal-basis fields do not apply to this row: the getters return null and the setters
		/// discard the value.
		/// </summary>
		public string PodstawaPrawna { get { return null; } set { } }
		public string Art { get { return null; } set { } }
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
		/// Creates a fresh user record with an empty Kwoty block and passes it to the typed
		/// overload, which also fills in RB, RP and the name.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
			detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
			return AddDetailsUser(detailsData);
		}
		/// <summary>
		/// Casts with as, so an argument of any other type reaches the typed overload as null.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
		}
		public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow detailsRows = null;
			// Completes missing amount objects on the incoming record in the same way as the
			// constructor.
			if (null == detailsData.Kwoty)
				detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
			if (null == detailsData.Kwoty.RB)
				detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
			if (null == detailsData.Kwoty.RP)
				detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
			// A null or empty NazwaPozycji becomes this row's name plus "_unn". For a parent named
			// "P3" that gives "P3_unn", the same value that is assigned to the child's Name below.
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				var name = Name + "_unn";
				detailsData.NazwaPozycji = name;
			}

			detailsRows = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
			// The child sits one level deeper: a parent at Level 2 gives a child at Level 3.
			detailsRows.Level = Level + 1;
			detailsRows.Name = Name + "_unn";
			this.childRows.Add(detailsRows);
			detailsRows.ParentRow = this;

			// The child row is added even when its record already sits in PozycjaUzytkownika, so
			// existing records can be wrapped without being stored twice. Contains uses the
			// default equality comparer.
			var toAdd = dataSource.PozycjaUzytkownika;
			bool insert = true;
			if (null != toAdd && toAdd.Contains(detailsData))
				insert = false;
			if (insert)
			{
				// A null array grows to length 1, and any other array grows by one. For example,
				// with 2 entries it is resized to 3 and the record goes at index 2. The result is
				// written back because Array.Resize replaces the reference.
				int size = null == toAdd ? 1 : toAdd.Length + 1;
				Array.Resize(ref toAdd, size);
				toAdd[toAdd.Length - 1] = detailsData;
				dataSource.PozycjaUzytkownika = toAdd;
			}
			return detailsRows;
		}

		/// <summary>
		/// This row type offers no other-details child, so both overloads return null.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			return null;
		}
		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return null;
		}
		/// <summary>
		/// Unlinks the row and drops it from ChildRows. It then rebuilds PozycjaUzytkownika,
		/// keeping only entries that are not the same instance as the row's DataSource, because
		/// comparing against an object operand is by reference.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this.childRows.Remove(wierszUszczegolowienia);

			var toRemove = dataSource.PozycjaUzytkownika;
			toRemove = toRemove.Where(x => x != wierszUszczegolowienia.DataSource).ToArray();
			dataSource.PozycjaUzytkownika = toRemove;
		}
		#endregion IInformacjaDodatkowaRow members

	}
}
