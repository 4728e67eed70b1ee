/*
 * Wraps one TKwotyPozycjiSprawozdania detail entry as an editable row of type Details, reading and
 * writing its amounts straight through to the entry's KwotyPozycji object and raising
 * PropertyChanged after each amount change. Rows form a tree: AddDetails creates a nested child
 * row, links ParentRow and ChildRows, and appends the child's data to this entry's Podpozycja
 * array unless it is already there, while RemoveDetails undoes both links and filters the array.
 * Description is the entry's NazwaPozycji, while Name, Level and the sum formula live only on the
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    public class BilansDetailsRow : INotifyPropertyChanged, IBilansRow
    {
		// Przechowuje dane
		TKwotyPozycjiSprawozdania _Data;
		// Nazwa
		string _Name;
		// Poziom zagnieżdżenia wiersza
		int _Level;
		// Znacznik wyliczania wartości wiersza
		bool _HasSumFormula;
		// Znacznik wyliczania wartości wiersza ('A+B+C+D' itp.)
		string _SumFormula;
		// Typ wiersza
		RowType _RowType;
		// Obiekty podrzędne.
		List<IBilansRow> _ChildRows = new List<IBilansRow>();
		// Obiekt nadrzędny.
		IBilansRow _ParentRow;
		
        /// <summary>
        /// Passes data.NazwaPozycji as the description, which the three-argument constructor writes
        /// back into the same field; a null data throws here. Name starts empty, so AddDetails
        /// assigns it afterwards.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data)
            : this(data, string.Empty, data.NazwaPozycji)
        { }
       
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description)
        {
            // _Data needs a non-null KwotyPozycji before any amount property is used; AddDetails
            // ensures that for entries it creates or receives.
            _Data = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Details);
        }             
       
        #region IBilansRow Members
        
        public bool HasKwoty
        {
            get
            {
               
                return true;
            }
        }

        public decimal KwotaA
        {
            get
            {
               
                return _Data.KwotyPozycji.KwotaA;
            }
            set
            {
               
                _Data.KwotyPozycji.KwotaA = value;
                RaisePropertyChanged("KwotaA");
            }
        }

        public decimal KwotaB
        {
            get
            {
               
                return _Data.KwotyPozycji.KwotaB;
            }
            set
            {
               
                _Data.KwotyPozycji.KwotaB = value;
                RaisePropertyChanged("KwotaB");
            }
        }

        public decimal? KwotaB1
        {
            get
            {
               
                // The Specified flag decides whether the stored decimal counts, so an unset
                // optional amount reads as null rather than zero.
                if (_Data.KwotyPozycji.KwotaB1Specified)
                    return _Data.KwotyPozycji.KwotaB1;
                return null;
            }
            set
            {
               
                // Setting null only clears the flag and leaves the old decimal stored but hidden
                // until a new value sets the flag again.
                if (value == null)
                    _Data.KwotyPozycji.KwotaB1Specified = false;
                else
                {
                    _Data.KwotyPozycji.KwotaB1Specified = true;
                    _Data.KwotyPozycji.KwotaB1 = value.Value;
                }
                RaisePropertyChanged("KwotaB1");
            }
        }
               
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public string LocalName
        {
            get
            {
               
                // Returns the part after the last underscore. A child made by AddDetails is named
                // parent Name plus "_", so for "X_" the index is 1 and the result is the empty
                // string.
                if (!string.IsNullOrEmpty(Name))
                {
                    var idx = Name.LastIndexOf('_');
                    if (idx < 0)
                        return Name;
                    return Name.Substring(idx + 1);
                }
                return Name;
            }
            set 
            {
            }
        }
        
        public string Description
        {
            get
            {
                // Not stored on the row: reads and writes the entry's NazwaPozycji, so edits show
                // in the data object.
                return _Data.NazwaPozycji;
            }
            set
            {
                _Data.NazwaPozycji = value;
            }
        }

        public int Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
            }
        }

        public bool HasSumFormula
        {
            get
            {
                return _HasSumFormula;
            }
            set
            {
                _HasSumFormula = value;
            }
        }

        public string SumFormula
        {
            get
            {
                return _SumFormula;
            }
            set
            {
                _SumFormula = value;
            }
        }

        public bool HasDetails
        {
            get
            {
                if (ChildRows != null)
                    return ChildRows.Any(t => t.RowType == RowType.Details);
                return false;
            }
        }


        public bool CanHaveDetails
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region IRowType Members

        public RowType RowType
        {
            get 
            {
                return _RowType; 
            }
        }

        private void SetRowType(RowType type)
        {
            _RowType = type;
        }

        #endregion    
    
        #region IRComplexType Members

        public object DataSource
        {
            get 
            {
                return _Data; 
            }
        }

        public List<IBilansRow> ChildRows
        {
            get 
            { 
                return _ChildRows; 
            }
        }

        public IBilansRow ParentRow
        {
            get
            {
                return _ParentRow;
            }
            set
            {
                _ParentRow = value;
            }
        }
        #endregion
    
        /// <summary>
        /// Dodaje wiersz uszczegółowienia
        /// </summary>
        /// <returns></returns>
        public IBilansRow AddDetails()
        {
            var newData = new TKwotyPozycjiSprawozdania();
            newData.KwotyPozycji = new TKwotyPozycji();
			return AddDetails(newData);
        }

        /// <summary>
        /// Dodaje wiersz uszczegółowienia
        /// </summary>
        /// <param name="data">Opis pozycji typu TKwotaPozycjiSprawozdania</param>
        /// <returns></returns>
        public IBilansRow AddDetails(object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        /// <summary>
        /// Dodaje wiersz uszczegółowienia
        /// </summary>
        /// <param name="data">Opis pozycji typu TKwotaPozycjiSprawozdania</param>
        /// <returns></returns>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            BilansDetailsRow result = null;
            // Creates a missing amounts object so the new row's amount properties work at once. A
            // null argument, including the object overload's as-cast result for another type,
            // throws here.
            if (detailsData.KwotyPozycji == null)
                detailsData.KwotyPozycji = new TKwotyPozycji();
            // An unnamed entry gets the parent Name plus "_", e.g. "P" gives "P_", which the new
            // row then shows as its Description.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                var dataName = Name + "_";
                detailsData.NazwaPozycji = dataName;
            }
            result = new BilansDetailsRow(detailsData);
			// Set after construction because the constructor leaves Level zero and Name empty; the
			// child sits one level deeper.
			result.Level = this.Level + 1;
			result.Name = this.Name + "_";

			ChildRows.Add(result);
			result.ParentRow = this;
			var details = _Data.Podpozycja;
			var needPopulate = true;
			// The entry is appended only if Contains does not already find it, so adding a row for
			// existing data leaves Podpozycja unchanged.
			if (details != null)
				if (details.Contains(detailsData))
					needPopulate = false;
			if (needPopulate)
			{
				var detailsLen = details != null ? details.Length + 1 : 1;
				// Array.Resize makes a new array (length 1 from null), so it must be assigned back
				// to Podpozycja; e.g. 2 entries become 3 and the new one goes at index 2.
				Array.Resize(ref details, detailsLen);
				details[details.Length - 1] = detailsData;
				_Data.Podpozycja = details;
			}
			return result;
		}

        /// <summary>
        /// Usuwa wiersz uszczegółowienia
        /// </summary>
        /// <param name="wierszUszczegolowienia">Opis wiersza</param>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
			wierszUszczegolowienia.ParentRow = null;
			ChildRows.Remove(wierszUszczegolowienia);
			var details = _Data.Podpozycja;
			// Drops every Podpozycja element that != does not tell apart from the removed row's
			// DataSource, then stores the new array.
			details = details.Where(t => t != wierszUszczegolowienia.DataSource).ToArray();
			_Data.Podpozycja = details;
		}
        
        #region INotifyPropertyChanged Members

		PropertyChangedEventHandler _PropertyChanged;

		public event PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free add: reads the delegate, combines, and stores via CompareExchange only if
			// the field still holds what was read, retrying when another thread changed it
			// meanwhile.
			add
			{
				var handler = _PropertyChanged;
				PropertyChangedEventHandler assumedValue;
				do
				{
					assumedValue = handler;
					var newValue = (PropertyChangedEventHandler)Delegate.Combine(assumedValue, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newValue, assumedValue);
				} while ((object)handler != (object)assumedValue);
			}
			// Same compare-and-swap loop as add, using Delegate.Remove.
			remove
			{
				var handler = _PropertyChanged;
				PropertyChangedEventHandler assumedValue;
				do
				{
					assumedValue = handler;
					var newValue = (PropertyChangedEventHandler)Delegate.Remove(assumedValue, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newValue, assumedValue);
				} while ((object)handler != (object)assumedValue);
			}
		}

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on the same delegate even if a
            // handler is removed concurrently.
            var h = _PropertyChanged;
            if (h != null)
                h(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
