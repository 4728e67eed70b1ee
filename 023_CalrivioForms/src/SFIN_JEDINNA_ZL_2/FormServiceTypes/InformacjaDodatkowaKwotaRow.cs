/*
 * Adapts a TKwotaOkres amount pair to the IInformacjaDodatkowaRow interface, so it can be read and
 * edited like the richer rows. Only two columns are mapped: KwotaRBA reads and writes RB directly,
 * and KwotaRPA goes through RP and its RPSpecified flag. The B and C columns and the
 * PodstawaPrawna, Art, Ust, Pkt and Lit strings read null and drop writes. The constructor fixes
 * the row as a Main row with no details and marks only RPA as able to hold a value, and every
 * detail add or remove method is inert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{


    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Uses empty strings for both name and description.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Leaves description null, unlike the one-argument form, which passes an empty string.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name)
            : this(data, name, null)
        {
        }

        /// <summary>
        /// The field initializer runs before any constructor body, so ChildRows is never null;
        /// nothing in this class adds to it.
        /// </summary>
        List<IInformacjaDodatkowaRow> m_ChildRows = new List<IInformacjaDodatkowaRow>();
        /// <summary>
        /// Every other constructor chains here. The row type and the column flags are set only
        /// through private setters, so callers cannot change them afterwards.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description)
        {
            m_DataObject = data;
            Name = name;
            Description = description;

            SetRowType(RowType.Main);
            SetCanHaveDetails(false);

            // RPA is the only column flagged as editable. This class has no flag for RBA, which is
            // a plain decimal and always has a value.
            SetKwotaRBBCanHaveValue(false);
            SetKwotaRBCCanHaveValue(false);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(false);
            SetKwotaRPCCanHaveValue(false);
        }

        //
        // IInformacjaDodatkowaRow
        //

        public decimal KwotaRBA
        {
            get
            {
                return m_DataObject.RB;
            }

            set
            {
                m_DataObject.RB = value;
            }
        }

        /// <summary>
        /// The B and C columns are not mapped to the data object: getters give null and setters
        /// discard the value, which matches the false flags set in the constructor.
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
                // Reads through the flag: when RPSpecified is false the result is null, whatever
                // RP holds.
                return m_DataObject.RPSpecified ? m_DataObject.RP : default(decimal?);
            }

            set
            {
                // A null write only clears RPSpecified and leaves RP unchanged. For example, after
                // setting 12.50 and then null, the getter returns null while RP still holds 12.50.
                if (!value.HasValue)
                {
                    m_DataObject.RPSpecified = false;
                }
                else
                {
                    // The flag and the value are always set together, so a non-null write is
                    // visible to the getter straight away.
                    m_DataObject.RPSpecified = true;
                    m_DataObject.RP = value.Value;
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
        /// These strings are not mapped for this row type: they always read null and writes are
        /// dropped.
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
        /// This class never changes Level itself; a parent row that creates children gives them its
        /// own Level plus 1.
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
        /// Exposes the wrapped data object. The parent rows in this document compare against this
        /// value when they remove details.
        /// </summary>
        public object DataSource
        {
            get
            {
                return m_DataObject;
            }
        }

        /// <summary>
        /// Matches CanHaveDetails being false: both add overloads of each kind return null, and
        /// RemoveDetails does nothing.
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

        TKwotaOkres m_DataObject;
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
