/*
 * Adapts one TKwotaOkresInformacjiDodatkowej, made of an RB part and an RP part that each have
 * amounts A, B and C, to the IInformacjaDodatkowaRow shape. The row is a Details row with all six
 * amounts backed by data. The constructor sets every availability flag to true and creates RB and
 * RP when they are missing. Every amount accessor relies on that, because each one dereferences RB
 * or RP without a check. The B and C values are optional and guarded by Specified flags, A is
 * always present, and the row cannot have details of its own.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Wrapped data; its RB and RP parts are non-null once the constructor has run.
        /// </summary>
        private TKwotaOkresInformacjiDodatkowej kwotaOkres;

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data) : this(data, string.Empty, string.Empty)
        {
        }

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name) : this(data, name, (string)null)
        {
        }

        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string? description)
        {
            this.kwotaOkres = data;
            Name = name;
            Description = description;

            // This row reports RowType.Details rather than Main, and only the constructor sets it.
            this.SetRowType(RowType.Details);

            // ustawienie flag dostepnosci statycznych
            this.SetCanHaveDetails(false);
            // All five flagged amount columns are backed by data in this class, so each flag is
            // true.
            this.SetKwotaRBBCanHaveValue(true);
            this.SetKwotaRBCCanHaveValue(true);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(true);
            this.SetKwotaRPCCanHaveValue(true);

            // Missing parts are filled in here, before any accessor can run. The new empty objects
            // are stored in the caller's data object itself, not only in this wrapper.
            if (data.RB == null)
            {
                data.RB = new TKwotaInformacjiDodatkowej();
            }

            if (data.RP == null)
            {
                data.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        public decimal KwotaRBA
        {
            get
            {
                // KwotaA has no Specified flag, so this column always holds a value.
                return this.kwotaOkres.RB.KwotaA;
            }
            set
            {
                this.kwotaOkres.RB.KwotaA = value;
            }
        }

        public decimal? KwotaRBB
        {
            get
            {
                // KwotaB counts only while KwotaBSpecified is set; otherwise null is returned
                // whatever number is stored.
                if (this.kwotaOkres.RB.KwotaBSpecified)
                {
                    return this.kwotaOkres.RB.KwotaB;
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
                    // Clearing drops only the flag and leaves the stored number in place but
                    // unread.
                    this.kwotaOkres.RB.KwotaBSpecified = false;
                    return;
                }
                this.kwotaOkres.RB.KwotaBSpecified = true;
                this.kwotaOkres.RB.KwotaB = (decimal)value;
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                // Same pattern as KwotaRBB, using RB's C value and its KwotaCSpecified flag.
                if (this.kwotaOkres.RB.KwotaCSpecified)
                {
                    return this.kwotaOkres.RB.KwotaC;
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
                    this.kwotaOkres.RB.KwotaCSpecified = false;
                    return;
                }
                this.kwotaOkres.RB.KwotaCSpecified = true;
                this.kwotaOkres.RB.KwotaC = (decimal)value;
            }
        }

        public decimal? KwotaRPA
        {
            // The type is nullable to match the other columns, but the getter always returns a
            // number because KwotaA has no flag.
            get
            {
                return this.kwotaOkres.RP.KwotaA;
            }
            set
            {
                // KwotaA cannot hold null, so a null write stores 0. Setting null and then reading
                // gives 0, not null, unlike the B and C columns.
                if (value != null)
                {
                    this.kwotaOkres.RP.KwotaA = (decimal)value;
                }
                else
                {
                    this.kwotaOkres.RP.KwotaA = 0m;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                // RP's B column, guarded by RP.KwotaBSpecified in the same way as KwotaRBB.
                if (this.kwotaOkres.RP.KwotaBSpecified)
                {
                    return this.kwotaOkres.RP.KwotaB;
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
                    this.kwotaOkres.RP.KwotaBSpecified = false;
                    return;
                }
                this.kwotaOkres.RP.KwotaBSpecified = true;
                this.kwotaOkres.RP.KwotaB = (decimal)value;
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                // RP's C column, guarded by RP.KwotaCSpecified; a null write clears only the flag.
                if (this.kwotaOkres.RP.KwotaCSpecified)
                {
                    return this.kwotaOkres.RP.KwotaC;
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
                    this.kwotaOkres.RP.KwotaCSpecified = false;
                    return;
                }
                this.kwotaOkres.RP.KwotaCSpecified = true;
                this.kwotaOkres.RP.KwotaC = (decimal)value;
            }
        }

        /// <summary>
        /// Availability flags are fixed once in the constructor through the private setters and are
        /// read-only afterwards.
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

        private bool canHaveDetails;

        /// <summary>
        /// False, since the detail methods below never add children.
        /// </summary>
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
                // Legal-reference properties are not backed for this row: each reads null and
                // discards writes.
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

        public RowType RowType
        {
            get { return this.rowType; }
        }

        private void SetRowType(RowType data)
        {
            this.rowType = data;
        }

        /// <summary>
        /// Stays empty, since nothing in this class adds to it.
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
                // Returns the wrapped object, including any RB or RP part the constructor created.
                return this.kwotaOkres;
            }
        }

        /// <summary>
        /// Detail creation is not supported here: all four Add methods return null and leave
        /// ChildRows and the data unchanged.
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
        /// No-op, since this row never has detail children.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
        }
    }
}
