using System;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Wiersz szczegolowy
	/// </summary>
	public class BilansDetailsRow : System.ComponentModel.INotifyPropertyChanged,
	IBilansRow
	{
		/// <summary>
		/// Detail row: its amounts and description live directly in the wrapped
		/// TKwotyPozycjiSprawozdania, and its own sub-items go into that object's Podpozycja array.
		/// </summary>
		private TKwotyPozycjiSprawozdania _dataSource;

		/// <summary>
		/// Nazwa wiersza
		/// </summary>
		private string _name;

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

		private System.Collections.Generic.List<IBilansRow> _childRows =
			new System.Collections.Generic.List<IBilansRow>();


		/// <summary>
		/// wiersz szczegolu
		/// </summary>
		/// <param name="data">Dane</param>
		public BilansDetailsRow(TKwotyPozycjiSprawozdania data)
			: this(data, string.Empty, data.NazwaPozycji) { }

		/// <summary>
		/// wiersz szczegolu
		/// </summary>
		/// <param name="data">Dane</param>
		/// <param name="name">Nazwa wiersza</param>
		/// <param name="description">Opis wiersza</param>
		public BilansDetailsRow(TKwotyPozycjiSprawozdania data,
								string name, string description)
		{
			this._dataSource = data;
			this.Name = name;
			this.Description = description;

			this.SetRowType(RowType.Details);

		}

		#region IAbstrakcyjnyKwotyOpisRow Members

		/// <summary>
		/// Czy wiersz zawiera kwoty, wartosc true
		/// </summary>
		public bool HasKwoty
		{ get { return true; } }
		/// <summary>
		/// Kwota A
		/// </summary>
		public decimal KwotaA
		{
			// Assumes KwotyPozycji is non-null; AddDetails fills it in, but rows built directly
			// from data need it set beforehand.
			get { return _dataSource.KwotyPozycji.KwotaA; }
			set
			{
				_dataSource.KwotyPozycji.KwotaA = value;
				RaisePropertyChanged(Calrivio.Common.AppConst.KwotaAProperty);
			}
		}

		/// <summary>
		/// Kwota B
		/// </summary>
		public decimal KwotaB
		{
			get { return _dataSource.KwotyPozycji.KwotaB; }
			set
			{
				_dataSource.KwotyPozycji.KwotaB = value;
				RaisePropertyChanged(Calrivio.Common.AppConst.KwotaBProperty);
			}
		}

		/// <summary>
		/// Kwota B1
		/// </summary>
		public decimal? KwotaB1
		{
			get
			{
				// The Specified flag decides whether the value is serialized; when it is false the
				// getter returns null even if KwotaB1 holds a number.
				if (_dataSource.KwotyPozycji.KwotaB1Specified)
					return _dataSource.KwotyPozycji.KwotaB1;
				return null;
			}

			set
			{
				// Setting null only clears the flag and leaves the stored KwotaB1 untouched.
				if (!value.HasValue)
					_dataSource.KwotyPozycji.KwotaB1Specified = false;
				else
				{
					_dataSource.KwotyPozycji.KwotaB1Specified = true;
					_dataSource.KwotyPozycji.KwotaB1 = value.Value;
				}
				RaisePropertyChanged(Calrivio.Common.AppConst.KwotaB1Property);
			}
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
			// Description reads and writes NazwaPozycji, so renaming the row changes the form
			// data.
			get { return _dataSource.NazwaPozycji; }
			set { _dataSource.NazwaPozycji = value; }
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
		/// Obiekt danych. Metoda Moze zwracac operator ktory zarzadza warstwa
		/// programistyczna obslugi danego wiersza. lub inny obiekt ktory opakowuje dany
		/// obiekt
		/// </summary>
		public object DataSource
		{
			get { return _dataSource; }
		}

		/// <summary>
		/// Zwraca liste "Podrzednych wiersza".
		/// </summary>
		public System.Collections.Generic.List<IBilansRow> ChildRows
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
		#endregion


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
			// Missing amounts are created so the amount getters on the new row do not fail.
			if (detailsData.KwotyPozycji == null)
				detailsData.KwotyPozycji = new TKwotyPozycji();

			// A blank position name defaults to the parent's name plus the suffix; a name already
			// given is kept.
			if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				string fullName = this.Name + Calrivio.Common.AppConst.DetailNameSuffix;
				detailsData.NazwaPozycji = fullName;
			}
			IBilansRow bilansSzRow = new BilansDetailsRow(detailsData);
			bilansSzRow.Level = this.Level + 1;
			// Name is set after construction because the one-argument constructor leaves it empty.
			bilansSzRow.Name = this.Name + Calrivio.Common.AppConst.DetailNameSuffix;
			this._childRows.Add(bilansSzRow);
			bilansSzRow.ParentRow = this;

			TKwotyPozycjiSprawozdania[] podpozycje =
				this._dataSource.Podpozycja;

			bool doInsert = true;
			// Skips appending when the same data is already present, so wrapping existing
			// sub-items does not duplicate them.
			if (podpozycje != null && podpozycje.Contains(detailsData))
				doInsert = false;
			//Dodaj pozycje tylko wtedy gdy nie istnieje
			if (doInsert)
			{
				var lgth = podpozycje != null ? (podpozycje.Length + 1) : 1;
				// A new array is produced, so it is assigned back to Podpozycja; a null array
				// grows to length 1.
				Array.Resize(ref podpozycje, lgth);
				podpozycje[podpozycje.Length - 1] = detailsData;
				this._dataSource.Podpozycja = podpozycje;
			}
			return bilansSzRow;
		}
		/// <summary>
		/// Usuwa z danego wiersza wiersz szczegolu
		/// </summary>
		///<param name="wierszUszczegolowienia">Wiersz uszczegolowienia do usuniecia</param>
		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this._childRows.Remove(wierszUszczegolowienia);

			TKwotyPozycjiSprawozdania[] podpozycje = this._dataSource.Podpozycja;
			// Matches by reference against the removed row's DataSource; a null Podpozycja throws
			// here.
			podpozycje = podpozycje.Where(p => p != wierszUszczegolowienia.DataSource).ToArray();
			this._dataSource.Podpozycja = podpozycje;
		}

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
