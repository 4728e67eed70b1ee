namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormServiceTypes
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;

	/// <summary>
	/// Wiersz bilansu
	/// </summary>
	public class BilansRow : INotifyPropertyChanged, IBilansRow
	{
		/// <summary>
		/// Report data object this row reads from and writes to. Every amount property goes
		/// straight to it, so the row keeps no copies of its own.
		/// </summary>
		private TKwotyPozycji _data;

		private System.Reflection.PropertyInfo _detailsProperty;

		private string _name;
		private string _description;
		private int _level;
		private bool _hasSumFormula;
		private string _sumFormula;
		private RowType _rowType;
		private IBilansRow _parentRow;
		private List<IBilansRow> _childRows = new List<IBilansRow>();

		/// <summary>
		/// Konstruktor
		/// </summary>
		public BilansRow(TKwotyPozycji data) : this(data, string.Empty, string.Empty) { }

		/// <summary>
		/// Konstruktor
		/// </summary>
		public BilansRow(TKwotyPozycji data, string name) : this(data, name, null) { }

		/// <summary>
		/// Konstruktor
		/// </summary>
		public BilansRow(TKwotyPozycji data, string name, string description)
		{
			this._data = data;
			this.Name = name;
			this.Description = description;

			this.SetRowType(RowType.Main);

			// utworzenie listy właściwości klasy typu KwotyPozycji
			#region Utworzenie listy właściwości klasy typu KwotyPozycji

			Type t = data.GetType();
			// Picks the detail array property: among public properties of type
			// TKwotyPozycjiSprawozdania[], the one whose name has the smallest number, read from
			// its first digit to its last. For "Poz12" and "Poz3", 3 is less than 12, so "Poz3" is
			// chosen. Names without digits sort as 0.
			var details = t.GetProperties()
				.Where(item => item.PropertyType == typeof(TKwotyPozycjiSprawozdania[]))
				.Select(item => new
				{
					Property = item,
					FirstDigitIndex = item.Name.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' })
				})
				.Select(item => new
				{
					Item = item,
					LastDigitIndex = item.FirstDigitIndex >= 0 ?
							item.Property.Name.LastIndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' })
							: -1
				})
				.Select(item => new { Item = item, SortValue = item.Item.FirstDigitIndex >= 0 ? int.Parse(item.Item.Property.Name.Substring(item.Item.FirstDigitIndex, item.LastDigitIndex - item.Item.FirstDigitIndex + 1)) : 0 })
				.OrderBy(item => item.SortValue)
				.Select(item => item.Item.Item.Property).FirstOrDefault();
			// Null when the data type has no such array property. AddDetails then adds nothing and
			// returns null, even though CanHaveDetails is always true.
			this._detailsProperty = details;

			#endregion
		}

		#region IBilansRow Members

		/// <summary>
		/// Czy wiersz pozycji ma wartości?
		/// </summary>
		public bool HasKwoty { get { return true; } }

		/// <summary>
		/// Stan na koniec okresu, poprzedniego roku obrotowego
		/// </summary>
		public decimal KwotaA
		{
			get { return this._data.KwotaA; }
			// The value is written to the report data before listeners are notified, so handlers
			// already read the new amount.
			set { this._data.KwotaA = value; this.RaisePropertyChanged("KwotaA"); }
		}

		/// <summary>
		/// Stan na koniec okresu sprawozdawczego, roku obrotowego.
		/// </summary>
		public decimal KwotaB
		{
			get { return this._data.KwotaB; }
			set { this._data.KwotaB = value; this.RaisePropertyChanged("KwotaB"); }
		}

		/// <summary>
		/// Stan na koniec okresu sprawozdawczego, miesiąca, w trakcie roku obrotowego
		/// </summary>
		public decimal? KwotaB1
		{
			get
			{
				// The Specified flag decides whether KwotaB1 counts as present. A stored value
				// with the flag off reads as null.
				if (this._data.KwotaB1Specified)
					return this._data.KwotaB1;
				else
					return null;
			}
			set
			{
				if (value.HasValue)
				{
					this._data.KwotaB1Specified = true;
					this._data.KwotaB1 = value.Value;
				}
				else
				{
					// Clearing only resets the flag. The old KwotaB1 value stays in the data but
					// is no longer exposed.
					this._data.KwotaB1Specified = false;
				}
				this.RaisePropertyChanged("KwotaB1");
			}
		}

		/// <summary>
		/// Nazwa pozycji
		/// </summary>
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		/// <summary>
		/// Lokalna nazwa (np. romaskie cyfry lub litery)
		/// </summary>
		public string LocalName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Name))
				{
					// Takes the part after the last underscore. For "A_II_1" this gives "1". A
					// name without an underscore is returned whole, and null or empty is returned
					// as is.
					int lastUnderscoreIndex = this.Name.LastIndexOf('_');
					if (lastUnderscoreIndex >= 0)
						return this.Name.Substring(lastUnderscoreIndex + 1);
					else
						return this.Name;
				}
				else
					return this.Name;
			}
			// LocalName is always derived from Name, so assignments are ignored.
			set { }
		}

		/// <summary>
		/// Nazwa pozycji (pole wyświetlane w sprawozdaniu)
		/// </summary>
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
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
		/// Czy pozycja posiada wzór sumowania.
		/// </summary>
		public bool HasSumFormula
		{
			get { return this._hasSumFormula; }
			set { this._hasSumFormula = value; }
		}

		/// <summary>
		/// Wzór sumowania (jeżeli występuje).
		/// </summary>
		public string SumFormula
		{
			get { return this._sumFormula; }
			set { this._sumFormula = value; }
		}

		/// <summary>
		/// Czy pozycja posiada uszczegółowienia.
		/// </summary>
		public bool HasDetails
		{
			get
			{
				// Only children of type Details count. Other child rows do not make this true.
				if (this.ChildRows != null)
					return this.ChildRows.Any(item => item.RowType == RowType.Details);
				else
					return false;
			}
		}

		/// <summary>
		/// Czy dla pozycji można dodać uszczegółowienia.
		/// </summary>
		public bool CanHaveDetails
		{
			get { return true; }
		}

		/// <summary>
		/// Typ wiersza
		/// </summary>
		public RowType RowType
		{
			get { return this._rowType; }
		}

		private void SetRowType(RowType value)
		{
			this._rowType = value;
		}

		/// <summary>
		/// Wiersze podrzędne
		/// </summary>
		public List<IBilansRow> ChildRows
		{
			get { return this._childRows; }
		}

		/// <summary>
		/// Wiersz nadrzędny
		/// </summary>
		public IBilansRow ParentRow
		{
			get { return this._parentRow; }
			set { this._parentRow = value; }
		}

		/// <summary>
		/// Dane
		/// </summary>
		public object DataSource
		{
			get { return this._data; }
		}

		/// <summary>
		///  Dodaje uszczegółowienia do pozycji
		/// </summary>
		public IBilansRow AddDetails()
		{
			TKwotyPozycjiSprawozdania item = new TKwotyPozycjiSprawozdania();
			item.KwotyPozycji = new TKwotyPozycji();
			return this.AddDetails(item);
		}

		/// <summary>
		/// Dodaje uszczegółowienia do pozycji
		/// </summary>
		public IBilansRow AddDetails(object data)
		{
			return this.AddDetails(data as TKwotyPozycjiSprawozdania);
		}

		/// <summary>
		/// Dodaje uszczegółowienia do pozycji
		/// </summary>
		public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
		{
			IBilansRow row = null;

			if (this._detailsProperty != null)
			{
				if (detailsData.KwotyPozycji == null)
					detailsData.KwotyPozycji = new TKwotyPozycji();

				// Only an empty name is filled in. A name already in the data is kept, even though
				// the row's Name below is always parent name + "_nn".
				if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
				{
					string nazwaPozycji = this.Name + "_nn";
					detailsData.NazwaPozycji = nazwaPozycji;
				}

				row = new BilansDetailsRow(detailsData);
				// Detail rows sit one indent level below their parent.
				row.Level = this.Level + 1;
				row.Name = this.Name + "_nn";
				this._childRows.Add(row);
				row.ParentRow = this;

				#region Dodanie uszczegółowienia do kolekcji
				// Arrays have a fixed length, so a grown copy is built and assigned back to the
				// property. Data already in the array, for example when wrapping loaded details,
				// is not appended a second time. Its row is still added to ChildRows.
				TKwotyPozycjiSprawozdania[] details = (TKwotyPozycjiSprawozdania[])this._detailsProperty.GetValue(this._data, null);
				bool beAdded = true;
				if (details != null)
				{
					if (details.Contains(detailsData))
						beAdded = false;
				}
				if (beAdded)
				{
					int len = details != null ? details.Length + 1 : 1;
					Array.Resize<TKwotyPozycjiSprawozdania>(ref details, len);
					details[details.Length - 1] = detailsData;
					this._detailsProperty.SetValue(this._data, details, null);
				}
				#endregion
			}

			return row;
		}

		/// <summary>
		/// Usuwa danę uszczegółowiania
		/// </summary>
		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this._childRows.Remove(wierszUszczegolowienia);
			TKwotyPozycjiSprawozdania[] details = (TKwotyPozycjiSprawozdania[])this._detailsProperty.GetValue(this._data, null);
			// Entries are compared by reference to the removed row's DataSource, so every entry
			// holding that same object is dropped. A new, shorter array is then set on the data.
			details = details.Where(item => item != wierszUszczegolowienia.DataSource).ToArray();
			this._detailsProperty.SetValue(this._data, details, null);
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
