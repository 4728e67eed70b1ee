/*
 * Wraps a TKwotaOkresInformacjiDodatkowej as a detail-type row of the additional-information tree,
 * and shows its RB and RP parts as amount columns A, B and C. Column A is stored directly. B and C
 * are optional, and the matching Specified flags record whether they are present. All five
 * optional columns are enabled, but the row cannot have details, so its add methods return null
 * and RemoveDetails does nothing.
 */
using System;
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Reprezentuje wiersz informacji dodatkowej w innej postaci (danych TKwotaOkresInformacjiDodatkowej)
    /// </summary>
    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Wrapowany obiekt danych
        /// </summary>
        private TKwotaOkresInformacjiDodatkowej _data;

        /// <summary>
        /// Wartość zdefiniowana dla pozycji RBB? (czy tekstbox powinien być enabled)
        /// </summary>
        private bool _kwotaRBBCanHaveValue;

        /// <summary>
        /// Wartość zdefiniowana dla pozycji RBC? (czy tekstbox powinien być enabled)
        /// </summary>
        private bool _kwotaRBCCanHaveValue;

        /// <summary>
        /// Wartość zdefiniowana dla pozycji RPA? (czy tekstbox powinien być enabled)
        /// </summary>
        private bool _kwotaRPACanHaveValue;

        /// <summary>
        /// Wartość zdefiniowana dla pozycji RPB? (czy tekstbox powinien być enabled)
        /// </summary>
        private bool _kwotaRPBCanHaveValue;

        /// <summary>
        /// Wartość zdefiniowana dla pozycji RPC? (czy tekstbox powinien być enabled)
        /// </summary>
        private bool _kwotaRPCCanHaveValue;

        /// <summary>
        /// Czy wiersz może mieć uszczegółowienia?
        /// </summary>
        private bool _canHaveDetails;

        /// <summary>
        /// Nazwa wiersza
        /// </summary>
        private String _name;

        /// <summary>
        /// Opis wiersza
        /// </summary>
        private String _description;

        /// <summary>
        /// Level (Tabulacji)
        /// </summary>
        private int _level;

        /// <summary>
        /// Typ wiersza
        /// </summary>
        private RowType _rowType;

        /// <summary>
        /// Dzieci wiersza
        /// </summary>
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Rodzic wiersza
        /// </summary>
        private IInformacjaDodatkowaRow _parentRow;

        #region constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="data"></param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data) : this(data, String.Empty, String.Empty) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="data"></param>
        /// <param name="name"></param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, String name) : this(data, name, null) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="data"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, String name, String description)
        {
            // Every amount setter below writes into this object, and DataSource returns this same
            // object.
            _data = data;
            Name = name;
            Description = description;
            // SetRowType is private and is called only here, so the row type stays Details for the
            // row's whole life.
            SetRowType(RowType.Details);
            SetCanHaveDetails(false);
            // Every optional column is enabled, so B and C can be edited for both RB and RP, as
            // well as RPA.
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);
            // Missing RB or RP parts are created in place on the caller's data object, because
            // every amount property dereferences _data.RB and _data.RP without a null check.
            if (data.RB == null)
            {
                data.RB = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowej();
            }
            if (data.RP == null)
            {
                data.RP = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowej();
            }
        }
        #endregion

        #region IInformacjaDodatkowaRow
        /// <summary>
        /// RBA maps to KwotaA, which has no Specified flag, so it always carries a value.
        /// </summary>
        public decimal KwotaRBA { get { return _data.RB.KwotaA; } set { _data.RB.KwotaA = value; } }
        /// <summary>
        /// Setting null only clears KwotaBSpecified and leaves the old KwotaB in place, which the
        /// getter then hides. For example, setting 5 and then null makes the getter return null
        /// while KwotaB still holds 5; setting 7 later writes 7 and sets the flag again. KwotaRBC,
        /// KwotaRPB and KwotaRPC work the same way.
        /// </summary>
        public Nullable<decimal> KwotaRBB { get { return _data.RB.KwotaBSpecified ? _data.RB.KwotaB : (Nullable<decimal>)null; } set { if (value.HasValue) { this._data.RB.KwotaBSpecified = true; this._data.RB.KwotaB = value.Value; } else { this._data.RB.KwotaBSpecified = false; } } }
        public Nullable<decimal> KwotaRBC { get { return _data.RB.KwotaCSpecified ? _data.RB.KwotaC : (Nullable<decimal>)null; } set { if (value.HasValue) { this._data.RB.KwotaCSpecified = true; this._data.RB.KwotaC = value.Value; } else { this._data.RB.KwotaCSpecified = false; } } }
        /// <summary>
        /// RPA has no Specified flag, so a null input is stored as 0 and the getter never returns
        /// null: setting null and reading back gives 0.
        /// </summary>
        public Nullable<decimal> KwotaRPA { get { return _data.RP.KwotaA; } set { if (value.HasValue) { this._data.RP.KwotaA = value.Value; } else { this._data.RP.KwotaA = 0; } } }
        public Nullable<decimal> KwotaRPB { get { return _data.RP.KwotaBSpecified ? _data.RP.KwotaB : (Nullable<decimal>)null; } set { if (value.HasValue) { this._data.RP.KwotaBSpecified = true; this._data.RP.KwotaB = value.Value; } else { this._data.RP.KwotaBSpecified = false; } } }
        public Nullable<decimal> KwotaRPC { get { return _data.RP.KwotaCSpecified ? _data.RP.KwotaC : (Nullable<decimal>)null; } set { if (value.HasValue) { this._data.RP.KwotaCSpecified = true; this._data.RP.KwotaC = value.Value; } else { this._data.RP.KwotaCSpecified = false; } } }

        public bool KwotaRBBCanHaveValue { get { return _kwotaRBBCanHaveValue; } } private void SetKwotaRBBCanHaveValue(bool value) { _kwotaRBBCanHaveValue = value; }
        public bool KwotaRBCCanHaveValue { get { return _kwotaRBCCanHaveValue; } } private void SetKwotaRBCCanHaveValue(bool value) { _kwotaRBCCanHaveValue = value; }
        public bool KwotaRPACanHaveValue { get { return _kwotaRPACanHaveValue; } } private void SetKwotaRPACanHaveValue(bool value) { _kwotaRPACanHaveValue = value; }
        public bool KwotaRPBCanHaveValue { get { return _kwotaRPBCanHaveValue; } } private void SetKwotaRPBCanHaveValue(bool value) { _kwotaRPBCanHaveValue = value; }
        public bool KwotaRPCCanHaveValue { get { return _kwotaRPCCanHaveValue; } } private void SetKwotaRPCCanHaveValue(bool value) { _kwotaRPCCanHaveValue = value; }
        public Boolean CanHaveDetails { get { return _canHaveDetails; } } private void SetCanHaveDetails(bool value) { _canHaveDetails = value; }
        public String Name { get { return _name; } set { _name = value; } }
        public String Description { get { return _description; } set { _description = value; } }
        /// <summary>
        /// The legal-reference properties have no backing data: they always read null and any write
        /// is discarded.
        /// </summary>
        public String PodstawaPrawna { get { return null; } set {} }
        public String Art { get { return null; } set {} }
        public String Ust { get { return null; } set {} }
        public String Pkt { get { return null; } set {} }
        public String Lit { get { return null; } set {} }
        public int Level { get { return _level; } set { _level = value; } }
        public RowType RowType { get { return _rowType; } } private void SetRowType(RowType value) { this._rowType = value; }
        /// <summary>
        /// ChildRows hands out the live list, so callers that add to it change this row's children
        /// directly; nothing in this class fills it.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }
        public IInformacjaDodatkowaRow ParentRow { get { return _parentRow; } set { _parentRow = value; } }
        /// <summary>
        /// RemoveDetails on the parent type compares array entries against DataSource, so this must
        /// return the wrapped object itself.
        /// </summary>
        public Object DataSource { get { return _data; } }
        /// <summary>
        /// Detail creation is not supported for this row: every add overload ignores its argument
        /// and returns null, so callers get a null result.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser() { return null; }
        public IInformacjaDodatkowaRow AddDetailsUser(Object data) { return null; }
        public IInformacjaDodatkowaRow AddDetailsOther() { return null; }
        public IInformacjaDodatkowaRow AddDetailsOther(Object data) { return null; }
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) { }
        #endregion
    }
}
