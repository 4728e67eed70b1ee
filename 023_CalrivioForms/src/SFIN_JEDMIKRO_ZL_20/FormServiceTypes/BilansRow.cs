/*
 * Represents a main row backed by a TKwotyPozycji object, passing its amounts through and raising
 * PropertyChanged after each amount change. The constructor uses reflection to find the data
 * type's TKwotyPozycjiSprawozdania[] property that holds detail entries; AddDetails then creates
 * BilansDetailsRow children, links them through ChildRows and ParentRow, and appends their data to
 * that array, while RemoveDetails reverses both. Name, Description, Level and the sum formula are
 * kept only on the row, not in the data object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    public class BilansRow : INotifyPropertyChanged, IBilansRow
    {
        private TKwotyPozycji _wierszKwot;
        /// <summary>
        /// Reflected array property holding the detail entries; null when the data type has none,
        /// and then AddDetails creates nothing.
        /// </summary>
        private PropertyInfo _wierszUszczegolowienia;

        private string _name;
        private string _description;
        private int _level;
        private bool _hasSumFormula;
        private string _sumFormula;
        private RowType _rowType;

        private List<IBilansRow> _childRows = new List<IBilansRow>();
        private IBilansRow _parentRow;

        public event PropertyChangedEventHandler PropertyChanged;

        public BilansRow(TKwotyPozycji data) : this (data, String.Empty, String.Empty) { }

        public BilansRow(TKwotyPozycji data, String name) : this (data, name, null) { }

        public BilansRow(TKwotyPozycji data, String name, String description)
        {
            _wierszKwot = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Main);
            Type wierszKwotType = data.GetType();
            Type wierszUszczegolowienType = typeof(TKwotyPozycjiSprawozdania[]);
            // Among properties of exact type TKwotyPozycjiSprawozdania[], picks the one whose
            // number, parsed from its first to its last digit, is smallest; names without digits
            // count as 0. Example: Pozycja2 and Pozycja10 give 2 and 10, so Pozycja2 wins. OrderBy
            // is stable, so ties keep the order GetProperties returned.
            _wierszUszczegolowienia = wierszKwotType.GetProperties()
                .Where(p => p.PropertyType == wierszUszczegolowienType)
                .Select(p => new { p, indexA = p.Name.IndexOfAny("0123456789".ToCharArray()) })
                .Select(x => new { x.p, x.indexA, indexB = x.indexA >= 0 ? x.p.Name.LastIndexOfAny("0123456789".ToCharArray()) : -1 })
                .Select(x => new { x.p, x.indexA, x.indexB, indexC = x.indexA >= 0 ? int.Parse(x.p.Name.Substring(x.indexA, x.indexB - x.indexA + 1)) : 0 })
                .OrderBy(x => x.indexC).Select(x => x.p)
                .FirstOrDefault();
        }

        public Boolean HasKwoty { get { return true; } }
        public decimal KwotaA { get { return this._wierszKwot.KwotaA; } set { this._wierszKwot.KwotaA = value; RaisePropertyChanged("KwotaA"); } }
        public decimal KwotaB { get { return this._wierszKwot.KwotaB; } set { this._wierszKwot.KwotaB = value; RaisePropertyChanged("KwotaB"); } }

        public Nullable<decimal> KwotaB1
        {
            // Null when the Specified flag is unset, so an absent optional amount differs from
            // zero.
            get { return this._wierszKwot.KwotaB1Specified ? this._wierszKwot.KwotaB1 : (Nullable<decimal>)null; }
            set
            {
                // Clearing only resets the flag; the previous decimal stays stored but hidden.
                if (!value.HasValue)
                {
                    this._wierszKwot.KwotaB1Specified = false;
                }
                else
                {
                    this._wierszKwot.KwotaB1Specified = true;
                    this._wierszKwot.KwotaB1 = value.Value;
                }
                RaisePropertyChanged("KwotaB1");
            }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String LocalName
        {
            get
            {
                // For Name "A_1_UZPSZCZ" the last underscore is at index 3, giving "UZPSZCZ";
                // names without an underscore, null or empty are returned unchanged.
                if (!String.IsNullOrEmpty(Name))
                {
                    int lastDot = Name.LastIndexOf('_');
                    if (lastDot < 0)
                        return Name;
                    else
                        return Name.Substring(lastDot + 1);
                }
                else
                    return Name;
            }

            // don't allow to change the name via this
            set {}
        }

        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public Boolean HasSumFormula
        {
            get { return _hasSumFormula; }
            set { _hasSumFormula = value; }
        }

        public String SumFormula
        {
            get { return _sumFormula; }
            set { _sumFormula = value;}
        }

        /// <summary>
        /// Only children of type Details make this true.
        /// </summary>
        public Boolean HasDetails { get { return ChildRows != null && ChildRows.Any(x => x.RowType == RowType.Details); } }
        public Boolean CanHaveDetails { get { return true; } }
        public RowType RowType { get { return _rowType; } }
        private void SetRowType(RowType value) { this._rowType = value; }

        public List<IBilansRow> ChildRows
        {
            get { return _childRows; }
        }

        public IBilansRow ParentRow
        {
            get { return _parentRow; }
            set { _parentRow = value; }
        }

        public Object DataSource
        {
            get { return _wierszKwot; }
        }
        
        protected void RaisePropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public IBilansRow AddDetails()
        {
            TKwotyPozycjiSprawozdania data = new TKwotyPozycjiSprawozdania();
            data.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(data);
        }

        public IBilansRow AddDetails(Object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow wierszUszczegolowienia = null;
            // Without a detail array property, nothing is added and null is returned.
            if (_wierszUszczegolowienia != null)
            {
                // Gives the entry an amounts object so the new row can use it; a null argument,
                // also from the object overload's as-cast on another type, throws here.
                if (detailsData.KwotyPozycji == null)
                {
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                }
                // An unnamed entry gets this row's Name plus the fixed suffix, which the child
                // then shows as its Description; the child's Name gets the same text.
                if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
                {
                    String detailsName = Name + "_UZPSZCZ";
                    detailsData.NazwaPozycji = detailsName;
                }

                wierszUszczegolowienia = new BilansDetailsRow(detailsData);
                // Set after construction, since the details row constructor leaves Level zero and
                // Name empty.
                wierszUszczegolowienia.Level = this.Level + 1;
                wierszUszczegolowienia.Name = Name + "_UZPSZCZ";
                _childRows.Add(wierszUszczegolowienia);
                wierszUszczegolowienia.ParentRow = this;
                TKwotyPozycjiSprawozdania[] array = _wierszUszczegolowienia.GetValue(_wierszKwot, null) as TKwotyPozycjiSprawozdania[];
                bool addUszczegolowienie = true;
                // Data already in the array is not appended again, so adding a row for existing
                // data leaves the array unchanged.
                if (array != null && array.Contains(detailsData))
                    addUszczegolowienie = false;
                if (addUszczegolowienie)
                {
                    int length = array == null ? 1 : array.Length + 1;
                    // Resize returns a new array (length 1 from null), so it is written back
                    // through the reflected property; e.g. 3 entries become 4 with the new one at
                    // index 3.
                    Array.Resize<TKwotyPozycjiSprawozdania>(ref array, length);
                    array[array.Length - 1] = detailsData;
                    _wierszUszczegolowienia.SetValue(_wierszKwot, array, null);
                }
            }
            return wierszUszczegolowienia;
        }

        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            _childRows.Remove(wierszUszczegolowienia);
            TKwotyPozycjiSprawozdania[] array = _wierszUszczegolowienia.GetValue(_wierszKwot, null) as TKwotyPozycjiSprawozdania[];
            // The as-cast binds before !=, so a DataSource of another type compares as null;
            // matching entries are dropped and the shorter array is stored back.
            array = array.Where(x => x != wierszUszczegolowienia.DataSource as TKwotyPozycjiSprawozdania).ToArray();
            _wierszUszczegolowienia.SetValue(_wierszKwot, array, null);
        }
    }
}
