using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormServiceTypes
{
	/// <summary>
	/// Heading row: it shows a name and description but holds no amounts, and its detail sub-items
	/// are written into an array property of the data object found by reflection.
	/// </summary>
	public class BilansBezKwotRow : System.ComponentModel.INotifyPropertyChanged,
	IBilansRow
	{
		private object _dataSource;

		private PropertyInfo _DetalePropertyInfo;

		/// <summary>
		/// Nazwa wiersza
		/// </summary>
		private string _name;

		/// <summary>
		/// Opis wiersza
		/// </summary>
		private string _description;

		/// <summary>
		/// Okresla poziom wiersza
		/// </summary>
		private int _level;

		/// <summary>
		/// Czy wiersz posiada wzor sumy?
		/// </summary>
		private bool _hasSumFormula;

		/// <summary>
		/// Wzor sumy
		/// </summary>
		private string _sumFormula;

		/// <summary>
		/// Rodzaj wiersza
		/// </summary>
		private RowType _rowType;

		/// <summary>
		/// Rodzic wiersza lub null jesli wiersz jest na poziomie globalnym
		/// </summary>
		private IBilansRow _parentRow;

		/// <summary>
		/// Zdarzenie wywolywane podczas zmiany wlasciwosci
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		private List<IBilansRow> _childRows =
			new List<IBilansRow>();


		/// <summary>
		/// wiersz ktory zawiera opis, ale blokuje mozliwosc      zmiany kwoty.
		/// </summary>
		/// <param name="data">Dane</param>
		public BilansBezKwotRow(object data)
			: this(data, string.Empty, string.Empty)
		{

		}
		/// <summary>
		/// wiersz ktory zawiera opis, ale blokuje mozliwosc      zmiany kwoty.
		/// </summary>
		/// <param name="data">Dane</param>
		/// <param name="name">Nazwa wiersza</param>
		public BilansBezKwotRow(object data, string name)
			: this(data, name, null) { }
		/// <summary>
		/// wiersz ktory zawiera opis, ale blokuje mozliwosc      zmiany kwoty.
		/// </summary>
		/// <param name="data">Dane</param>
		/// <param name="name">Nazwa wiersza</param>
		/// <param name="description">Opis wiersza</param>
		public BilansBezKwotRow(object data,
								string name, string description)
		{
			this._dataSource = data;
			this.Name = name;
			this.Description = description;

			this.SetRowType(RowType.Main);


			// Throws NullReferenceException when data is null; every constructor overload routes
			// here.
			System.Type dataType = data.GetType();
			Type variableType = typeof(TKwotyPozycjiSprawozdania[]);

			// Picks the first public property of type TKwotyPozycjiSprawozdania[], ordered by the
			// number formed from the first through last digit in its name, so "Poz2" comes before
			// "Poz10"; names without digits rank as 0. Stays null when the data type has no such
			// property.
			this._DetalePropertyInfo = dataType.GetProperties().
				Where(p => p.PropertyType == variableType).
				Select(pi => new { info = pi, ix = pi.Name.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) }).
				Select(item => new { item = item, ixLast = item.ix >= 0 ? item.info.Name.LastIndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) : -1 }).
				Select(item => new { item = item, val = item.item.ix >= 0 ? Int32.Parse(item.item.info.Name.Substring(item.item.ix, item.ixLast - item.item.ix + 1)) : 0 }).
				OrderBy(item => item.val).
				Select(item => item.item.item.info).
				FirstOrDefault();
		}

		#region IAbstrakcyjnyKwotyOpisRow Members

		/// <summary>
		/// Czy wiersz zawiera kwoty, wartosc false
		/// </summary>
		public bool HasKwoty
		{ get { return false; } }
		/// <summary>
		/// Kwota A
		/// </summary>
		public decimal KwotaA
		{
			// Amount setters on a heading row discard their value, so bindings always read zero or
			// null back.
			get { return Decimal.Zero; }
			set { }
		}

		/// <summary>
		/// Kwota B
		/// </summary>
		public decimal KwotaB
		{
			get { return Decimal.Zero; }
			set { }
		}

		/// <summary>
		/// Kwota B1
		/// </summary>
		public decimal? KwotaB1
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// Okresla Nazwe punktu lub w przypadku wierzchszy transakacji
		///pelny identyfikator ODELEGLY_SKLAD_GLUPOT_34_2
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Okresla wyroznik.
		/// </summary>
		public string LocalName
		{
			get
			{
				if (!string.IsNullOrEmpty(Name))
				{
					// LocalName is the text after the last underscore, e.g. "A_B_3" gives "3"; a
					// name with no underscore is returned whole, and null or empty is returned as
					// is.
					int indexOfUSzczeg = Name.LastIndexOf('_');
					if (indexOfUSzczeg < 0)
					{
						return Name;
					}
					return Name.Substring(indexOfUSzczeg + 1);
				}
				return Name;
			}
			set { }
		}


		/// <summary>
		/// Opis wiersza
		/// </summary>
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}



		/// <summary>
		/// Okresla poziom wiersza
		/// </summary>
		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}



		/// <summary>
		/// Czy wiersz posiada wzor sumy?
		/// </summary>
		public bool HasSumFormula
		{
			get { return _hasSumFormula; }
			set { _hasSumFormula = value; }
		}

		/// <summary>
		/// Wzor sumy
		/// </summary>
		public string SumFormula
		{
			get { return _sumFormula; }
			set { _sumFormula = value; }
		}

		/// <summary>
		/// Czy wiersz ma szczegoly. Wartosc true jezeli wiersz ma "Wiersz szczegoloy" ,
		/// lub wiersze transakcji powiazanych
		/// </summary>
		public bool HasDetails
		{
			get
			{
				if (ChildRows != null)
					return ChildRows.Any(r => r.RowType == RowType.Details);
				return false;
			}
		}
		/// <summary>
		/// Czy wiersz moze miec "Wiersz szczegoly".
		/// </summary>
		public bool CanHaveDetails { get { return true; } }



		/// <summary>
		/// Rodzaj wiersza
		/// </summary>
		public RowType RowType
		{
			get { return _rowType; }
		}

		/// <summary>
		/// Ustawia rodzaj wiersza
		/// </summary>
		/// <param name="rowType">Rodzaj wiersza</param>
		private void SetRowType(RowType rowType)
		{
			_rowType = rowType;
		}
		#endregion

		#region IAbstrakcyjnyKwotyOpisRow Members

		/// <summary>
		/// Zwraca liste "Podrzednych wiersza".
		/// </summary>
		public List<IBilansRow> ChildRows
		{
			get { return _childRows; }
		}

		/// <summary>
		/// Wiersz nadrzedny danego wiersza. Wiersz moze byc null lub moze zawierac
		/// "Wiersz nadrzedny". "Wierszem nadrzednym" moze byc: "Wiersz szczegoly", "Wiersz
		/// transakcji powiazanych" itd.
		/// </summary>
		public IBilansRow ParentRow
		{
			get { return _parentRow; }
			set { _parentRow = value; }
		}

		/// <summary>
		/// Obiekt danych. Metoda Moze zwracac operator ktory zarzadza warstwa
		/// programistyczna obslugi danego wiersza. lub inny obiekt ktory opakowuje dany
		/// obiekt
		/// </summary>
		public object DataSource
		{
			get { return _dataSource; }
		}
		#endregion

		#region IRowEdit Members

		/// <summary>
		/// Dodaje nowy wiersza szczegolow z wartosciami domyslnymi.
		/// </summary>
		public IBilansRow AddDetails()
		{
			var newRowData = new TKwotyPozycjiSprawozdania();
			newRowData.KwotyPozycji = new TKwotyPozycji();
			return this.AddDetails(newRowData);
		}

		/// <summary>
		/// Dodaje nowy wiersza szczegolow na podstawie podanych danych.
		/// </summary>
		/// <param name="data">Dane</param>
		public IBilansRow AddDetails(object data)
		{
			return this.AddDetails(data as TKwotyPozycjiSprawozdania);
		}

		/// <summary>
		/// Dodaje nowy wiersza szczegolow na podstawie podanych danych.
		/// </summary>
		/// <param name="detailsData">Dane</param>
		public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
		{

			IBilansRow bilansSzRow = null;
			// With no matching array property this adds nothing and returns null, so callers must
			// handle a null row.
			if (this._DetalePropertyInfo != null)
			{
				// detailsData is dereferenced without a check, so a failed cast in
				// AddDetails(object) surfaces here as NullReferenceException.
				if (detailsData.KwotyPozycji == null)
					detailsData.KwotyPozycji = new TKwotyPozycji();

				
				if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
				{
					string fullName = this.Name + Calrivio.Common.AppConst.DetailNameSuffix;
					detailsData.NazwaPozycji = fullName;
				}
				bilansSzRow = new BilansDetailsRow(detailsData);
				bilansSzRow.Level = this.Level + 1;
				// Every child gets the same name, the parent name plus the suffix, so siblings are
				// not told apart by Name.
				bilansSzRow.Name = this.Name + Calrivio.Common.AppConst.DetailNameSuffix;
				this._childRows.Add(bilansSzRow);
				// The child row is linked before the data array changes; if reflection throws
				// below, the row stays in ChildRows with no data behind it.
				bilansSzRow.ParentRow = this;

				TKwotyPozycjiSprawozdania[] podpozycje =
					(TKwotyPozycjiSprawozdania[])this._DetalePropertyInfo.GetValue(_dataSource, null);

				bool doInsert = true;
				// Contains compares by Equals, so data already in the array, e.g. when rows are
				// built from loaded data, is not appended a second time.
				if (podpozycje != null && podpozycje.Contains(detailsData))
					doInsert = false;
				//Dodaj pozycje tylko wtedy gdy nie istnieje
				if (doInsert)
				{
					var lgth = podpozycje != null ? (podpozycje.Length + 1) : 1;
					// Array.Resize allocates a new array, so the property must be set again for
					// the data object to see the added item.
					Array.Resize(ref podpozycje, lgth);
					podpozycje[podpozycje.Length - 1] = detailsData;
					this._DetalePropertyInfo.SetValue(_dataSource, podpozycje, null);
				}
			}
			return bilansSzRow;

		}

		/// <summary>
		/// Usuwa z danego wiersza wiersz szczegolu
		/// </summary>
		///<param name="wierszUszczegolowienia">Wiersz uszczegolowienia do usuniecia</param>
		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			// Detaches the row first; Remove on a row that is not a child does nothing, but the
			// data filter still runs.
			wierszUszczegolowienia.ParentRow = null;
			this._childRows.Remove(wierszUszczegolowienia);

			TKwotyPozycjiSprawozdania[] podpozycje =
				(TKwotyPozycjiSprawozdania[])this._DetalePropertyInfo.GetValue(_dataSource, null);
			// Filters by reference against the row's DataSource, removing every occurrence; a null
			// array here throws.
			podpozycje = podpozycje.Where(p => p != wierszUszczegolowienia.DataSource).ToArray();
			this._DetalePropertyInfo.SetValue(_dataSource, podpozycje, null);
		}
		#endregion

		/// <summary>
		/// Wywoluje zdarzenie PropertyChanged
		/// </summary>
		/// <param name="propertyName">Nazwa wlasciwosci</param>
		protected void RaisePropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
}
