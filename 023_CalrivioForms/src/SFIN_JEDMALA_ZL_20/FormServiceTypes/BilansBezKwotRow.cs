/*
 * Models a balance-sheet row that has no amounts of its own and serves as a parent for detail
 * rows. The constructor uses reflection to find, on an arbitrary data object, the
 * TKwotyPozycjiSprawozdania[] property with the lowest number in its name, and keeps it as the
 * backing array. AddDetails wraps an item in a BilansDetailsRow, links it as a child and appends
 * the item to that array. RemoveDetails unlinks the row and writes back a filtered copy of the
 * array. Both write the array back through reflection, because the data object keeps its own
 * reference to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;


namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
	public class BilansBezKwotRow : INotifyPropertyChanged, IBilansRow
	{
		public BilansBezKwotRow(object data)
			: this(data, string.Empty, string.Empty)
		{
		}

		public BilansBezKwotRow(object data, string name)
			: this(data, name, null)
		{
		}

		public BilansBezKwotRow(object data, string name, string description)
		{
			this._data = data;
			this.Name = name;
			this.Description = description;
			this.SetRowType(Calrivio.Forms.RowType.Main);

			// GetType means data must not be null. The query reads the run from the first to the
			// last digit of each array property's name and takes the lowest number: Wektor2 and
			// Wektor10 give 2 and 10, so Wektor2 wins. A name with no digits counts as 0, so it
			// sorts ahead of every numbered one.
			var dataType = data.GetType();

			//pierwszy wektor kwotowy
			var pierwszyWektorKwotowy = dataType.GetProperties()
				.Where(x => x.PropertyType == typeof(TKwotyPozycjiSprawozdania[]))
				.Select(x => new { propertyInfo = x, firstDigitIndex = x.Name.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) })
				.Select(x => new { property = x, lastDigitIndex = x.firstDigitIndex >= 0 ? x.propertyInfo.Name.LastIndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) : -1 })
				.Select(x => new { info = x, number = x.property.firstDigitIndex >= 0 ? int.Parse(x.property.propertyInfo.Name.Substring(x.property.firstDigitIndex, x.lastDigitIndex - x.property.firstDigitIndex + 1)) : 0 })
				.OrderBy(x => x.number)
				.Select(x => x.info.property.propertyInfo).FirstOrDefault();

			// Null when the object has no such array property. AddDetails then does nothing and
			// returns null.
			this._dataProperty = pierwszyWektorKwotowy;
		}

		#region IBilansRow Members

		/// <summary>
		/// The amount members below are fixed at zero or null, and their setters discard the value,
		/// so bound editors cannot change this row.
		/// </summary>
		public bool HasKwoty
		{
			get { return false; }
		}

		public decimal KwotaA
		{
			get
			{
				return decimal.Zero;
			}
			set
			{
			}
		}

		public decimal KwotaB
		{
			get
			{
				return decimal.Zero;
			}
			set
			{
			}
		}

		public decimal? KwotaB1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		string name;
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Returns the part after the last underscore, so "Aktywa_A_I" gives "I" and the detail
		/// name "X_it" gives "it". A null or empty name comes back unchanged.
		/// </summary>
		public string LocalName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Name))
				{
					int underscoreIndex = this.Name.LastIndexOf('_');
					if (underscoreIndex < 0)
					{
						return this.Name;
					}
					return this.Name.Substring(underscoreIndex + 1);
				}
				return Name;
			}
			set
			{
			}
		}

		string description;
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		int level;
		public int Level
		{
			get
			{
				return level;
			}
			set
			{
				level = value;
			}
		}

		bool hasSumFormula;
		public bool HasSumFormula
		{
			get
			{
				return hasSumFormula;
			}
			set
			{
				hasSumFormula = value;
			}
		}

		string sumFormula;
		public string SumFormula
		{
			get
			{
				return sumFormula;
			}
			set
			{
				sumFormula = value;
			}
		}

		public bool HasDetails
		{
			get
			{
				if (this.ChildRows != null)
				{
					return this.ChildRows.Any(x => x.RowType == Calrivio.Forms.RowType.Details);
				}
				return false;
			}
		}

		public bool CanHaveDetails { get { return true; } }

		RowType rowType;
		public RowType RowType
		{
			get { return rowType; }
		}

		private void SetRowType(RowType rowType)
		{
			this.rowType = rowType;
		}

		List<IBilansRow> childRows = new List<IBilansRow>();
		public List<IBilansRow> ChildRows
		{
			get { return childRows; }
		}

		IBilansRow parentRow;
		public IBilansRow ParentRow
		{
			get
			{
				return parentRow;
			}
			set
			{
				parentRow = value;
			}
		}

		object _data;
		PropertyInfo _dataProperty;
		public object DataSource { get { return _data; } }

		public IBilansRow AddDetails()
		{
			// Creates an empty item with its amounts object already set, so the detail row's
			// amount getters can read it at once.
			var detailsData = new TKwotyPozycjiSprawozdania();
			detailsData.KwotyPozycji = new TKwotyPozycji();
			return this.AddDetails(detailsData);
		}

		public IBilansRow AddDetails(object data)
		{
			// The as cast turns an object of any other type into null.
			return AddDetails(data as TKwotyPozycjiSprawozdania);
		}

		/// <summary>
		/// Gives an item with no name its parent's Name plus "_it". Builds a detail row one level
		/// deeper and links both directions. It appends the item to the backing array only if it is
		/// not already there, so wrapping items that already sit in the array does not duplicate
		/// them.
		/// </summary>
		public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
		{
			IBilansRow wierszUszczegolowienia = null;

			if (this._dataProperty != null)
			{
				if (detailsData.KwotyPozycji == null)
				{
					detailsData.KwotyPozycji = new TKwotyPozycji();
				}

				//Trzeba ustawić odpowiednie nazwy dla nowo dodawanych wierszy
				if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
				{
					string currRowDescr = this.Name + "_it";
					detailsData.NazwaPozycji = currRowDescr;
				}

				//kopia nowego wiersza
				wierszUszczegolowienia = new BilansDetailsRow(detailsData);
				wierszUszczegolowienia.Level = this.Level + 1;

				wierszUszczegolowienia.Name = this.Name + "_it";
				this.childRows.Add(wierszUszczegolowienia);
				wierszUszczegolowienia.ParentRow = this;

				//Trzeba pobrać kordy z oryginału...
				TKwotyPozycjiSprawozdania[] currentVector = (TKwotyPozycjiSprawozdania[])this._dataProperty.GetValue(this._data, null);

				bool newElement = true;
				// Contains uses the item's default equality, which is by reference unless the type
				// overrides it.
				if (currentVector != null && currentVector.Contains(detailsData))
				{
					newElement = false;
				}

				if (newElement)
				{
					//...dodać najnowszy element...
					int currentLength = currentVector == null ? 1 : currentVector.Length + 1;
					// Array.Resize on a null array creates one of length 1, and on a length-3
					// array creates a new length-4 array with the item stored at index 3. Because
					// Resize always makes a new array, SetValue is needed to make the data object
					// see it.
					Array.Resize(ref currentVector, currentLength);
					currentVector[currentVector.Length - 1] = detailsData;

					//I zakomitować zmiany w oryginale
					this._dataProperty.SetValue(this._data, currentVector, null);
				}
			}

			return wierszUszczegolowienia;
		}

		/// <summary>
		/// Expects the backing property to exist and the array to be non-null. The row is unlinked
		/// before the data is filtered.
		/// </summary>
		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			//Trzeba posprzątać i zaktualizować dane z powrotem

			wierszUszczegolowienia.ParentRow = null;
			this.childRows.Remove(wierszUszczegolowienia);
			TKwotyPozycjiSprawozdania[] currentVector = (TKwotyPozycjiSprawozdania[])this._dataProperty.GetValue(this._data, null);
			// The != test compares an item with an object, so it matches by reference and drops
			// every slot holding that exact instance. ToArray makes a new array, which is then
			// written back.
			currentVector = currentVector.Where(x => x != wierszUszczegolowienia.DataSource).ToArray();
			this._dataProperty.SetValue(this._data, currentVector, null);
		}


		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Copying the delegate first means a handler that unsubscribes between the null check
			// and the call cannot make the call fail.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
