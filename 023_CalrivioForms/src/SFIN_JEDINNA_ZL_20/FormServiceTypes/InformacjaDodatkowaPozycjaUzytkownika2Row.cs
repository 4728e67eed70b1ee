/*
 * Presents one user-added amount item as a leaf detail row beneath a top-level row. Amounts go
 * straight through to the item's Kwoty.RB and Kwoty.RP parts, which the constructor creates when
 * missing. Description is kept in the item's own NazwaPozycji rather than in the row. The parent's
 * AddDetailsUser builds this row, sets its Level, Name and ParentRow, and keeps the item in its
 * PozycjaUzytkownika array; this row takes no children of its own.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaUzytkownika2Row
        : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped item, returned by DataSource. The parent's RemoveDetails compares DataSource
        /// by reference to drop exactly this item from its array.
        /// </summary>
        private TKwotaOkresUzytkownikaInformacjiDodatkowej _rodzajObowiazku;

        /// <summary>
        /// The description argument is the item's own NazwaPozycji, so the Description setter in
        /// the main constructor writes that name back unchanged. Name starts empty, and the
        /// parent's AddDetailsUser replaces it.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)
            : this(data, $@"", data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {
        }

        /// <summary>
        /// Passing an explicit description renames the item, because the Description setter writes
        /// into NazwaPozycji.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            _rodzajObowiazku = data;
            this.Name = name;
            this.Description = description;
            // A Details row with CanHaveDetails false, so it stays a leaf, while all five optional
            // amounts remain editable.
            this.SetRowType(RowType.Details);

            this.SetCanHaveDetails(false);
            this.SetKwotaRBBCanHaveValue(true);
            this.SetKwotaRBCCanHaveValue(true);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(true);
            this.SetKwotaRPCCanHaveValue(true);

            // Missing parts are created on the passed item itself, so every amount accessor below
            // can walk Kwoty.RB and Kwoty.RP without null checks.
            if (data.Kwoty == null)
            {
                data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            }
            if (data.Kwoty.RB == null)
            {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowej();
            }
            if (data.Kwoty.RP == null)
            {
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        /// <summary>
        /// RB.KwotaA carries no Specified flag, so it always has a value, 0 by default.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return _rodzajObowiazku.Kwoty.RB.KwotaA;
            }
            set
            {
                _rodzajObowiazku.Kwoty.RB.KwotaA = value;
            }
        }

        /// <summary>
        /// Null maps to KwotaBSpecified being false. Setting null clears the flag but leaves the
        /// stored KwotaB, so setting 7 and then null reads back null while KwotaB is still 7.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_rodzajObowiazku.Kwoty.RB.KwotaBSpecified)
                {
                    return _rodzajObowiazku.Kwoty.RB.KwotaB;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                if (value.HasValue == false)
                {
                    _rodzajObowiazku.Kwoty.RB.KwotaBSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwoty.RB.KwotaBSpecified = true;
                    _rodzajObowiazku.Kwoty.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same flag mapping as KwotaRBB, applied to RB.KwotaC.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_rodzajObowiazku.Kwoty.RB.KwotaCSpecified)
                {
                    return _rodzajObowiazku.Kwoty.RB.KwotaC;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                if (value.HasValue == false)
                {
                    _rodzajObowiazku.Kwoty.RB.KwotaCSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwoty.RB.KwotaCSpecified = true;
                    _rodzajObowiazku.Kwoty.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Never reads as null because RP.KwotaA is a plain decimal; writing null stores 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return _rodzajObowiazku.Kwoty.RP.KwotaA;
            }
            set
            {
                if (value.HasValue)
                {
                    _rodzajObowiazku.Kwoty.RP.KwotaA = value.Value;
                }
                else
                {
                    _rodzajObowiazku.Kwoty.RP.KwotaA = 0;
                }
            }
        }

        /// <summary>
        /// Same flag mapping as KwotaRBB, applied to the RP part.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (_rodzajObowiazku.Kwoty.RP.KwotaBSpecified)
                {
                    return _rodzajObowiazku.Kwoty.RP.KwotaB;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                if (value.HasValue == false)
                {
                    _rodzajObowiazku.Kwoty.RP.KwotaBSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwoty.RP.KwotaBSpecified = true;
                    _rodzajObowiazku.Kwoty.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                if (_rodzajObowiazku.Kwoty.RP.KwotaCSpecified)
                {
                    return _rodzajObowiazku.Kwoty.RP.KwotaC;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                if (value.HasValue == false)
                {
                    _rodzajObowiazku.Kwoty.RP.KwotaCSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwoty.RP.KwotaCSpecified = true;
                    _rodzajObowiazku.Kwoty.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Each CanHaveValue flag is set once in the constructor and exposed read-only; all of them
        /// are true here.
        /// </summary>
        private bool _kwotaRBBCanHaveValue;
        public bool KwotaRBBCanHaveValue
        {
            get
            {
                return this._kwotaRBBCanHaveValue;
            }
        }
        private void SetKwotaRBBCanHaveValue(bool can)
        {
            this._kwotaRBBCanHaveValue = can;
        }

        private bool _kwotaRBCCanHaveValue;
        public bool KwotaRBCCanHaveValue
        {
            get
            {
                return this._kwotaRBCCanHaveValue;
            }
        }
        private void SetKwotaRBCCanHaveValue(bool can)
        {
            this._kwotaRBCCanHaveValue = can;
        }

        private bool _kwotaRPACanHaveValue;
        public bool KwotaRPACanHaveValue
        {
            get
            {
                return this._kwotaRPACanHaveValue;
            }
        }
        private void SetKwotaRPACanHaveValue(bool can)
        {
            this._kwotaRPACanHaveValue = can;
        }

        private bool _kwotaRPBCanHaveValue;
        public bool KwotaRPBCanHaveValue
        {
            get
            {
                return this._kwotaRPBCanHaveValue;
            }
        }
        private void SetKwotaRPBCanHaveValue(bool can)
        {
            this._kwotaRPBCanHaveValue = can;
        }

        private bool _kwotaRPCCanHaveValue;
        public bool KwotaRPCCanHaveValue
        {
            get
            {
                return this._kwotaRPCCanHaveValue;
            }
        }
        private void SetKwotaRPCCanHaveValue(bool can)
        {
            this._kwotaRPCCanHaveValue = can;
        }

        /// <summary>
        /// False for this row type, matching the AddDetails methods below, which add nothing.
        /// </summary>
        private bool _canHaveDetails;
        public bool CanHaveDetails
        {
            get
            {
                return this._canHaveDetails;
            }
        }
        private void SetCanHaveDetails(bool can)
        {
            this._canHaveDetails = can;
        }
        #region IInformacjaDodatkowaRow Members

        private string _name;
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// There is no backing field: the text lives in NazwaPozycji, so renaming the row renames
        /// the data item and the reverse. StringBuilder.Append ignores null, so a null NazwaPozycji
        /// reads back as an empty string, not null.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder buff = new StringBuilder();
                buff.Append(this._rodzajObowiazku.NazwaPozycji);

                return buff.ToString();
            }
            set
            {
                this._rodzajObowiazku.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// These legal-basis properties always read as null and discard assigned values.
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
        /// Set by the parent to its own Level plus one when the row is created.
        /// </summary>
        private int _level;
        public int Level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        private RowType _rowType;
        public RowType RowType
        {
            get
            {
                return this._rowType;
            }
        }
        private void SetRowType(RowType type)
        {
            this._rowType = type;
        }

        /// <summary>
        /// Nothing in this class adds to this list, since every AddDetails method returns null.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get
            {
                return this._childRows;
            }
        }

        private IInformacjaDodatkowaRow _parentRow;
        public IInformacjaDodatkowaRow ParentRow
        {
            get
            {
                return this._parentRow;
            }
            set
            {
                this._parentRow = value;
            }
        }

        /// <summary>
        /// The parent compares this reference when it removes the row, so the wrapped instance must
        /// not be swapped out.
        /// </summary>
        public object DataSource
        {
            get
            {
                return this._rodzajObowiazku;
            }
        }

        /// <summary>
        /// As a leaf, this row answers every user or other detail request with null and changes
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

        /// <summary>
        /// Only unlinks the child and clears its ParentRow. This row owns no item array, so there
        /// is no data link to update.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);
        }
        #endregion
     }
}
