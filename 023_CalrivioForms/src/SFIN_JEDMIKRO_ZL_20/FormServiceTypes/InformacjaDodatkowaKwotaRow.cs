using System;
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Reprezentuje wiersz informacji dodatkowej w postaci liczby (danych TKwotaOkres)
    /// </summary>
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Wrapowany obiekt danych
        /// </summary>
        private TKwotaOkres _data;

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
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data) : this(data, String.Empty, String.Empty) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="data"></param>
        /// <param name="name"></param>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, String name) : this(data, name, null) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="data"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, String name, String description)
        {
            _data = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Main);
            SetKwotaRBBCanHaveValue(false);
            SetKwotaRBCCanHaveValue(false);
            // RPA is the only column enabled here besides RBA, which matches the columns backed by
            // TKwotaOkres fields.
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(false);
            SetKwotaRPCCanHaveValue(false);
            // No details may be added, so the AddDetails methods below always return null and
            // RemoveDetails does nothing.
            SetCanHaveDetails(false);
        }
        #endregion

        #region IInformacjaDodatkowaRow
        public decimal KwotaRBA { get { return _data.RB; } set { _data.RB = value; } }
        /// <summary>
        /// These columns are never stored for this row type, so a value typed into them is dropped.
        /// </summary>
        public Nullable<decimal> KwotaRBB { get { return null; } set { } }
        public Nullable<decimal> KwotaRBC { get { return null; } set { } }
        /// <summary>
        /// A null RPA clears RPSpecified and leaves the stored RP as it is. A value sets both the
        /// flag and RP.
        /// </summary>
        public Nullable<decimal> KwotaRPA { get { return _data.RPSpecified ? _data.RP : (Nullable<decimal>)null; } set { if (value.HasValue) { this._data.RPSpecified = true; this._data.RP = value.Value; } else { this._data.RPSpecified = false; } } }
        public Nullable<decimal> KwotaRPB { get { return null; } set { } }
        public Nullable<decimal> KwotaRPC { get { return null; } set { } }

        public bool KwotaRBBCanHaveValue { get { return _kwotaRBBCanHaveValue; } } private void SetKwotaRBBCanHaveValue(bool value) { _kwotaRBBCanHaveValue = value; }
        public bool KwotaRBCCanHaveValue { get { return _kwotaRBCCanHaveValue; } } private void SetKwotaRBCCanHaveValue(bool value) { _kwotaRBCCanHaveValue = value; }
        public bool KwotaRPACanHaveValue { get { return _kwotaRPACanHaveValue; } } private void SetKwotaRPACanHaveValue(bool value) { _kwotaRPACanHaveValue = value; }
        public bool KwotaRPBCanHaveValue { get { return _kwotaRPBCanHaveValue; } } private void SetKwotaRPBCanHaveValue(bool value) { _kwotaRPBCanHaveValue = value; }
        public bool KwotaRPCCanHaveValue { get { return _kwotaRPCCanHaveValue; } } private void SetKwotaRPCCanHaveValue(bool value) { _kwotaRPCCanHaveValue = value; }
        public Boolean CanHaveDetails { get { return _canHaveDetails; } } private void SetCanHaveDetails(bool value) { _canHaveDetails = value; }
        public String Name { get { return _name; } set { _name = value; } }
        public String Description { get { return _description; } set { _description = value; } }
        /// <summary>
        /// The legal-basis fields are not backed by data for this row: they always read null and
        /// ignore writes.
        /// </summary>
        public String PodstawaPrawna { get { return null; } set {} }
        public String Art { get { return null; } set {} }
        public String Ust { get { return null; } set {} }
        public String Pkt { get { return null; } set {} }
        public String Lit { get { return null; } set {} }
        public int Level { get { return _level; } set { _level = value; } }
        public RowType RowType { get { return _rowType; } } private void SetRowType(RowType value) { this._rowType = value; }
        public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }
        public IInformacjaDodatkowaRow ParentRow { get { return _parentRow; } set { _parentRow = value; } }
        public Object DataSource { get { return _data; } }
        public IInformacjaDodatkowaRow AddDetailsUser() { return null; }
        public IInformacjaDodatkowaRow AddDetailsUser(Object data) { return null; }
        public IInformacjaDodatkowaRow AddDetailsOther() { return null; }
        public IInformacjaDodatkowaRow AddDetailsOther(Object data) { return null; }
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) { }
        #endregion
    }
}
