/*
 * Represents a balance-sheet row that carries only a label and its place in the row tree, with no
 * amounts behind it. It meets IBilansRow by returning fixed values: amounts read as zero or null
 * and writes to them are dropped. It takes no details, so both AddDetails overloads return null
 * and RemoveDetails does nothing. Name, Description, Level, the sum-formula pair and ParentRow are
 * plain stored values that callers set after construction.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    public class BilansBezKwotRow : INotifyPropertyChanged, IBilansRow
    {
        /// <summary>
        /// Kept only to be handed back through DataSource; no member here reads its contents.
        /// </summary>
        private object dataSource;
        private string name;
        private string description;
        private int level;
        private bool hasSumFormula;
        private string sumFormula;
        private RowType rowType;
        private IBilansRow parentRow;

        /// <summary>
        /// Delegates to the three-argument constructor with a null description.
        /// </summary>
        public BilansBezKwotRow(object data, string name)
            : this(data, name, null)
        {
        }

        private List<IBilansRow> childRows = new List<IBilansRow>();

        /// <summary>
        /// Every instance is a Main row, and RowType has no public setter, so this cannot change
        /// later.
        /// </summary>
        public BilansBezKwotRow(object data, string name, string description)
        {
            dataSource = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Main);
        }

        /// <summary>
        /// False tells callers that KwotaA, KwotaB and KwotaB1 hold no real values for this row.
        /// </summary>
        public bool HasKwoty
        {
            get { return false; }
        }

        /// <summary>
        /// Always reads 0, and the empty setter discards any value, so writing 5 and reading back
        /// still gives 0; KwotaB behaves the same way.
        /// </summary>
        public decimal KwotaA
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public decimal KwotaB
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads null rather than 0, unlike KwotaA and KwotaB; assignments are ignored.
        /// </summary>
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
        /// Returns Name unchanged, with no cut at the last underscore as the amount rows do; the
        /// setter does nothing.
        /// </summary>
        public string LocalName
        {
            get
            {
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

        public bool HasDetails
        {
            get { return false; }
        }

        /// <summary>
        /// Matches the null-returning AddDetails overloads, so callers that check this flag never
        /// try to attach detail rows.
        /// </summary>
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

        /// <summary>
        /// Returns null because this row cannot take details; callers must check the result or
        /// CanHaveDetails first.
        /// </summary>
        public IBilansRow AddDetails()
        {
            return null;
        }

        public IBilansRow AddDetails(object data)
        {
            return null;
        }

        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
