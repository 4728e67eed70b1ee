/*
 * Adapts a TKwotaOkres record to the IInformacjaDodatkowaRow shape, exposing only two of its
 * slots: KwotaRBA maps to RB, and KwotaRPA maps to RP, which is guarded by RPSpecified. The other
 * amount columns, the legal-reference strings and every detail operation do nothing: getters
 * return null, setters discard values and the add methods return null. The constructor fixes the
 * CanHaveValue flags so that, of the flagged columns, only RPA reports that it can hold a value.
 */
using System;
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped record, read and written in place and returned as DataSource.
        /// </summary>
        private TKwotaOkres kwotaOkres;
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

        public InformacjaDodatkowaKwotaRow(TKwotaOkres data)
            : this(data, string.Empty, string.Empty)
        { }

        /// <summary>
        /// This form leaves Description null, unlike the one-argument form, which uses empty
        /// strings.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name)
            : this(data, name, null)
        { }


        /// <summary>
        /// Stays empty, since nothing in this class adds to it.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();


        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description)
        {
            kwotaOkres = data;
            Name = name;
            Description = description;

            // A main row with no details; these flags have no public setters, so they keep these
            // values for the row's lifetime.
            SetRowType(RowType.Main);
            SetCanHaveDetails(false);
            SetKwotaRBBCanHaveValue(false);
            SetKwotaRBCCanHaveValue(false);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(false);
            SetKwotaRPCCanHaveValue(false);
        }


        /// <summary>
        /// RB has no presence flag, so this is a plain decimal that always has a value.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return kwotaOkres.RB; }
            set { kwotaOkres.RB = value; }
        }

        /// <summary>
        /// Always null, and the setter drops the value; the matching CanHaveValue flag is false, as
        /// it is for RBC, RPB and RPC.
        /// </summary>
        public decimal? KwotaRBB
        {
            get { return null; }
            set { }
        }

        public decimal? KwotaRBC
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Null while RPSpecified is false; setting null only clears the flag, so the old RP number
        /// remains in the record but reads back as null.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return kwotaOkres.RPSpecified ? kwotaOkres.RP : default(decimal?); }
            set
            {
                if (!value.HasValue)
                    kwotaOkres.RPSpecified = false;
                else
                {
                    kwotaOkres.RPSpecified = true;
                    kwotaOkres.RP = value.Value;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get { return null; }
            set { }
        }

        public decimal? KwotaRPC
        {
            get { return null; }
            set { }
        }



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
        /// This row carries no legal-reference parts: each of these getters returns null and each
        /// setter discards its value.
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
        /// No detail rows can be attached: every add overload returns null and RemoveDetails does
        /// nothing, which matches CanHaveDetails being false.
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
