namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormServiceTypes
{
	using System.Collections.Generic;

	/// <summary>
	/// Wiersz informacji dodatkowej z kwotą
	/// </summary>
	public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
	{
		#region Members
		/// <summary>
		/// Report data object this row reads from and writes to. Only RB and the optional RP are
		/// used.
		/// </summary>
		private TKwotaOkres _data;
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
		/// Stays empty, because every detail-adding method of this class returns null.
		/// </summary>
		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
		private IInformacjaDodatkowaRow _parentRow;
		#endregion

		#region Constructors
		/// <summary>
		/// Main row without detail rows. Only KwotaRBA and KwotaRPA take values, and the
		/// CanHaveValue flags set below state this to callers.
		/// </summary>
		public InformacjaDodatkowaKwotaRow(TKwotaOkres data) : this(data, string.Empty, string.Empty) { }
		public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name) : this(data, name, null) { }
		public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description)
		{
			this._data = data;
			this.Name = name;
			this.Description = description;

			this.SetRowType(RowType.Main);
			this.SetCanHaveDetails(false);

			this.SetKwotaRBBCanHaveValue(false);
			this.SetKwotaRBCCanHaveValue(false);
			this.SetKwotaRPACanHaveValue(true);
			this.SetKwotaRPBCanHaveValue(false);
			this.SetKwotaRPCCanHaveValue(false);
		}
		#endregion

		#region IInformacjaDodatkowaRow Members
		#region Wybrane dane pliku komunikatu wynikającego z formularza
		/// <summary>
		/// RB is always present in the data, so this amount is never null.
		/// </summary>
		public decimal KwotaRBA
		{
			get { return this._data.RB; }
			set { this._data.RB = value; }
		}
		/// <summary>
		/// RBB, RBC, RPB and RPC always read as null and ignore writes, in line with their
		/// CanHaveValue flags being false.
		/// </summary>
		public decimal? KwotaRBB { get { return null; } set { } }
		public decimal? KwotaRBC { get { return null; } set { } }
		public decimal? KwotaRPA
		{
			get
			{
				// RP is optional: RPSpecified decides whether it is present, and when absent the
				// getter returns null.
				if (this._data.RPSpecified)
					return this._data.RP;
				else
					return null;
			}
			set
			{
				if (value.HasValue)
				{
					this._data.RPSpecified = true;
					this._data.RP = value.Value;
				}
				else
				{
					// Clearing only resets the flag. The old RP value stays in the data but is no
					// longer exposed.
					this._data.RPSpecified = false;
				}
			}
		}
		public decimal? KwotaRPB { get { return null; } set { } }
		public decimal? KwotaRPC { get { return null; } set { } }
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
			// Legal-basis fields are always null for this row type, and assignments are ignored.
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
			// Always null, matching CanHaveDetails being false.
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
