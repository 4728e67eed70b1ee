/*
 * Wraps one TKwotaOkresUzytkownikaInformacjiDodatkowej record as a Details row, the child that
 * InformacjaDodatkowaPozycja2Row.AddDetailsUser creates. The amounts under Kwoty.RB and Kwoty.RP
 * are read and written straight through to the record. Description is stored in the record's
 * NazwaPozycji rather than in a field of the row. The row is a leaf: CanHaveDetails is false,
 * every add method returns null, and RemoveDetails only unlinks a row from the local list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
	{
		private TKwotaOkresUzytkownikaInformacjiDodatkowej dataSource;

		#region ctor
		/// <summary>
		/// Passing data.NazwaPozycji as the description writes the same value back through the
		/// Description setter, so the record's name is unchanged.
		/// </summary>
		public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)
			: this(data, string.Empty, data.NazwaPozycji)
		{
		}
		public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
			: this(data, name, data.NazwaPozycji)
		{
		}
		/// <summary>
		/// Exists for the interface; no method of this class adds anything to it.
		/// </summary>
		List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		/// <summary>
		/// Because Description writes to the record, calling this overload with a different
		/// description overwrites NazwaPozycji.
		/// </summary>
		public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
		{
			dataSource = data;
			Name = name;
			Description = description;
			// The Details type and a false canHaveDetails mark this row as a leaf, while all five
			// amount flags are set to true and cannot change later.
			this.rowType = RowType.Details;
			this.canHaveDetails = false;
			this.kwotaRBBCanHaveValue = true;
			this.kwotaRBCCanHaveValue = true;
			this.kwotaRPACanHaveValue = true;
			this.kwotaRPBCanHaveValue = true;
			this.kwotaRPCCanHaveValue = true;
			// Creates any missing Kwoty, RB or RP on the passed record so that the amount
			// properties can follow the path without null checks.
			if (null == data.Kwoty)
				data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
			if (null == data.Kwoty.RB)
				data.Kwoty.RB = new TKwotaInformacjiDodatkowej();
			if (null == data.Kwoty.RP)
				data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
		}
		#endregion ctor

		#region properties
		/// <summary>
		/// A required amount with no presence flag, so it is read and written directly.
		/// </summary>
		public decimal KwotaRBA
		{
			get { return dataSource.Kwoty.RB.KwotaA; }
			set { dataSource.Kwoty.RB.KwotaA = value; }
		}
		/// <summary>
		/// An optional amount that returns null while KwotaBSpecified is false. Setting null clears
		/// only the flag, so a value set earlier stays stored but is hidden.
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				if (dataSource.Kwoty.RB.KwotaBSpecified)
					return dataSource.Kwoty.RB.KwotaB;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwoty.RB.KwotaBSpecified = false;
				else
				{
					dataSource.Kwoty.RB.KwotaBSpecified = true;
					dataSource.Kwoty.RB.KwotaB = (decimal)value;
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
				if (dataSource.Kwoty.RB.KwotaCSpecified)
					return dataSource.Kwoty.RB.KwotaC;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwoty.RB.KwotaCSpecified = false;
				else
				{
					dataSource.Kwoty.RB.KwotaCSpecified = true;
					dataSource.Kwoty.RB.KwotaC = (decimal)value;
				}
			}
		}
		/// <summary>
		/// RP's KwotaA has no presence flag, so the getter never returns null and setting null
		/// stores 0.
		/// </summary>
		public decimal? KwotaRPA { get { return dataSource.Kwoty.RP.KwotaA; } set { if (null == value) dataSource.Kwoty.RP.KwotaA = 0; else dataSource.Kwoty.RP.KwotaA = (decimal)value; } }
		/// <summary>
		/// Follows the same pattern on RP: the flag decides between the stored value and null.
		/// </summary>
		public decimal? KwotaRPB
		{
			get
			{
				if (dataSource.Kwoty.RP.KwotaBSpecified)
					return dataSource.Kwoty.RP.KwotaB;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwoty.RP.KwotaBSpecified = false;
				else
				{
					dataSource.Kwoty.RP.KwotaBSpecified = true;
					dataSource.Kwoty.RP.KwotaB = (decimal)value;
				}
			}
		}
		public decimal? KwotaRPC
		{
			get
			{
				if (dataSource.Kwoty.RP.KwotaCSpecified)
					return dataSource.Kwoty.RP.KwotaC;
				else
					return null;
			}
			set
			{
				if (null == value)
					dataSource.Kwoty.RP.KwotaCSpecified = false;
				else
				{
					dataSource.Kwoty.RP.KwotaCSpecified = true;
					dataSource.Kwoty.RP.KwotaC = (decimal)value;
				}
			}
		}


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
		/// <summary>
		/// Has no field of its own. The getter returns NazwaPozycji, which StringBuilder turns into
		/// an empty string when it is null, and the setter writes straight into the record.
		/// </summary>
		public string Description
		{
			get
			{
				StringBuilder desc = new StringBuilder();
				desc.Append(dataSource.NazwaPozycji);
				return desc.ToString();
			}
			set
			{
				dataSource.NazwaPozycji = value;
			}
		}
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
		/// All four add methods return null, which matches CanHaveDetails being false.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			return null;
		}
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return null;
		}
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			return null;
		}
		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return null;
		}
		/// <summary>
		/// Only unlinks the row and drops it from ChildRows; this record holds no child data to
		/// update.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this.childRows.Remove(wierszUszczegolowienia);
		}
		#endregion IInformacjaDodatkowaRow members
	}
}
