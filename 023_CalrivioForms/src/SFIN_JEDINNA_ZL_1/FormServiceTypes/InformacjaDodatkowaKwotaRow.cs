/*
 * Wraps a TKwotaOkres data object as one row of the additional-information tree. KwotaRBA reads
 * and writes the object's RB field directly. KwotaRPA maps a nullable value onto RP plus its
 * RPSpecified flag, so null clears the flag rather than storing zero. The other amount columns,
 * the legal-reference strings and the detail methods return null or ignore their input. The
 * constructor fixes the capability flags so that, of the five optional columns, only RPA reports
 * it can hold a value. Parent and child links are plain storage, and this class does not keep them
 * consistent with each other.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    using System.Collections.Generic;
    
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped object, handed out unchanged by DataSource. The constructor does not check
        /// it for null, and the amount properties dereference it on every access.
        /// </summary>
        private TKwotaOkres dataSource;
        /// <summary>
        /// Each flag is set once by the constructor through a private setter and is only read after
        /// that.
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
        /// <summary>
        /// Each row gets its own empty list. ChildRows returns this same instance, so callers add
        /// or remove children on it directly.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
        private IInformacjaDodatkowaRow parentRow;

        /// <summary>
        /// Name and Description both become empty strings here.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Description is null here, unlike the one-argument constructor, which passes an empty
        /// string.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name)
            : this(data, name, null)
        {
        }

        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description)
        {
            this.dataSource = data;
            this.Name = name;
            this.Description = description;
            // The fixed defaults are a Main row with no details and only the RPA optional column
            // enabled. These match the members below that return null.
            this.SetRowType(Calrivio.Forms.RowType.Main);
            this.SetCanHaveDetails(false);
            this.SetKwotaRBBCanHaveValue(false);
            this.SetKwotaRBCCanHaveValue(false);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(false);
            this.SetKwotaRPCCanHaveValue(false);
        }

        /// <summary>
        /// RB is always present, with no Specified flag, so 0 is stored and read back as 0 rather
        /// than as "no value".
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return this.dataSource.RB;
            }
            set
            {
                this.dataSource.RB = value;
            }
        }

        /// <summary>
        /// RBB, RBC, RPB and RPC always read null and discard writes, consistent with their
        /// CanHaveValue flags being false.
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

        public decimal? KwotaRPA
        {
            get
            {
                // RP is reported only while RPSpecified is set. A number left in RP with the flag
                // off reads as null.
                if (this.dataSource.RPSpecified)
                {
                    return this.dataSource.RP;
                }

                return null;
            }
            set
            {
                // Null only clears the flag and leaves the old RP number in place. For example,
                // setting 12.50 and then null makes the getter return null, while RP still holds
                // 12.50 until the next non-null write.
                if (value == null)
                {
                    this.dataSource.RPSpecified = false;
                }
                else
                {
                    this.dataSource.RPSpecified = true;
                    // The cast cannot fail here, because the null case was handled above.
                    this.dataSource.RP = (decimal)value;
                }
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
            get
            {
                return this.kwotaRBBCanHaveValue;
            }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            this.kwotaRBBCanHaveValue = value;
        }

        public bool KwotaRBCCanHaveValue
        {
            get
            {
                return this.kwotaRBCCanHaveValue;
            }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            this.kwotaRBCCanHaveValue = value;
        }

        public bool KwotaRPACanHaveValue
        {
            get
            {
                return this.kwotaRPACanHaveValue;
            }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            this.kwotaRPACanHaveValue = value;
        }

        public bool KwotaRPBCanHaveValue
        {
            get
            {
                return this.kwotaRPBCanHaveValue;
            }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            this.kwotaRPBCanHaveValue = value;
        }

        public bool KwotaRPCCanHaveValue
        {
            get
            {
                return this.kwotaRPCCanHaveValue;
            }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            this.kwotaRPCCanHaveValue = value;
        }

        public bool CanHaveDetails
        {
            get
            {
                return this.canHaveDetails;
            }
        }

        private void SetCanHaveDetails(bool value)
        {
            this.canHaveDetails = value;
        }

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

        public string Description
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

        /// <summary>
        /// The legal-reference strings, from here through Lit, always read null and drop writes.
        /// </summary>
        public string PodstawaPrawna
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string Art
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string Ust
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string Pkt
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string Lit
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
        /// Level is stored as given and is not derived from ParentRow, so callers must set it to
        /// match the row's depth.
        /// </summary>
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

        public RowType RowType
        {
            get
            {
                return this.rowType;
            }
        }

        private void SetRowType(RowType value)
        {
            this.rowType = value;
        }

        /// <summary>
        /// There is no setter, so the list itself cannot be replaced, only its contents.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get
            {
                return this.childRows;
            }
        }

        /// <summary>
        /// Assigning a parent does not add this row to that parent's ChildRows, and adding it to
        /// ChildRows does not set this link.
        /// </summary>
        public IInformacjaDodatkowaRow ParentRow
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
                return this.dataSource;
            }
        }

        /// <summary>
        /// All four AddDetails overloads return null without creating a row, and RemoveDetails does
        /// nothing, in line with CanHaveDetails being false.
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

        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
        }
    }
}
