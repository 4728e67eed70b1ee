/*
 * Presents a TKwotaOkresInformacjiDodatkowej as a details-type row with all five amounts editable.
 * RB and RP each hold an A amount and optional B and C amounts. The B and C amounts map their
 * Specified flags to null, while the A amounts are never null. The constructor creates any missing
 * RB or RP object, so every amount property can dereference them. The row cannot have details of
 * its own: the Add methods return null and RemoveDetails does nothing.
 */
using System;
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Backing data; its RB and RP are guaranteed non-null after construction.
        /// </summary>
        private TKwotaOkresInformacjiDodatkowej kwotaOkres;
        private bool kwotaRBBCanHaveValue;
        private bool kwotaRBCCanHaveValue;
        private bool kwotaRPACanHaveValue;
        private bool kwotaRPBCanHaveValue;
        private bool kwotaRPCCanHaveValue;
        private bool canHaveDetails;
        private string rowName;
        private string rowDescription;
        private Int32 level;
        private RowType rowType;
        private IInformacjaDodatkowaRow parentRow;

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        { }

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name)
            : this(data, name, null)
        { }

        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();


        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string description)
        {
            kwotaOkres = data;
            Name = name;
            Description = description;

            // Unlike the other row kinds, this one is created as a Details row and is marked as
            // unable to have further details.
            SetRowType(RowType.Details);
            SetCanHaveDetails(false);
            // Every amount, RBB through RPC, is marked as able to hold a value.
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);

            // The missing sub-objects are created on the passed data object itself, so they stay
            // on it after the row is made and the properties below never meet a null RB or RP.
            if (data.RB == null)
                data.RB = new TKwotaInformacjiDodatkowej();
            if (data.RP == null)
                data.RP = new TKwotaInformacjiDodatkowej();

        }


        public decimal KwotaRBA
        {
            get { return kwotaOkres.RB.KwotaA; }
            set { kwotaOkres.RB.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            // Returns null unless KwotaBSpecified is set; with the flag set and KwotaB 7.5, it
            // returns 7.5.
            get { return kwotaOkres.RB.KwotaBSpecified ? new Nullable<decimal>(kwotaOkres.RB.KwotaB) : null; }
            set
            {
                // Null only clears the flag and leaves the old KwotaB stored but hidden; a value
                // sets both the flag and the amount.
                if (!value.HasValue)
                    kwotaOkres.RB.KwotaBSpecified = false;
                else
                {
                    kwotaOkres.RB.KwotaBSpecified = true;
                    kwotaOkres.RB.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get { return kwotaOkres.RB.KwotaCSpecified ? new Nullable<decimal>(kwotaOkres.RB.KwotaC) : null; }
            set
            {
                if (!value.HasValue)
                    kwotaOkres.RB.KwotaCSpecified = false;
                else
                {
                    kwotaOkres.RB.KwotaCSpecified = true;
                    kwotaOkres.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Although the property is nullable, RP.KwotaA always has a value, so the getter never
        /// returns null.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return kwotaOkres.RP.KwotaA; }
            set
            {
                // Null is stored as 0, so after setting null the getter returns 0, not null.
                if (value.HasValue)
                    kwotaOkres.RP.KwotaA = value.Value;
                else
                    kwotaOkres.RP.KwotaA = 0m;
            }
        }


        public decimal? KwotaRPB
        {
            // Same rule as KwotaRBB, applied to RP.KwotaB and its flag.
            get { return kwotaOkres.RP.KwotaBSpecified ? new Nullable<decimal>(kwotaOkres.RP.KwotaB) : null; }
            set
            {
                if (!value.HasValue)
                    kwotaOkres.RP.KwotaBSpecified = false;
                else
                {
                    kwotaOkres.RP.KwotaBSpecified = true;
                    kwotaOkres.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            // Same rule applied to RP.KwotaC and its flag.
            get { return kwotaOkres.RP.KwotaCSpecified ? new Nullable<decimal>(kwotaOkres.RP.KwotaC) : null; }
            set
            {
                if (!value.HasValue)
                    kwotaOkres.RP.KwotaCSpecified = false;
                else
                {
                    kwotaOkres.RP.KwotaCSpecified = true;
                    kwotaOkres.RP.KwotaC = value.Value;
                }
            }
        }


        /// <summary>
        /// All five flags are true from the constructor and are only changed by the private
        /// setters.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        { get { return kwotaRBBCanHaveValue; } }


        private void SetKwotaRBBCanHaveValue(bool value)
        {
            kwotaRBBCanHaveValue = value;
        }

        public bool KwotaRBCCanHaveValue
        { get { return kwotaRBCCanHaveValue; } }


        private void SetKwotaRBCCanHaveValue(bool value)
        {
            kwotaRBCCanHaveValue = value;
        }

        public bool KwotaRPACanHaveValue
        { get { return kwotaRPACanHaveValue; } }


        private void SetKwotaRPACanHaveValue(bool value)
        {
            kwotaRPACanHaveValue = value;
        }

        public bool KwotaRPBCanHaveValue
        { get { return kwotaRPBCanHaveValue; } }


        private void SetKwotaRPBCanHaveValue(bool value)
        {
            kwotaRPBCanHaveValue = value;
        }

        public bool KwotaRPCCanHaveValue
        { get { return kwotaRPCCanHaveValue; } }


        private void SetKwotaRPCCanHaveValue(bool value)
        {
            kwotaRPCCanHaveValue = value;
        }

        /// <summary>
        /// False from construction, so callers of this row get no child rows from the Add methods.
        /// </summary>
        public bool CanHaveDetails
        { get { return canHaveDetails; } }


        private void SetCanHaveDetails(bool value)
        {
            canHaveDetails = value;
        }

        public string Name
        {
            get { return rowName; }
            set { rowName = value; }
        }

        public string Description
        {
            get { return rowDescription; }
            set { rowDescription = value; }
        }

        /// <summary>
        /// The legal-reference strings, PodstawaPrawna through Lit, are not stored: reads return
        /// null and writes are dropped.
        /// </summary>
        public string PodstawaPrawna
        {
            get { return null; }
            set { }
        }

        public string Art
        {
            get { return null; }
            set { }
        }

        public string Ust
        {
            get { return null; }
            set { }
        }

        public string Pkt
        {
            get { return null; }
            set { }
        }

        public string Lit
        {
            get { return null; }
            set { }
        }

        public Int32 Level
        {
            get { return level; }
            set { level = value; }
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
            get { return kwotaOkres; }
        }


        /// <summary>
        /// All Add variants return null without touching ChildRows.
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
        /// A no-op; it does not clear the given row's ParentRow.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
        }
    }
}
