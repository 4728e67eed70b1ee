/*
 * Wraps a TKwotaOkresInformacjiDodatkowej record as an editable detail row. The record holds two
 * amount groups, RB and RP, and each is exposed as three amounts: A, B and C. The constructor
 * fixes the row type, forbids child rows, enables all five optional amounts and creates any
 * missing RB or RP group, because every amount accessor reads those groups without a null check.
 * For B and C, null is stored by clearing a Specified flag. The legal-reference properties and the
 * detail-adding methods do nothing: they return null and drop what is assigned.
 */
namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormServiceTypes
{
	using System.Collections.Generic;

	/// <summary>
	/// Wiersz pozostałych informacji dodatkowych
	/// </summary>
	public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
	{
		#region Members
		private TKwotaOkresInformacjiDodatkowej _data;
		private bool _kwotaRBBCanHaveValue;
		private bool _kwotaRBCCanHaveValue;
		private bool _kwotaRPACanHaveValue;
		private bool _kwotaRPBCanHaveValue;
		private bool _kwotaRPCCanHaveValue;
		private bool _canHaveDetails;
		private string _name;
		private string _description;
		private int _level;
		private RowType _rowType;
		/// <summary>
		/// Created empty and never filled by this class, since the AddDetails methods return null
		/// and RemoveDetails has an empty body.
		/// </summary>
		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
		private IInformacjaDodatkowaRow _parentRow;
		#endregion

		#region Constructors
		public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data) : this(data, string.Empty, string.Empty) { }
		public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name) : this(data, name, null) { }
		public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string description)
		{
			this._data = data;
			this.Name = name;
			this.Description = description;

			// The row type has no public setter, so it stays Details for the row's whole life;
			// only this constructor calls SetRowType.
			this.SetRowType(RowType.Details);
			this.SetCanHaveDetails(false);

			// All five amounts are enabled here, unlike InformacjaDodatkowaKwotaRow, which enables
			// only RP/A.
			this.SetKwotaRBBCanHaveValue(true);
			this.SetKwotaRBCCanHaveValue(true);
			this.SetKwotaRPACanHaveValue(true);
			this.SetKwotaRPBCanHaveValue(true);
			this.SetKwotaRPCCanHaveValue(true);

			// These groups must exist before any amount property is read, or the accessors below
			// throw NullReferenceException. A group that is already present is kept, so loaded
			// values survive. The caller's data object is changed in place, and a null data
			// argument throws here.
			if (data.RB == null)
				data.RB = new TKwotaInformacjiDodatkowej();
			if (data.RP == null)
				data.RP = new TKwotaInformacjiDodatkowej();
		}
		#endregion

		#region IInformacjaDodatkowaRow Members
		#region Wybrane dane pliku komunikatu wynikającego z formularza
		/// <summary>
		/// RB/A is not nullable, so it is read and written straight through with no Specified flag.
		/// </summary>
		public decimal KwotaRBA
		{
			get { return this._data.RB.KwotaA; }
			set { this._data.RB.KwotaA = value; }
		}
		public decimal? KwotaRBB
		{
			get
			{
				if (this._data.RB.KwotaBSpecified)
					return this._data.RB.KwotaB;
				else
					return null;
			}
			// Null only clears KwotaBSpecified and leaves the old number in KwotaB. Example: set
			// 5, then null; the getter returns null, but KwotaB still holds 5 until a later value
			// overwrites it.
			set
			{
				if (value.HasValue)
				{
					this._data.RB.KwotaBSpecified = true;
					this._data.RB.KwotaB = (decimal)value;
				}
				else
				{
					this._data.RB.KwotaBSpecified = false;
				}
			}
		}
		public decimal? KwotaRBC
		{
			get
			{
				if (this._data.RB.KwotaCSpecified)
					return this._data.RB.KwotaC;
				else
					return null;
			}
			set
			{
				if (value.HasValue)
				{
					this._data.RB.KwotaCSpecified = true;
					this._data.RB.KwotaC = (decimal)value;
				}
				else
				{
					this._data.RB.KwotaCSpecified = false;
				}
			}
		}
		/// <summary>
		/// RP/A is exposed as nullable but stored as a plain decimal, so the getter never returns
		/// null. Setting null stores 0M, so a later read returns 0 rather than null.
		/// </summary>
		public decimal? KwotaRPA
		{
			get { return this._data.RP.KwotaA; }
			set
			{
				if (value.HasValue)
					this._data.RP.KwotaA = (decimal)value;
				else
					this._data.RP.KwotaA = 0M;
			}
		}
		public decimal? KwotaRPB
		{
			get
			{
				if (this._data.RP.KwotaBSpecified)
					return this._data.RP.KwotaB;
				else
					return null;
			}
			set
			{
				if (value.HasValue)
				{
					this._data.RP.KwotaBSpecified = true;
					this._data.RP.KwotaB = (decimal)value;
				}
				else
				{
					this._data.RP.KwotaBSpecified = false;
				}
			}
		}
		/// <summary>
		/// Follows the same flag rule as RB/B, RB/C and RP/B: null hides the value, and any number
		/// marks it present.
		/// </summary>
		public decimal? KwotaRPC
		{
			get
			{
				if (this._data.RP.KwotaCSpecified)
					return this._data.RP.KwotaC;
				else
					return null;
			}
			set
			{
				if (value.HasValue)
				{
					this._data.RP.KwotaCSpecified = true;
					this._data.RP.KwotaC = (decimal)value;
				}
				else
				{
					this._data.RP.KwotaCSpecified = false;
				}
			}
		}
		#endregion

		/// <summary>
		/// Czy kwota RB/B może posiada wartość
		/// </summary>
		public bool KwotaRBBCanHaveValue { get { return this._kwotaRBBCanHaveValue; } }
		private void SetKwotaRBBCanHaveValue(bool value)
		{
			this._kwotaRBBCanHaveValue = value;
		}
		/// <summary>
		/// Czy kwota RB/C może posiada wartość
		/// </summary>
		public bool KwotaRBCCanHaveValue { get { return this._kwotaRBCCanHaveValue; } }
		private void SetKwotaRBCCanHaveValue(bool value)
		{
			this._kwotaRBCCanHaveValue = value;
		}
		/// <summary>
		/// Czy kwota RP/A może posiada wartość
		/// </summary>
		public bool KwotaRPACanHaveValue { get { return this._kwotaRPACanHaveValue; } }
		private void SetKwotaRPACanHaveValue(bool value)
		{
			this._kwotaRPACanHaveValue = value;
		}
		/// <summary>
		/// Czy kwota RP/B może posiada wartość
		/// </summary>
		public bool KwotaRPBCanHaveValue { get { return this._kwotaRPBCanHaveValue; } }
		private void SetKwotaRPBCanHaveValue(bool value)
		{
			this._kwotaRPBCanHaveValue = value;
		}
		/// <summary>
		/// Czy kwota RP/C może posiada wartość
		/// </summary>
		public bool KwotaRPCCanHaveValue { get { return this._kwotaRPCCanHaveValue; } }
		private void SetKwotaRPCCanHaveValue(bool value)
		{
			this._kwotaRPCCanHaveValue = value;
		}
		/// <summary>
		/// Czy dla wiersza tego typu mogą być wiersze uszczegółowienia
		/// </summary>
		public bool CanHaveDetails { get { return this._canHaveDetails; } }
		private void SetCanHaveDetails(bool value)
		{
			this._canHaveDetails = value;
		}
		/// <summary>
		/// Nazwa wiersza
		/// </summary>
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		/// <summary>
		/// Opis/Nazwa pozycji w sprawozdaniu
		/// </summary>
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}
		/// <summary>
		/// Podstawa prawna
		/// </summary>
		public string PodstawaPrawna
		{
			// The value is always null, and assignments are discarded, so any legal reference set
			// on this row is lost.
			get { return null; }
			set { }
		}
		/// <summary>
		/// Artykuł 
		/// </summary>
		public string Art
		{
			get { return null; }
			set { }
		}
		/// <summary>
		/// Ustęp
		/// </summary>
		public string Ust
		{
			get { return null; }
			set { }
		}
		/// <summary>
		/// Punkt
		/// </summary>
		public string Pkt
		{
			get { return null; }
			set { }
		}
		/// <summary>
		/// Litera
		/// </summary>
		public string Lit
		{
			get { return null; }
			set { }
		}
		/// <summary>
		/// Poziom wcięcia pozycji
		/// </summary>
		public int Level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		/// <summary>
		/// Typ wiersza
		/// </summary>
		public RowType RowType { get { return this._rowType; } }
		/// <summary>
		/// This is called only from the constructor.
		/// </summary>
		private void SetRowType(RowType value)
		{
			this._rowType = value;
		}

		/// <summary>
		/// Wiersze podrzędne
		/// </summary>
		public List<IInformacjaDodatkowaRow> ChildRows { get { return this._childRows; } }

		/// <summary>
		/// Wiersz nadrzędny
		/// </summary>
		public IInformacjaDodatkowaRow ParentRow
		{
			// This is a plain link with no check against ChildRows. Whoever attaches or detaches
			// this row must keep both sides in step.
			get { return this._parentRow; }
			set { this._parentRow = value; }
		}

		/// <summary>
		/// Dane
		/// </summary>
		public object DataSource { get { return this._data; } }

		/// <summary>
		/// Dodaje uszczegółowienie o typie "Użytkownik"
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			// This returns null, in line with CanHaveDetails being false, so callers must treat
			// null as "no detail row created".
			return null;
		}
		/// <summary>
		/// Dodaje uszczegółowienie o typie "Użytkownik"
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return null;
		}
		/// <summary>
		/// Dodaje uszczegółowienie o typie "Inne"
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			return null;
		}
		/// <summary>
		/// Dodaje uszczegółowienie o typie "Inne"
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return null;
		}
		/// <summary>
		/// Usuwa uszczegółowienie
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
		}
		#endregion
	}
}
