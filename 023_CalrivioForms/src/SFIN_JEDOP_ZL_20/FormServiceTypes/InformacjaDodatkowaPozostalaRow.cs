/*
 * Represents a detail supplementary-information row backed by a TKwotaOkresInformacjiDodatkowej
 * record with RB and RP sub-records. Each sub-record holds a required KwotaA plus optional KwotaB
 * and KwotaC guarded by Specified flags. The constructor makes sure both sub-records exist, so
 * every amount property can then read and write straight through without null checks. All five
 * nullable columns report that they accept a value, the row takes no details of its own, and no
 * change notifications are raised.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Every amount getter and setter goes through this record's RB or RP member.
        /// </summary>
        private TKwotaOkresInformacjiDodatkowej dataSource;
        /// <summary>
        /// These five flags are set once in the constructor through private setters, and all end up
        /// true.
        /// </summary>
        private bool kwotaRBBCanHaveValue;
        private bool kwotaRBCCanHaveValue;
        private bool kwotaRPACanHaveValue;
        private bool kwotaRPBCanHaveValue;
        private bool kwotaRPCCanHaveValue;
        private bool canHaveDetails;
        private string name;
        private string description;
        private int level;
        private RowType rowType;
        private IInformacjaDodatkowaRow parentRow;

        /// <summary>
        /// Creates the row with an empty name and description, which callers can set afterwards; a
        /// null data throws in the delegated constructor when RB is checked.
        /// </summary>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string description)
        {
            dataSource = data;
            Name = name;
            Description = description;
            // A Details row that cannot take details itself; RowType and CanHaveDetails have no
            // public setters.
            SetRowType(RowType.Details);
            SetCanHaveDetails(false);
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);
            // Creates an empty sub-record only when one is missing, so amounts loaded from
            // existing data are kept; without this, the first amount access would dereference
            // null.
            if (data.RB == null) data.RB = new TKwotaInformacjiDodatkowej();
            if (data.RP == null) data.RP = new TKwotaInformacjiDodatkowej();
        }

        /// <summary>
        /// Required value with no Specified flag, so 0 and unset cannot be told apart.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return dataSource.RB.KwotaA;
            }
            set
            {
                dataSource.RB.KwotaA = value;
            }
        }

        /// <summary>
        /// Presence follows KwotaBSpecified: setting 12.5 sets the flag and the value, while
        /// setting null clears only the flag, leaving 12.5 stored but reading back null.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                return (dataSource.RB.KwotaBSpecified) ? new decimal?(dataSource.RB.KwotaB) : null;
            }
            set
            {
                if (value != null)
                {
                    dataSource.RB.KwotaBSpecified = true;
                    dataSource.RB.KwotaB = value.Value;
                }
                else
                    dataSource.RB.KwotaBSpecified = false;
            }
        }

        /// <summary>
        /// Same flag pattern as KwotaRBB, using KwotaCSpecified on RB.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                return (dataSource.RB.KwotaCSpecified) ? new decimal?(dataSource.RB.KwotaC) : null;
            }
            set
            {
                if (value != null)
                {
                    dataSource.RB.KwotaCSpecified = true;
                    dataSource.RB.KwotaC = value.Value;
                }
                else
                    dataSource.RB.KwotaCSpecified = false;
            }
        }

        /// <summary>
        /// Nullable for callers, but RP.KwotaA has no flag: null is stored as 0 and reads back as
        /// 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return dataSource.RP.KwotaA;
            }
            set
            {
                if (value != null)
                    dataSource.RP.KwotaA = value.Value;
                else
                    dataSource.RP.KwotaA = 0;
            }
        }

        /// <summary>
        /// Flag pattern on the RP sub-record, mirroring KwotaRBB; KwotaRPC below does the same with
        /// KwotaCSpecified.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                return (dataSource.RP.KwotaBSpecified) ? new decimal?(dataSource.RP.KwotaB) : null;
            }
            set
            {
                if (value != null)
                {
                    dataSource.RP.KwotaBSpecified = true;
                    dataSource.RP.KwotaB = value.Value;
                }
                else
                    dataSource.RP.KwotaBSpecified = false;
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                return (dataSource.RP.KwotaCSpecified) ? new decimal?(dataSource.RP.KwotaC) : null;
            }
            set
            {
                if (value != null)
                {
                    dataSource.RP.KwotaCSpecified = true;
                    dataSource.RP.KwotaC = value.Value;
                }
                else
                    dataSource.RP.KwotaCSpecified = false;
            }
        }

        /// <summary>
        /// All five CanHaveValue properties are read-only to callers, and their private setters are
        /// called only from the constructor.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return kwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            kwotaRBBCanHaveValue = value;
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return kwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            kwotaRBCCanHaveValue = value;
        }

        public bool KwotaRPACanHaveValue
        {
            get { return kwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            kwotaRPACanHaveValue = value;
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return kwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            kwotaRPBCanHaveValue = value;
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return kwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            kwotaRPCCanHaveValue = value;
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
        /// PodstawaPrawna, Art, Ust, Pkt and Lit read null and discard writes; the record holds
        /// none of them.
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
        /// Stored only; nothing here derives it from ParentRow.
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
        /// All four add overloads return null because CanHaveDetails is false; callers should test
        /// CanHaveDetails or the result.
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
        /// Does nothing, since children are never added and there is nothing to detach.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
        }
    }
}
