/*
 * Wraps one TKwotyPozycji item as an editable row in a tree of IBilansRow objects. Amount reads
 * and writes go straight to the wrapped object, and the three amount setters raise
 * PropertyChanged. The constructor uses reflection to find the TKwotyPozycjiSprawozdania[]
 * property that holds detail entries. AddDetails and RemoveDetails then keep that array and the
 * ChildRows list in step, and link each detail row back through ParentRow. Name, level and formula
 * values are kept only in this wrapper, though Name also seeds the default name of each new detail
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
    public class BilansRow : INotifyPropertyChanged, IBilansRow
    {
        /// <summary>
        /// Wrapped data object; every amount property reads and writes it directly, and DataSource
        /// returns it.
        /// </summary>
        private TKwotyPozycji kwotyPozycji = null!;

        /// <summary>
        /// Array property of the wrapped data that stores detail entries; it stays null when the
        /// data type has no such property, and then AddDetails adds nothing.
        /// </summary>
        private PropertyInfo? detailsProperty;

        public BilansRow(TKwotyPozycji data) : this(data, string.Empty, string.Empty)
        {
        }

        public BilansRow(TKwotyPozycji data, string name) : this(data, name, null)
        {
        }

        private List<IBilansRow> childRows = new List<IBilansRow>();

        public BilansRow(TKwotyPozycji data, string name, string? description)
        {
            this.kwotyPozycji = data;
            Name = name;
            Description = description;

            // Rows of this class are always Main; only the constructor sets the type.
            this.SetRowType(RowType.Main);

            Type type = data.GetType();

            
            // Picks the detail-array property. Each candidate's name is cut from its first digit
            // to its last digit and parsed as a number, or 0 when it has no digit, and the lowest
            // number wins. For example, properties named X2 and X10 give 2 and 10, so X2 is
            // chosen, while a name without digits sorts ahead of both.
            this.detailsProperty = type.GetProperties()
                .Where(p => p.PropertyType == typeof(TKwotyPozycjiSprawozdania[]))
                .Select(p => new { Property = p, Index = p.Name.IndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) })
                .Select(p => new { IndexOfNumber = p, LastIndex = p.Index >= 0 ? p.Property.Name.LastIndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) : -1 })
                .Select(p => new { RowIndex = p, RowNumber = p.IndexOfNumber.Index >= 0 ? int.Parse(p.IndexOfNumber.Property.Name.Substring(p.IndexOfNumber.Index, p.LastIndex - p.IndexOfNumber.Index + 1)) : 0 })
                .OrderBy(p => p.RowNumber)
                .Select(p => p.RowIndex.IndexOfNumber.Property)
                .FirstOrDefault();
        }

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
                return this.kwotyPozycji.KwotaA;
            }
            set
            {
                this.kwotyPozycji.KwotaA = value;
                // Only the amount setters raise PropertyChanged; Name, Level and the other wrapper
                // fields change without notice.
                this.RaisePropertyChanged("KwotaA");
            }
        }

        public decimal KwotaB
        {
            get
            {
                return this.kwotyPozycji.KwotaB;
            }
            set
            {
                this.kwotyPozycji.KwotaB = value;
                this.RaisePropertyChanged("KwotaB");
            }
        }

        public decimal? KwotaB1
        {
            get
            {
                // KwotaB1 counts as present only while its Specified flag is set, so an unset
                // value reads as null whatever number is stored.
                if (this.kwotyPozycji.KwotaB1Specified)
                {
                    return this.kwotyPozycji.KwotaB1;
                }
                return null;
            }
            set
            {
                if (value == null)
                {
                    // Clearing drops only the flag; the last stored number stays in KwotaB1 but
                    // reads as null.
                    this.kwotyPozycji.KwotaB1Specified = false;
                }
                else
                {
                    this.kwotyPozycji.KwotaB1Specified = true;
                    this.kwotyPozycji.KwotaB1 = (decimal)value;
                }
                this.RaisePropertyChanged("KwotaB1");
            }
        }

        private string? name;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string? LocalName
        {
            get
            {
                // Returns the text after the last underscore, so "A_B_III" gives "III". A name
                // without underscores is returned whole, and a null or empty name passes through
                // unchanged.
                if (!string.IsNullOrEmpty(Name))
                {
                    int separatorIndex = Name.LastIndexOf('_');
                    if (separatorIndex < 0)
                    {
                        return Name;
                    }
                    return Name.Substring(separatorIndex + 1);
                }
                return Name;
            }
            // Writes are ignored; the value is always derived from Name.
            set { }
        }

        private string? description;

        public string? Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        private int level;

        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }

        private bool hasSumFormula;

        public bool HasSumFormula
        {
            get
            {
                return this.hasSumFormula;
            }
            set
            {
                this.hasSumFormula = value;
            }
        }

        private string? sumFormula;

        public string? SumFormula
        {
            get
            {
                return this.sumFormula;
            }
            set
            {
                this.sumFormula = value;
            }
        }

        /// <summary>
        /// True when any child reports RowType.Details; the child's own type decides, not the
        /// number of entries in ChildRows.
        /// </summary>
        public bool HasDetails => ChildRows?.Any(i => i.RowType == RowType.Details) ?? false;

        public bool CanHaveDetails
        {
            get
            {
                return true;
            }
        }

        private RowType rowType;

        public RowType RowType
        {
            get
            {
                return this.rowType;
            }
        }

        private void SetRowType(RowType data)
        {
            this.rowType = data;
        }

        public List<IBilansRow> ChildRows
        {
            get
            {
                return this.childRows;
            }
        }

        private IBilansRow? parentRow;

        public IBilansRow? ParentRow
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
            get
            {
                return this.kwotyPozycji;
            }
        }

        /// <summary>
        /// Builds empty detail data with its own empty TKwotyPozycji and attaches it through the
        /// typed overload.
        /// </summary>
        public IBilansRow AddDetails()
        {
            TKwotyPozycjiSprawozdania kwotyPozycjiSprawozdania = new TKwotyPozycjiSprawozdania();
            kwotyPozycjiSprawozdania.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(kwotyPozycjiSprawozdania);
        }

        /// <summary>
        /// Data of any other type becomes null through the as cast before it reaches the typed
        /// overload.
        /// </summary>
        public IBilansRow? AddDetails(object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        public IBilansRow? AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow? row = null;

            // Without a detail-array property nothing is created or stored, and null is returned.
            if (this.detailsProperty != null)
            {
                if (detailsData.KwotyPozycji == null)
                {
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                }
                // A blank entry name gets a default built from this row's Name, the same text the
                // child row receives as its Name.
                if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
                {
                    string name = this.Name + "UzasadnienieAggregateddetailsList";
                    detailsData.NazwaPozycji = name;
                }
                row = new BilansDetailsRow(detailsData);
                row.Level = this.Level + 1;
                row.Name = Name + "UzasadnienieAggregateddetailsList";
                // The child row is linked before the array check. Passing data that is already in
                // the array therefore wraps it in a row without adding it to the array a second
                // time.
                this.childRows.Add(row);
                row.ParentRow = this;
                TKwotyPozycjiSprawozdania[] array = (TKwotyPozycjiSprawozdania[])this.detailsProperty.GetValue(this.kwotyPozycji, null)!;
                bool append = true;
                if (array != null && array.Contains(detailsData))
                {
                    append = false;
                }
                if (append)
                {
                    // Array.Resize allocates a new array and copies into it, or creates a
                    // one-element array when the property was null. With two entries, the new
                    // array has length 3 and the data goes to index 2. The result must be written
                    // back with SetValue because the property still holds the old array.
                    int newSize = ((array != null) ? (array.Length + 1) : 1);
                    Array.Resize<TKwotyPozycjiSprawozdania>(ref array, newSize);
                    array[array.Length - 1] = detailsData;
                    this.detailsProperty.SetValue(this.kwotyPozycji, array, null);
                }
            }
            return row;
        }

        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            // Unlinks the row, then rebuilds the detail array without any element that is the same
            // object as the row's DataSource. Comparing against object uses reference equality, so
            // entries that are equal in value but are distinct objects stay.
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);
            TKwotyPozycjiSprawozdania[] array = (TKwotyPozycjiSprawozdania[])this.detailsProperty.GetValue(this.kwotyPozycji, null);
            array = (from p in array
                     where p != wierszUszczegolowienia.DataSource
                     select p).ToArray<TKwotyPozycjiSprawozdania>();
            this.detailsProperty.SetValue(this.kwotyPozycji, array, null);
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler first means a subscriber removed between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
