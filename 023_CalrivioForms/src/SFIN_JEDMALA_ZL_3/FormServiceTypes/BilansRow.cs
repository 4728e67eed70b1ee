/*
 * Wraps one TKwotyPozycji record as a balance-sheet row, reading and writing its amounts in place
 * and raising PropertyChanged when they change. The constructor uses reflection to find the
 * record's array property of TKwotyPozycjiSprawozdania items. AddDetails and RemoveDetails keep
 * that array and ChildRows in step, so a detail row exists both in the tree and in the data
 * object. Each detail row gets a Level one higher than this row, this row as ParentRow, and this
 * row's Name plus an underscore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormServiceTypes
{
    public class BilansRow : INotifyPropertyChanged, IBilansRow
    {
        /// <summary>
        /// The wrapped record: every amount property reads and writes it directly, and DataSource
        /// returns this same instance.
        /// </summary>
        private TKwotyPozycji kwotyPozycji;
        /// <summary>
        /// Array property of the record that holds detail items, chosen in the constructor; when
        /// the record type has no such property this is null and AddDetails adds nothing.
        /// </summary>
        private PropertyInfo detailsProperty;
        private string rowName;
        private string rowDescription;
        private Int32 level;
        private bool hasSumFormula;
        private string sumFormula;
        private RowType rowType;
        private IBilansRow parentRow;

        /// <summary>
        /// The one-argument form passes empty strings for name and description, while the
        /// two-argument form below passes a null description.
        /// </summary>
        public BilansRow(TKwotyPozycji data)
            : this(data, string.Empty, string.Empty)
        { }

        public BilansRow(TKwotyPozycji data, string name)
            : this(data, name, null)
        { }


        private List<IBilansRow> childRows = new List<IBilansRow>();


        public BilansRow(TKwotyPozycji data, string name, string description)
        {
            kwotyPozycji = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Main);

            var type = data.GetType();
            var kwotyPozType = typeof(TKwotyPozycjiSprawozdania[]);

            // Properties of type TKwotyPozycjiSprawozdania[]
            detailsProperty = type.GetProperties()
                .Where(p => p.PropertyType == kwotyPozType)
                .Select(p => new
                {
                    Pi = p,
                    NumberIndex = p.Name.IndexOfAny(new[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'})
                })
                .Select(x => new
                {
                    Pi = x.Pi,
                    NumberIndex = x.NumberIndex >= 0 ?
                        x.Pi.Name.LastIndexOfAny(new[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'})
                        : -1,
                    NumberIndex1st = x.NumberIndex
                })
                .Select(x => new
                {
                    Pi = x.Pi,
                    NumberIndex = x.NumberIndex,
                    NumberIndex1st = x.NumberIndex1st,
                    SortBy = x.NumberIndex1st >= 0 ?
                        int.Parse(x.Pi.Name.Substring(x.NumberIndex1st, x.NumberIndex - x.NumberIndex1st + 1))
                        : 0
                })
                .OrderBy(x => x.SortBy)
                .Select(x => x.Pi)
                .FirstOrDefault();
        }



        public bool HasKwoty
        { get { return true; } }

        public decimal KwotaA
        {
            get { return kwotyPozycji.KwotaA; }
            set { kwotyPozycji.KwotaA = value; RaisePropertyChanged("KwotaA"); }
        }

        public decimal KwotaB
        {
            get { return kwotyPozycji.KwotaB; }
            set { kwotyPozycji.KwotaB = value; RaisePropertyChanged("KwotaB"); }
        }

        /// <summary>
        /// Optional amount: while the Specified flag is false the getter returns null, and setting
        /// null only clears the flag, so the old number stays in the record.
        /// </summary>
        public decimal? KwotaB1
        {
            get
            {
                if (kwotyPozycji.KwotaB1Specified)
                    return kwotyPozycji.KwotaB1;
                else
                    return null;
            }
            set
            {
                if (!value.HasValue)
                    kwotyPozycji.KwotaB1Specified = false;
                else
                {
                    kwotyPozycji.KwotaB1Specified = true;
                    kwotyPozycji.KwotaB1 = value.Value;
                }
                RaisePropertyChanged("KwotaB1");
            }
        }

        public string Name
        {
            get { return rowName; }
            set { rowName = value; }
        }

        /// <summary>
        /// The part of Name after its last underscore, so "A_B_C" gives "C"; a detail row's name
        /// ends in an underscore, so it yields an empty string. The setter ignores its value.
        /// </summary>
        public string LocalName
        {
            get
            {
                if (!string.IsNullOrEmpty(Name))
                {
                    var nk = Name.LastIndexOf('_');
                    if (nk < 0)
                        return Name;
                    else
                        return Name.Substring(nk + 1);
                }
                else
                    return Name;
            }
            set
            { }
        }

        public string Description
        {
            get { return rowDescription; }
            set { rowDescription = value; }
        }

        public Int32 Level
        {
            get { return level; }
            set { level = value; }
        }

        public bool HasSumFormula
        {
            get { return hasSumFormula; }
            set { hasSumFormula = value; }
        }

        public string SumFormula
        {
            get { return sumFormula; }
            set { sumFormula = value; }
        }

        /// <summary>
        /// True when any child is a Details row; the list is created with the row, so the null
        /// branch is not reached here.
        /// </summary>
        public bool HasDetails
        { get { return (ChildRows != null) ? ChildRows.Any(r => r.RowType == RowType.Details) : false; } }

        public bool CanHaveDetails
        { get { return true; } }

        public RowType RowType
        {
            get { return rowType; }
        }

        private void SetRowType(RowType rowType)
        {
            this.rowType = rowType;
        }

        public List<IBilansRow> ChildRows
        {
            get { return childRows; }
        }

        public IBilansRow ParentRow
        {
            get { return parentRow; }
            set { parentRow = value; }
        }

        public object DataSource
        {
            get { return kwotyPozycji; }
        }


        /// <summary>
        /// Creates an empty detail item with its own TKwotyPozycji and passes it to the typed
        /// overload, which adds the row and appends the item to the record.
        /// </summary>
        public IBilansRow AddDetails()
        {
            var data = new TKwotyPozycjiSprawozdania();
            data.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(data);
        }

        public IBilansRow AddDetails(object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            BilansDetailsRow result = null;

            if (detailsProperty != null)
            {
                // Adding new details row
                if (detailsData.KwotyPozycji == null)
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                // An unnamed item is named after this row's Name plus an underscore; an item that
                // already has a name keeps it.
                if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
                {
                    var name = Name + "_";
                    detailsData.NazwaPozycji = name;
                }
                result = new BilansDetailsRow(detailsData);
                result.Level = Level + 1;
                result.Name = Name + "_";
                childRows.Add(result);
                result.ParentRow = this;


                // Adding data to xml data class
                var arr = (TKwotyPozycjiSprawozdania[])detailsProperty.GetValue(kwotyPozycji, null);
                // The array is left unchanged when it already holds this item, so wrapping items
                // loaded from the record does not add them twice.
                var addToArr = true;
                if (arr != null && arr.Contains(detailsData))
                    addToArr = false;
                if (addToArr)
                {
                    // Array.Resize builds a new array (one element long when the old one was
                    // null), so it must be written back through the property; a 2-item array
                    // becomes 3 items with the new item last.
                    var len = arr != null ? arr.Length + 1 : 1;
                    Array.Resize(ref arr, len);
                    arr[arr.Length - 1] = detailsData;
                    detailsProperty.SetValue(kwotyPozycji, arr, null);
                }
            }

            return result;
        }

        /// <summary>
        /// Detaches the row, drops it from ChildRows and rewrites the record's array without that
        /// row's data item, keeping the tree and the data matched.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            childRows.Remove(wierszUszczegolowienia);

            var arr = (TKwotyPozycjiSprawozdania[])detailsProperty.GetValue(kwotyPozycji, null);
            arr = arr.Where(v => v != wierszUszczegolowienia.DataSource as TKwotyPozycjiSprawozdania).ToArray();
            detailsProperty.SetValue(kwotyPozycji, arr, null);
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the three amount setters raise this event; Name, Level and the other properties
        /// change silently. The handler is copied first so that the null test and the call use the
        /// same delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
