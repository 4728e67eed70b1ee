/*
 * Represents a supplementary-information row backed by a TKwotaOkres record that holds two
 * amounts, RB and RP. Only column A is live for each of them. The B and C columns read null, and
 * their CanHaveValue flags report false, so callers can disable them. The row carries none of the
 * PodstawaPrawna, Art, Ust, Pkt or Lit values, accepts no details and raises no change
 * notifications.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Holds the RB and RP values that KwotaRBA and KwotaRPA read and write directly.
        /// </summary>
        private TKwotaOkres dataSource;
        private bool canHaveDetails;
        private string name;
        private string description;
        private int level;
        private RowType rowType;
        private IInformacjaDodatkowaRow parentRow;

        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name)
            : this(data, name, null)
        {
        }

        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Always a Main row with details disabled; both are fixed here through private setters.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description)
        {
            dataSource = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Main);
            SetCanHaveDetails(false);
        }

        /// <summary>
        /// Non-nullable, matching the record's RB value, so there is no null case to handle.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return dataSource.RB;
            }
            set
            {
                dataSource.RB = value;
            }
        }

        /// <summary>
        /// Like the other B and C columns, reads null and drops writes; the matching CanHaveValue
        /// flag is false.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Exposed as nullable although the record's RP is not: assigning null stores 0, so the
        /// value reads back as 0, never null.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return dataSource.RP;
            }
            set
            {
                if (value != null)
                    dataSource.RP = value.Value;
                else
                    dataSource.RP = 0;
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public bool KwotaRBBCanHaveValue
        {
            get { return false; }
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return false; }
        }

        /// <summary>
        /// The only true CanHaveValue flag here, since KwotaRPA is the only nullable column that
        /// stores input.
        /// </summary>
        public bool KwotaRPACanHaveValue
        {
            get { return true; }
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return false; }
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return false; }
        }

        public bool CanHaveDetails
        {
            get { return canHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            canHaveDetails = value;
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

        /// <summary>
        /// PodstawaPrawna, Art, Ust, Pkt and Lit always read null and ignore writes; this row
        /// carries none of them.
        /// </summary>
        public string PodstawaPrawna
        {
            get
            {
                return null;
            }
            set
            { }
        }

        public string Art
        {
            get
            {
                return null;
            }
            set
            { }
        }

        public string Ust
        {
            get
            {
                return null;
            }
            set
            { }
        }

        public string Pkt
        {
            get
            {
                return null;
            }
            set
            { }
        }

        public string Lit
        {
            get
            {
                return null;
            }
            set
            { }
        }

        /// <summary>
        /// Stored only and set by whoever builds the tree; nothing here derives it from ParentRow.
        /// </summary>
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

        public RowType RowType
        {
            get { return rowType; }
        }

        private void SetRowType(RowType value)
        {
            rowType = value;
        }

        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return childRows; }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get { return parentRow; }
            set { parentRow = value; }
        }

        public object DataSource
        {
            get { return dataSource; }
        }

        /// <summary>
        /// Both AddDetailsUser overloads and both AddDetailsOther overloads return null, in line
        /// with CanHaveDetails being false; callers must handle the null.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        /// <summary>
        /// Does nothing, since this row never gets children to remove.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
        }
    }
}
