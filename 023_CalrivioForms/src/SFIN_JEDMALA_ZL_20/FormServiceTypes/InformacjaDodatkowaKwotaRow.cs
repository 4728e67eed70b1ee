/*
 * Adapts one TKwotaOkres, which holds an RB amount and an optional RP amount, to the
 * IInformacjaDodatkowaRow shape. Only the A column is backed by data: KwotaRBA maps to RB, and
 * KwotaRPA maps to RP under its RPSpecified flag. The B and C columns and the legal-reference
 * properties always read null and drop writes. The constructor fixes the availability flags and
 * marks the row as Main and unable to have details, so each detail method returns null or does
 * nothing. No change notifications are raised.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Wrapped data; KwotaRBA and KwotaRPA read and write it directly, and DataSource returns
        /// it.
        /// </summary>
        private TKwotaOkres kwotaOkres;

        public InformacjaDodatkowaKwotaRow(TKwotaOkres data) : this(data, string.Empty, string.Empty)
        {
        }

        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name) : this(data, name, null)
        {
        }

        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string? description)
        {
            this.kwotaOkres = data;
            Name = name;
            Description = description;

            this.SetRowType(RowType.Main);

            // ustawienie flag dostepnosci statycznych
            this.SetCanHaveDetails(false);
            // The flags mirror which amount properties are backed: among the flagged columns only
            // RPA is backed. RBA has no flag in this class and is always backed.
            this.SetKwotaRBBCanHaveValue(false);
            this.SetKwotaRBCCanHaveValue(false);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(false);
            this.SetKwotaRPCCanHaveValue(false);
        }

        public decimal KwotaRBA
        {
            get
            {
                // RB has no Specified flag in this mapping, so this column never reads as empty.
                return this.kwotaOkres.RB;
            }
            set
            {
                this.kwotaOkres.RB = value;
            }
        }

        public decimal? KwotaRBB
        {
            get
            {
                // Nothing in TKwotaOkres is mapped to this column, so it reads null and the setter
                // discards the value, matching KwotaRBBCanHaveValue being false.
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

        public decimal? KwotaRPA
        {
            get
            {
                // RP counts only while RPSpecified is set; an unset RP reads as null whatever
                // number is stored.
                if (this.kwotaOkres.RPSpecified)
                {
                    return this.kwotaOkres.RP;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    // Clearing drops only the flag and returns early, so the old RP number stays
                    // in place but reads as null.
                    this.kwotaOkres.RPSpecified = false;
                    return;
                }
                this.kwotaOkres.RPSpecified = true;
                this.kwotaOkres.RP = (decimal)value;
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                // Like KwotaRBB, this column is unbacked: it reads null and writes are lost.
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

        /// <summary>
        /// Flag fields are set once in the constructor through the private setters and exposed
        /// read-only, so they never change afterwards.
        /// </summary>
        private bool kwotaRBBCanHaveValue;

        public bool KwotaRBBCanHaveValue
        {
            get { return this.kwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            this.kwotaRBBCanHaveValue = value;
        }

        private bool kwotaRBCCanHaveValue;

        public bool KwotaRBCCanHaveValue
        {
            get { return this.kwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            this.kwotaRBCCanHaveValue = value;
        }

        private bool kwotaRPACanHaveValue;

        public bool KwotaRPACanHaveValue
        {
            get { return this.kwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            this.kwotaRPACanHaveValue = value;
        }

        private bool kwotaRPBCanHaveValue;

        public bool KwotaRPBCanHaveValue
        {
            get { return this.kwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            this.kwotaRPBCanHaveValue = value;
        }

        private bool kwotaRPCCanHaveValue;

        public bool KwotaRPCCanHaveValue
        {
            get { return this.kwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            this.kwotaRPCCanHaveValue = value;
        }

        /// <summary>
        /// False for this row, matching the detail methods below that create nothing.
        /// </summary>
        private bool canHaveDetails;

        public bool CanHaveDetails
        {
            get { return this.canHaveDetails; }
        }

        private void SetCanHaveDetails(bool data)
        {
            this.canHaveDetails = data;
        }

        private string? name;


        public string? Name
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

        public string? PodstawaPrawna
        {
            get
            {
                // Legal-reference fields are not stored for this row type: each reads null and
                // ignores writes.
                return null;
            }
            set
            {

            }
        }

        public string? Art
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        public string? Ust
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        public string? Pkt
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        public string? Lit
        {
            get
            {
                return null;
            }
            set
            {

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

        private RowType rowType;

        /// <summary>
        /// Fixed to Main by the constructor.
        /// </summary>
        public RowType RowType
        {
            get { return this.rowType; }
        }

        private void SetRowType(RowType data)
        {
            this.rowType = data;
        }

        /// <summary>
        /// Stays empty, since no method of this class adds to it.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get
            {
                return this.childRows;
            }
        }

        private IInformacjaDodatkowaRow? parentRow;

        public IInformacjaDodatkowaRow? ParentRow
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
                return this.kwotaOkres;
            }
        }

        /// <summary>
        /// Detail creation is unsupported: both overloads of AddDetailsUser and AddDetailsOther
        /// return null without touching the data or ChildRows.
        /// </summary>
        public IInformacjaDodatkowaRow? AddDetailsUser()
        {
            return null;
        }

        public IInformacjaDodatkowaRow? AddDetailsUser(object data)
        {
            return null;
        }

        public IInformacjaDodatkowaRow? AddDetailsOther()
        {
            return null;
        }

        public IInformacjaDodatkowaRow? AddDetailsOther(object data)
        {
            return null;
        }

        /// <summary>
        /// No-op, since this row never has detail children to remove.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
        }
    }
}
