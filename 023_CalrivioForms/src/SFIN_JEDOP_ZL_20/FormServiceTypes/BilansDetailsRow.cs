/*
 * Represents a detail row under a balance-sheet row. It reads and writes its amounts and
 * description straight through the wrapped TKwotyPozycjiSprawozdania record, so the record remains
 * the only store of those values. Amount setters raise PropertyChanged with the property name, so
 * bound views refresh. Name, Level and ParentRow are not derived here; BilansRow.AddDetails sets
 * them after construction. The row takes no details of its own, though RemoveDetails can still
 * detach entries from ChildRows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    public class BilansDetailsRow : INotifyPropertyChanged, IBilansRow
    {
        private TKwotyPozycjiSprawozdania dataSource;
        private string name;
        private int level;
        private bool hasSumFormula;
        private string sumFormula;
        private RowType rowType;
        private IBilansRow parentRow;

        /// <summary>
        /// Passes data.NazwaPozycji as the description, and the Description setter writes it back
        /// onto the same record, so the stored label is unchanged; the name starts empty. A null
        /// data throws here, before the other constructor body runs.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data)
            : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        private List<IBilansRow> childRows = new List<IBilansRow>();

        /// <summary>
        /// Description is assigned after dataSource because its setter writes into the record, not
        /// into a field.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description)
        {
            dataSource = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Details);
        }

        public bool HasKwoty
        {
            get { return true; }
        }

        /// <summary>
        /// Reads and writes data.KwotyPozycji, so that nested object must be non-null;
        /// BilansRow.AddDetails ensures this for the rows it creates.
        /// </summary>
        public decimal KwotaA
        {
            get
            {
                return dataSource.KwotyPozycji.KwotaA;
            }
            set
            {
                dataSource.KwotyPozycji.KwotaA = value;
                RaisePropertyChanged(("KwotaA"));
            }
        }

        public decimal KwotaB
        {
            get
            {
                return dataSource.KwotyPozycji.KwotaB;
            }
            set
            {
                dataSource.KwotyPozycji.KwotaB = value;
                RaisePropertyChanged(("KwotaB"));
            }
        }

        /// <summary>
        /// Presence follows KwotaB1Specified: when it is false the getter returns null whatever
        /// number KwotaB1 holds. Setting null clears only the flag, so setting 7 and then null
        /// leaves KwotaB1 at 7 but reads back null.
        /// </summary>
        public decimal? KwotaB1
        {
            get
            {
                return dataSource.KwotyPozycji.KwotaB1Specified ? new decimal?(dataSource.KwotyPozycji.KwotaB1) : null;
            }
            set
            {
                if (value == null)
                {
                    dataSource.KwotyPozycji.KwotaB1Specified = false;
                }
                else
                {
                    dataSource.KwotyPozycji.KwotaB1Specified = true;
                    dataSource.KwotyPozycji.KwotaB1 = value.Value;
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
        /// Returns the text after the last underscore, so "A_III_2" gives "2"; a name with no
        /// underscore comes back whole, and null or empty is returned as is.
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

        /// <summary>
        /// Stored on the record as NazwaPozycji rather than in a field, so a rename is visible to
        /// anything holding the record.
        /// </summary>
        public string Description
        {
            get
            {
                return dataSource.NazwaPozycji;
            }
            set
            {
                dataSource.NazwaPozycji = value;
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
        /// True when any child has RowType Details; childRows is set at construction, so the null
        /// branch is not reached through this class.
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
            get { return false; }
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

        public IBilansRow AddDetails()
        {
            return null;
        }

        public IBilansRow AddDetails(object data)
        {
            return null;
        }

        /// <summary>
        /// Clears the child's ParentRow before dropping it from ChildRows. Only the in-memory tree
        /// changes; the wrapped record is not touched. A null argument throws at the ParentRow
        /// assignment.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            (wierszUszczegolowienia as IBilansRow).ParentRow = null;
            childRows.Remove(wierszUszczegolowienia);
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
