/*
 * Represents a balance-sheet row that carries no amounts: its amount properties return fixed
 * values and ignore assignments. The constructor wraps a data object and uses reflection to pick
 * one of its TKwotyPozycjiSprawozdania[] properties as the store for detail data. AddDetails
 * creates a BilansDetailsRow child and appends that child's data to the array. RemoveDetails
 * detaches the child and rebuilds the array without its data. The child list and the data array
 * are kept in step only through these two methods.
 */
namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormServiceTypes
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.ComponentModel;

	public class BilansBezKwotRow : INotifyPropertyChanged, IBilansRow
	{
		private object _dataSource;

		// opcjonalne pole przechowujące dane uszczegóławiające
		private PropertyInfo _detailsDataProperty;

		private string _name;

		private string _description;

		private int _level;

		private bool _hasSumFormula;

		private string _sumFormula;

		private RowType _rowType;

		private IBilansRow _parentRow;

		/// <summary>
		/// Passes empty strings for name and description, while the two-argument overload passes a
		/// null description.
		/// </summary>
		public BilansBezKwotRow(object data) : this(data, string.Empty, string.Empty)
		{
		}

		public BilansBezKwotRow(object data, string name) : this(data, name, null)
		{
		}

		/// <summary>
		/// Created with the instance and never reassigned, so ChildRows is never null.
		/// </summary>
		private List<IBilansRow> _childRows = new List<IBilansRow>();

		public BilansBezKwotRow(object data, string name, string description)
		{
			this._dataSource = data;
			this.Name = name;
			this.Description = description;
			this.SetRowType(RowType.Main);

			// Szukam pola w danych do przechowywania informacji uszczegóławiających,
			// przyjmujemy pole typu TKwotyPozycjiSprawozdania[]; przy kilku takich polach
			// wybieramy to, w którego nazwie liczba zapisana od pierwszej do ostatniej cyfry
			// jest najmniejsza (nazwy bez cyfr mają wartość 0).
			Type t = data.GetType();
			// Example: for array properties P10 and P2, the numbers are 10 and 2, so P2 is chosen;
			// a name with no digits counts as 0 and sorts ahead of both. If the object has no such
			// property, the result is null and detail rows cannot be added.
			this._detailsDataProperty =
				//właściwości:
				t.GetProperties()
				// typu szukanego
				.Where(prop => prop.PropertyType == typeof(TKwotyPozycjiSprawozdania[]))
				// sortując po liczbie z nazwy rosnąco
				.Select(prop => new { Prop = prop, FirstDigitFromLeft = prop.Name.IndexOfAny("0123456789".ToCharArray()) })
				.Select(x => new { PropFirst = x, FirstDigitFromRight = x.FirstDigitFromLeft >= 0 ? x.Prop.Name.LastIndexOfAny("0123456789".ToCharArray()) : -1 })
				.Select(x => new { PropFirstLast = x, First = x.PropFirst.FirstDigitFromLeft >= 0 ? int.Parse(x.PropFirst.Prop.Name.Substring(x.PropFirst.FirstDigitFromLeft, x.FirstDigitFromRight - x.PropFirst.FirstDigitFromLeft+1)) : 0 })
				.OrderBy(x => x.First)
				// i wybierając pierwsze
				.Select(x => x.PropFirstLast.PropFirst.Prop)
				.FirstOrDefault();
		}

		public bool HasKwoty
		{
			// Always false here; KwotaA and KwotaB read as 0, KwotaB1 reads as null, and their
			// setters discard the value.
			get { return false; }
		}

		public decimal KwotaA
		{
			get { return 0; }
			set { }
		}

		public decimal KwotaB
		{
			get { return 0; }
			set { }
		}

		public decimal? KwotaB1
		{
			get { return null; }
			set { }
		}

		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
			}
		}

		public string LocalName
		{
			get
			{
				if (!string.IsNullOrEmpty(Name))
				{
					// Takes the text after the last underscore, e.g. "A_B_C" gives "C"; a name
					// without an underscore is returned whole. The setter has no effect.
					int dIndex = Name.LastIndexOf('_');
					if (dIndex < 0)
						return Name;

					return Name.Substring(dIndex + 1);
				}
				return Name;
			}
			set
			{
			}
		}

		public string Description
		{
			get { return _description; }
			set
			{
				_description = value;
			}
		}

		public int Level
		{
			get { return _level; }
			set
			{
				_level = value;
			}
		}

		public bool HasSumFormula
		{
			get { return _hasSumFormula; }
			set
			{
				_hasSumFormula = value;
			}
		}

		public string SumFormula
		{
			get { return _sumFormula; }
			set
			{
				_sumFormula = value;
			}
		}

		public bool HasDetails
		{
			get
			{
				// True only when at least one child row has RowType.Details.
				if (ChildRows != null) 
					return ChildRows.Any(r=>r.RowType==RowType.Details);
				return false;
			}
		}

		public bool CanHaveDetails
		{
			get { return true; }
		}

		public RowType RowType
		{
			get { return _rowType; }
		}

		private void SetRowType(RowType type)
		{
			this._rowType = type;
		}

		public List<IBilansRow> ChildRows
		{
			get { return _childRows; }
		}

		public IBilansRow ParentRow
		{
			get { return _parentRow; }
			set { _parentRow = value; }
		}

		public object DataSource
		{
			get { return _dataSource; }
		}

		public IBilansRow AddDetails()
		{
			// Supplies fresh detail data whose KwotyPozycji is already created.
			var detailsData = new TKwotyPozycjiSprawozdania();

			detailsData.KwotyPozycji = new TKwotyPozycji();

			return this.AddDetails(detailsData);
		}

		public IBilansRow AddDetails(object data)
		{
			// A data object of any other type becomes null before it is forwarded.
			var simpData = data as TKwotyPozycjiSprawozdania;

			return this.AddDetails(simpData);
		}

		// Tworzy wiersz uszczegóławiający, dodaje go do wierszy podrzędnych
		// i do danych wiersza nadrzędnego.
		public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
		{
			IBilansRow newDetailRow = null;

			// Without a details property nothing is added, and the method returns null.
			if (this._detailsDataProperty != null)
			{
				if (detailsData.KwotyPozycji == null)
				{
					detailsData.KwotyPozycji = new TKwotyPozycji();
				}

				// An existing NazwaPozycji is kept, but the row's Name is always set to the parent
				// name plus "_Szczeg", e.g. "A1" gives "A1_Szczeg".
				if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
				{
					string nazwa = this.Name + "_Szczeg";
					detailsData.NazwaPozycji = nazwa;
				}
				newDetailRow = new BilansDetailsRow(detailsData);
				newDetailRow.Level = this.Level + 1;
				newDetailRow.Name = this.Name + "_Szczeg";

				this._childRows.Add(newDetailRow);
				newDetailRow.ParentRow = this;

				// The array is read from the parent's data each time, so other changes made to it
				// are picked up.
				var tab = (TKwotyPozycjiSprawozdania[])this._detailsDataProperty.GetValue(this._dataSource, null);

				// Jeżeli wiersza nie ma w danych, to dodajemy go do zbioru danych wiersza nadrzędnego...
				if (!(tab != null && tab.Contains(detailsData)))
				{
					// ...trzeba "dorobić" wiersz w danych...
					int newSize = (tab != null) ? (tab.Length + 1) : 1;
					// Array.Resize makes a new array, so it must be written back through the
					// property. For example, length 2 becomes 3 and the new data goes to index 2.
					// Data already in the array is not added a second time.
					Array.Resize(ref tab, newSize);
					tab[tab.Length - 1] = detailsData;
					this._detailsDataProperty.SetValue(this._dataSource, tab, null);
				}
			}
			return newDetailRow;
		}

		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this._childRows.Remove(wierszUszczegolowienia);

			var tab = (TKwotyPozycjiSprawozdania[])this._detailsDataProperty.GetValue(this._dataSource, null);
			// Builds a new array that leaves out the removed row's data object, then stores it
			// back on the parent data.
			tab = tab.Where(d => d != (TKwotyPozycjiSprawozdania)wierszUszczegolowienia.DataSource).ToArray();
			this._detailsDataProperty.SetValue(this._dataSource, tab, null);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
