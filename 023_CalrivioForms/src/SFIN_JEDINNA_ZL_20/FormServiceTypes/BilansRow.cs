/*
 * Wraps one TKwotyPozycji record as a row of an editable tree. The amount properties read and
 * write straight through to the record, and KwotaA, KwotaB and KwotaB1 raise PropertyChanged when
 * set. The constructor uses reflection once to find the record's array of detail records.
 * AddDetails and RemoveDetails then keep that array and the ChildRows list in step, creating
 * BilansDetailsRow children one level deeper with this row as their parent. A row whose record
 * type has no such array property cannot take details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
	public class BilansRow : INotifyPropertyChanged, IBilansRow
	{
		private TKwotyPozycji data;
		/// <summary>
		/// Array property on the record's type that holds this row's detail records. It is null
		/// when the type has no TKwotyPozycjiSprawozdania[] property, and then AddDetails builds
		/// nothing and returns null.
		/// </summary>
		private PropertyInfo detailsProperty;
		private string name;
		private string description;
		private int level;
		private bool hasSumFormula;
		private string sumFormula;
		private RowType rowType;
		private IBilansRow parentRow;

		public BilansRow(TKwotyPozycji data)
			: this(data, string.Empty, string.Empty)
		{
			
		}

		public BilansRow(TKwotyPozycji data, string name)
			: this(data, name, null)
		{ 
		}

		private List<IBilansRow> childRows = new List<IBilansRow>();
		public BilansRow(TKwotyPozycji data, string name, string description)
		{
			this.data = data;
			this.Name = name;
			this.Description = description;
			this.RowType = RowType.Main;

            Type dataType = data.GetType();

            // Picks, among properties typed TKwotyPozycjiSprawozdania[], the one whose name holds
            // the lowest number, read from the first digit to the last digit in the name; a name
            // with no digits counts as 0. For example, names ending in 3 and 12 give 3 and 12, so
            // the first is chosen. OrderBy is stable, so ties keep the order GetProperties
            // returned.
            this.detailsProperty = dataType.GetProperties()
                .Where(p => p.PropertyType == typeof(TKwotyPozycjiSprawozdania[]))
                .Select(p => new { Property = p, NameIndexStartPosition = p.Name.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) })
                .Select(t => new
                {
                    Property = t.Property,
                    NameIndexStartPosition = t.Property.Name.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }),
                    NameIndexEndPosition = t.NameIndexStartPosition >= 0 ? t.Property.Name.LastIndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) : -1
                })
                .Select(t => new
                {
                    Property = t.Property,
                    NameIndexStartPosition = t.NameIndexStartPosition,
                    NameIndexEndPosition = t.NameIndexEndPosition,
                    NameIndex = t.NameIndexStartPosition >= 0 ? Int32.Parse(t.Property.Name.Substring(t.NameIndexStartPosition, t.NameIndexEndPosition - t.NameIndexStartPosition + 1)) : 0
                })
                .OrderBy(det => det.NameIndex)
                .Select(det => det.Property).FirstOrDefault();
		}



		public bool HasKwoty
		{
			get { return true; }
		}


		public decimal KwotaA
		{
			get
			{
				return this.data.KwotaA;
			}
			set
			{
				this.data.KwotaA = value;
                RaisePropertyChanged("KwotaA");
			}
		}

		public decimal KwotaB
		{
			get
			{
				return this.data.KwotaB;
			}
			set
			{
				this.data.KwotaB = value;
                RaisePropertyChanged("KwotaB");
			}
		}

		public decimal? KwotaB1
		{
			get
			{
				// The Specified flag decides whether KwotaB1 is present; when the flag is false
				// the stored number is ignored and null is returned.
				if (this.data.KwotaB1Specified)
					return this.data.KwotaB1;
				return null;
			}
			set
			{
				// Setting null only drops the flag and leaves the old number in the record, so
				// later reads give null until a value is set again.
				if (value == null)
					this.data.KwotaB1Specified = false;
				else
				{
					this.data.KwotaB1Specified = true;
					this.data.KwotaB1 = value.Value;
				}
                RaisePropertyChanged("KwotaB1");
			}
		}


		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string LocalName
		{
            get
            {
                // Returns the text after the last underscore, so "A_B_C" gives "C". A name with no
                // underscore, or a null or empty name, comes back unchanged.
                if (!String.IsNullOrEmpty(Name))
                {
                    var dotPosition = Name.LastIndexOf('_');
                    if (dotPosition < 0)
                        return Name;
                    return Name.Substring(dotPosition + 1);
                }
                return Name;
            }
            // Writes are ignored; the getter derives the value from Name every time.
            set
            {
                
            }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public int Level
		{
			get { return this.level; }
			set { this.level = value; }
		}

		public bool HasSumFormula
		{
			get { return this.hasSumFormula; }
			set { this.hasSumFormula = value; }
		}

		public string SumFormula
		{
			get { return this.sumFormula; }
			set { this.sumFormula = value; }
		}



		public bool HasDetails
		{
			get
			{
				// Only children marked RowType.Details count, so a row whose children are all Main
				// reports false.
				if (this.ChildRows != null)
					return this.ChildRows.Any(row => row.RowType == RowType.Details);
				return false;
			}
		}

		public bool CanHaveDetails
		{
			get { return true; }
		}

		public RowType RowType
		{
			get { return this.rowType; }
			private set { this.rowType = value; }
		}

		public List<IBilansRow> ChildRows
		{
			get
			{
				return childRows;
			}
		}

		public IBilansRow ParentRow
		{
			get
			{
				return this.parentRow;
			}
			set
			{
				this.parentRow = value;
			}
		}

		public object DataSource
		{
			get { return this.data;}
		}


		/// <summary>
		/// Starts a fresh detail record with its own empty amounts object and hands it to the typed
		/// overload.
		/// </summary>
		public IBilansRow AddDetails()
		{
			TKwotyPozycjiSprawozdania newData = new TKwotyPozycjiSprawozdania();
			newData.KwotyPozycji = new TKwotyPozycji();

			return AddDetails(newData);
		}

		public IBilansRow AddDetails(object data)
		{
			// The as cast turns an argument of any other type into null before it reaches the
			// typed overload.
			return AddDetails(data as TKwotyPozycjiSprawozdania);
		}

		public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
		{
			IBilansRow daneWiersza = null;

			// Without a details array property the method skips every step and returns null.
			if (this.detailsProperty != null)
			{
				// Fills in a missing amounts object and a missing name before wrapping the record;
				// the default name is this row's Name plus "_DET".
				if (detailsData.KwotyPozycji == null)
				{ 
					detailsData.KwotyPozycji = new TKwotyPozycji();
				}

				if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
				{
					string s = this.Name + "_DET";
					detailsData.NazwaPozycji = s;
				}

				// The child sits one level below this row and is linked both ways: through this
				// row's ChildRows and through its own ParentRow.
				daneWiersza = new BilansDetailsRow(detailsData);
				daneWiersza.Level = this.Level + 1;
				daneWiersza.Name = this.Name + "_DET";
				this.ChildRows.Add(daneWiersza);
				daneWiersza.ParentRow = this;

				// The record is appended only when the array does not already contain it, so
				// passing a record taken from the array builds a row without storing it twice.
				// Array.Resize on a null array makes a one-element array; otherwise a length of 2
				// grows to 3 and the record goes at index 2. The result is written back because
				// Resize replaces the array reference.
				TKwotyPozycjiSprawozdania[] childData = (TKwotyPozycjiSprawozdania[])this.detailsProperty.GetValue(this.data, null);
				bool dodaj = true;
				if (childData != null)
				{ 
					if(childData.Contains(detailsData))
						dodaj = false;
				}
				if (dodaj)
				{
					int arraySize = childData != null ? childData.Length + 1 : 1;
					Array.Resize(ref childData, arraySize);
					childData[childData.Length - 1] = detailsData;
					this.detailsProperty.SetValue(this.data, childData, null);
				}
			}
			return daneWiersza;
		}


		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			// Unlinks the child both ways, then rewrites the array without the entry that is the
			// same object as the child's DataSource. Because one side of != is typed object, it
			// compares references.
			wierszUszczegolowienia.ParentRow = null;
			this.ChildRows.Remove(wierszUszczegolowienia);

			TKwotyPozycjiSprawozdania[] childData = (TKwotyPozycjiSprawozdania[])this.detailsProperty.GetValue(this.data, null);
			childData = childData.Where(data => data != wierszUszczegolowienia.DataSource).ToArray();
			this.detailsProperty.SetValue(this.data, childData, null);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Copying the handler to a local keeps a handler removed on another thread, between
			// the null check and the call, from causing a null reference.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
