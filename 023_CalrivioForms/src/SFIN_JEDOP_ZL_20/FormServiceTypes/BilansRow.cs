/*
 * Represents a main balance-sheet row backed by a TKwotyPozycji record, exposing and editing its
 * amounts and raising PropertyChanged on each amount write. It can grow detail rows: AddDetails
 * wraps a TKwotyPozycjiSprawozdania in a BilansDetailsRow and links it into ChildRows one level
 * deeper. When the record's type exposes an UszczegolowienieRB array, AddDetails also appends the
 * same object there, so the tree and the record's detail array share items. RemoveDetails undoes
 * both links and filters the array by reference. Name, Level and the formula fields are set by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    public class BilansRow : INotifyPropertyChanged, IBilansRow
    {
        /// <summary>
        /// Holds the amounts, and its runtime type is probed by reflection for the
        /// UszczegolowienieRB detail array.
        /// </summary>
        private TKwotyPozycji dataSource;
        private string name;
        private string description;
        private int level;
        private bool hasSumFormula;
        private string sumFormula;
        private RowType rowType;
        private IBilansRow parentRow;

        public BilansRow(TKwotyPozycji data, string name)
            : this(data, name, null)
        {
        }

        private List<IBilansRow> childRows = new List<IBilansRow>();

        /// <summary>
        /// Every instance starts as a Main row, and RowType has no public setter.
        /// </summary>
        public BilansRow(TKwotyPozycji data, string name, string description)
        {
            dataSource = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Main);
        }

        public bool HasKwoty
        {
            get { return true; }
        }

        public decimal KwotaA
        {
            get
            {
                return dataSource.KwotaA;
            }
            set
            {
                dataSource.KwotaA = value;
                RaisePropertyChanged(("KwotaA"));
            }
        }

        public decimal KwotaB
        {
            get
            {
                return dataSource.KwotaB;
            }
            set
            {
                dataSource.KwotaB = value;
                RaisePropertyChanged(("KwotaB"));
            }
        }

        /// <summary>
        /// Setting null clears KwotaB1Specified without resetting KwotaB1, so presence is judged by
        /// the flag alone.
        /// </summary>
        public decimal? KwotaB1
        {
            get
            {
                return dataSource.KwotaB1Specified ? new decimal?(dataSource.KwotaB1) : null;
            }
            set
            {
                if (value == null)
                {
                    dataSource.KwotaB1Specified = false;
                }
                else
                {
                    dataSource.KwotaB1Specified = true;
                    dataSource.KwotaB1 = value.Value;
                }
                RaisePropertyChanged(("KwotaB1"));
            }
        }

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
        /// Keeps the part after the last underscore, so "P_A_I" gives "I"; without an underscore
        /// the whole name is returned.
        /// </summary>
        public string LocalName
        {
            get
            {
                if (string.IsNullOrEmpty(Name)) return Name;
                int index = Name.LastIndexOf('_');
                return index < 0 ? Name : Name.Substring(index + 1);
            }
            set
            {
            }
        }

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

        /// <summary>
        /// True once at least one child with RowType Details is attached.
        /// </summary>
        public bool HasDetails
        {
            get
            {
                return childRows == null ? false : childRows.Any(x => x.RowType == RowType.Details);
            }
        }

        public bool CanHaveDetails
        {
            get { return true; }
        }

        public RowType RowType
        {
            get { return rowType; }
        }

        private void SetRowType(RowType value)
        {
            rowType = value;
        }

        public object DataSource
        {
            get { return dataSource; }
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

        /// <summary>
        /// Builds an empty record with its own TKwotyPozycji, so the new detail row's amount
        /// properties have an object to read and write.
        /// </summary>
        public IBilansRow AddDetails()
        {
            var pozycjaSprawozdania = new TKwotyPozycjiSprawozdania();
            pozycjaSprawozdania.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(pozycjaSprawozdania);
        }

        /// <summary>
        /// The as cast yields null for any argument that is not a TKwotyPozycjiSprawozdania, and
        /// the private overload then throws NullReferenceException on its first dereference.
        /// </summary>
        public IBilansRow AddDetails(object data)
        {
            return (AddDetails(data as TKwotyPozycjiSprawozdania));
        }

        /// <summary>
        /// Works on the given record in place: it may fill KwotyPozycji and NazwaPozycji, then
        /// wraps the record, links it as a child and mirrors it into the record's detail array.
        /// </summary>
        private IBilansRow AddDetails(TKwotyPozycjiSprawozdania sprawozdanierow)
        {
            IBilansRow newRow = null;
            if (sprawozdanierow.KwotyPozycji == null) sprawozdanierow.KwotyPozycji = new TKwotyPozycji();
            // The default label is this row's name plus the next child number: with Name "A_I" and
            // two children it becomes "A_I3". A label already present is kept.
            if (string.IsNullOrEmpty(sprawozdanierow.NazwaPozycji))
            {
                string newDesc = this.Name + (childRows.Count + 1);
                sprawozdanierow.NazwaPozycji = newDesc;
            }
            newRow = new BilansDetailsRow(sprawozdanierow);
            // The child sits one level deeper and is named with the same numbering, so with Name
            // "A_I" the third child is "A_I3" and its LocalName is "I3".
            newRow.Level = Level + 1;
            newRow.Name = this.Name + (childRows.Count + 1);
            // Both the list entry and the ParentRow link are made here, and RemoveDetails undoes
            // each of them.
            childRows.Add(newRow);
            newRow.ParentRow = this;

            // The lookup is by name on the runtime type, so a record class without
            // UszczegolowienieRB skips the mirroring with no error.
            PropertyInfo uszczegolowieniaRB = dataSource.GetType().GetProperty("UszczegolowienieRB");
            if (uszczegolowieniaRB != null)
            {
                TKwotyPozycjiSprawozdania[] currentValue = (TKwotyPozycjiSprawozdania[])uszczegolowieniaRB.GetValue(dataSource, null);
                bool resized = true;
                // Contains skips the append when the record is already in the array, so adding an
                // already loaded detail does not duplicate it.
                if (currentValue != null && currentValue.Contains(sprawozdanierow)) resized = false;
                if (resized)
                {
                    // A null array becomes a one-element array, because Array.Resize creates a new
                    // array when given null; otherwise the array grows by one with the record at
                    // the end.
                    int newLength = currentValue != null ? currentValue.Length + 1 : 1;
                    Array.Resize(ref currentValue, newLength);
                    currentValue[currentValue.Length - 1] = sprawozdanierow;
                    // Array.Resize produces a new array instance, so it must be written back for
                    // the record to hold it.
                    uszczegolowieniaRB.SetValue(dataSource, currentValue, null);
                }
            }

            return newRow;
        }

        /// <summary>
        /// Detaches the child from the tree, then removes its record from UszczegolowienieRB.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            (wierszUszczegolowienia as IBilansRow).ParentRow = null;
            childRows.Remove(wierszUszczegolowienia);

            PropertyInfo uszczegolowieniaRB = dataSource.GetType().GetProperty("UszczegolowienieRB");
            if (uszczegolowieniaRB != null)
            {
                TKwotyPozycjiSprawozdania[] currentValue = (TKwotyPozycjiSprawozdania[])uszczegolowieniaRB.GetValue(dataSource, null);
                // Compares by reference against the child's DataSource, so only that exact record
                // object is dropped, even if another entry holds equal values.
                currentValue = currentValue.Where<TKwotyPozycjiSprawozdania>(x => !object.ReferenceEquals((wierszUszczegolowienia.DataSource as TKwotyPozycjiSprawozdania), x)).ToArray();
                uszczegolowieniaRB.SetValue(dataSource, currentValue, null);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
