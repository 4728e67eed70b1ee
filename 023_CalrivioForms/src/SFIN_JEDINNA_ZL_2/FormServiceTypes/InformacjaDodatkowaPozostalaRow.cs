/*
 * Adapts a TKwotaOkresInformacjiDodatkowej, a pair of RB and RP three-part amounts, to
 * IInformacjaDodatkowaRow as a detail row. The RB columns map to RB's KwotaA, KwotaB and KwotaC,
 * and the RP columns map to RP in the same way. The B and C columns go through Specified flags, so
 * they can be absent. RBA and RPA write KwotaA directly, and RPA turns a null write into 0. The
 * constructor creates RB and RP when they are missing, and every amount accessor relies on that.
 * InformacjaDodatkowaPozycjaRow.AddDetailsOther builds these rows as its Pozostale child and sets
 * their Name and Description after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{


    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Both strings start empty; AddDetailsOther in InformacjaDodatkowaPozycjaRow overwrites
        /// them right after construction.
        /// </summary>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Leaves description null, unlike the one-argument form.
        /// </summary>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name)
            : this(data, name, null)
        {
        }

        /// <summary>
        /// Stays empty, because this row cannot have details and nothing here adds to it.
        /// </summary>
        List<IInformacjaDodatkowaRow> m_ChildRows = new List<IInformacjaDodatkowaRow>();
        /// <summary>
        /// All other constructors chain here. Row type and column flags are fixed now, and no
        /// public member can change them later.
        /// </summary>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string description)
        {
            m_DataObject = data;
            Name = name;
            Description = description;

            // A Details row rather than Main, and it cannot own children.
            SetRowType(RowType.Details);
            SetCanHaveDetails(false);

            // All five optional columns are editable here, unlike InformacjaDodatkowaKwotaRow,
            // which allows only RPA.
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);

            // Creates RB and RP when they are missing, because every amount getter and setter
            // below dereferences them without a null check. The new objects are assigned onto the
            // caller's data, so wrapping it changes it.
            if (data.RB == null)
            {
                data.RB = new TKwotaInformacjiDodatkowej();
            }
            if (data.RP == null)
            {
                data.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        //
        // IInformacjaDodatkowaRow
        //

        public decimal KwotaRBA
        {
            get
            {
                // RB.KwotaA is a plain decimal, so this column always has a value.
                return m_DataObject.RB.KwotaA;
            }

            set
            {
                m_DataObject.RB.KwotaA = value;
            }
        }

        public decimal? KwotaRBB
        {
            get
            {
                // Gives null when KwotaBSpecified is false; any stored KwotaB is then ignored.
                return m_DataObject.RB.KwotaBSpecified ? m_DataObject.RB.KwotaB : default(decimal?);
            }

            set
            {
                // A null write only drops the flag and keeps the old KwotaB. A value write raises
                // the flag and stores the number.
                if (!value.HasValue)
                {
                    m_DataObject.RB.KwotaBSpecified = false;
                }
                else
                {
                    m_DataObject.RB.KwotaBSpecified = true;
                    m_DataObject.RB.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                // Follows the same flag pattern as KwotaRBB, on RB.KwotaC and KwotaCSpecified.
                return m_DataObject.RB.KwotaCSpecified ? m_DataObject.RB.KwotaC : default(decimal?);
            }

            set
            {
                if (!value.HasValue)
                {
                    m_DataObject.RB.KwotaCSpecified = false;
                }
                else
                {
                    m_DataObject.RB.KwotaCSpecified = true;
                    m_DataObject.RB.KwotaC = value.Value;
                }
            }
        }

        public decimal? KwotaRPA
        {
            get
            {
                // No Specified flag backs RP.KwotaA, so this nullable property never returns null.
                return m_DataObject.RP.KwotaA;
            }

            set
            {
                // Null cannot be represented, so it is stored as 0: setting null and reading back
                // gives 0, not null.
                if (value.HasValue)
                {
                    m_DataObject.RP.KwotaA = value.Value;
                }
                else
                {
                    m_DataObject.RP.KwotaA = 0;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                // Follows the RB pattern, using RP's own KwotaBSpecified flag.
                return m_DataObject.RP.KwotaBSpecified ? m_DataObject.RP.KwotaB : default(decimal?);
            }

            set
            {
                if (!value.HasValue)
                {
                    m_DataObject.RP.KwotaBSpecified = false;
                }
                else
                {
                    m_DataObject.RP.KwotaBSpecified = true;
                    m_DataObject.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                // Follows the same pattern on RP.KwotaC and KwotaCSpecified.
                return m_DataObject.RP.KwotaCSpecified ? m_DataObject.RP.KwotaC : default(decimal?);
            }

            set
            {
                if (!value.HasValue)
                {
                    m_DataObject.RP.KwotaCSpecified = false;
                }
                else
                {
                    m_DataObject.RP.KwotaCSpecified = true;
                    m_DataObject.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Callers can only read these flags; the constructor sets them through the private
        /// setters.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get
            {
                return m_KwotaRBBCanHaveValue;
            }
        }
        void SetKwotaRBBCanHaveValue(bool value)
        {
            m_KwotaRBBCanHaveValue = value;
        }

        public bool KwotaRBCCanHaveValue
        {
            get
            {
                return m_KwotaRBCCanHaveValue;
            }
        }
        void SetKwotaRBCCanHaveValue(bool value)
        {
            m_KwotaRBCCanHaveValue = value;
        }

        public bool KwotaRPACanHaveValue
        {
            get
            {
                return m_KwotaRPACanHaveValue;
            }
        }
        void SetKwotaRPACanHaveValue(bool value)
        {
            m_KwotaRPACanHaveValue = value;
        }

        public bool KwotaRPBCanHaveValue
        {
            get
            {
                return m_KwotaRPBCanHaveValue;
            }
        }
        void SetKwotaRPBCanHaveValue(bool value)
        {
            m_KwotaRPBCanHaveValue = value;
        }

        public bool KwotaRPCCanHaveValue
        {
            get
            {
                return m_KwotaRPCCanHaveValue;
            }
        }
        void SetKwotaRPCCanHaveValue(bool value)
        {
            m_KwotaRPCCanHaveValue = value;
        }

        public bool CanHaveDetails
        {
            get
            {
                return m_CanHaveDetails;
            }
        }
        void SetCanHaveDetails(bool value)
        {
            m_CanHaveDetails = value;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }

            set
            {
                m_Description = value;
            }
        }

        /// <summary>
        /// Not mapped for this row: it always reads null and ignores writes.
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
        /// InformacjaDodatkowaPozycjaRow.AddDetailsOther sets this to the parent's Level plus 1.
        /// </summary>
        public int Level
        {
            get
            {
                return m_Level;
            }

            set
            {
                m_Level = value;
            }
        }

        public RowType RowType
        {
            get
            {
                return m_RowType;
            }
        }
        void SetRowType(RowType rowType)
        {
            m_RowType = rowType;
        }

        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get
            {
                return m_ChildRows;
            }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get
            {
                return m_ParentRow;
            }

            set
            {
                m_ParentRow = value;
            }
        }

        /// <summary>
        /// Returns the wrapped data. InformacjaDodatkowaPozycjaRow.RemoveDetails does not match on
        /// it for this kind of row; it clears its Pozostale slot instead.
        /// </summary>
        public object DataSource
        {
            get
            {
                return m_DataObject;
            }
        }

        /// <summary>
        /// Detail operations are inert here: the add methods return null and RemoveDetails does
        /// nothing.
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

        TKwotaOkresInformacjiDodatkowej m_DataObject;
        string m_Name;
        string m_Description;
        int m_Level;
        RowType m_RowType;
        IInformacjaDodatkowaRow m_ParentRow;
        bool m_KwotaRBBCanHaveValue;
        bool m_KwotaRBCCanHaveValue;
        bool m_KwotaRPACanHaveValue;
        bool m_KwotaRPBCanHaveValue;
        bool m_KwotaRPCCanHaveValue;
        bool m_CanHaveDetails;
    }
}
