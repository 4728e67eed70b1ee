/*
 * Wraps one TPozycjaInformacjiDodatkowej2 record as a row of an IInformacjaDodatkowaRow tree,
 * exposing its RB and RP amounts through nullable properties that map null onto the record's
 * KwotaBSpecified/KwotaCSpecified flags. The constructor creates any missing Kwota, RB and RP
 * objects on the record, and every amount accessor relies on them. AddDetailsUser links a new
 * InformacjaDodatkowaPozycjaUzytkownika2Row child into ChildRows and appends its data to the
 * record's PozycjaUzytkownika array. RemoveDetails drops both of those links. The "other" detail
 * methods return null, so this row type takes only user detail rows.
 */
namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormServiceTypes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Manage pozycja wiersz
    /// </summary>
    public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped record. DataSource hands out this same reference, and all amount properties
        /// read and write straight through it, so a change here is a change to the record.
        /// </summary>
        private TPozycjaInformacjiDodatkowej2 _data;
        private bool _kwotaRBBCanHaveValue;
        private bool _kwotaRBCCanHaveValue;
        private bool _kwotaRPACanHaveValue;
        private bool _kwotaRPBCanHaveValue;
        private bool _kwotaRPCCanHaveValue;
        /// <summary>
        /// Child rows are tracked twice: in this list for the tree and in _data.PozycjaUzytkownika
        /// for the record. The add and remove methods update both.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
        private bool _hasChildRows;
        private string _name;
        private string description;
        private int _level;
        private RowType _rowType;
        private IInformacjaDodatkowaRow _parentRow;

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Passes null as the description, while the one-argument constructor passes empty strings
        /// for both the name and the description.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
            : this(data, name, null)
        {
        }

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
        {
            _data = data;
            Name = name;
            Description = description;

            // other settings

            RowType = RowType.Main;

            CanHaveDetails = true;

            KwotaRBBCanHaveValue = true;
            KwotaRBCCanHaveValue = true;
            KwotaRPACanHaveValue = true;
            KwotaRPBCanHaveValue = true;
            KwotaRPCCanHaveValue = true;

            // initialize supported structures

            if (data.Kwota == null)
            {
                // The caller's record is changed in place. Missing Kwota, RB and RP objects are
                // created so the amount properties below can dereference _data.Kwota.RB and
                // _data.Kwota.RP without null checks.
                data.Kwota = new TKwotaOkresInformacjiDodatkowej();
            }

            if (data.Kwota.RB == null)
            {
                data.Kwota.RB = new TKwotaInformacjiDodatkowej();
            }

            if (data.Kwota.RP == null)
            {
                data.Kwota.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        #region IInformacjaDodatkowaRow Members

        /// <summary>
        /// Manage pozycja A on the Rb side
        /// </summary>
        public decimal KwotaRBA
        {
            // Non-nullable and with no Specified flag, so a value is always present; a freshly
            // created RB gives the decimal default 0.
            get { return _data.Kwota.RB.KwotaA; }
            set { _data.Kwota.RB.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            get
            {
                // Returns null whenever KwotaBSpecified is false, whatever KwotaB still holds. The
                // other B and C amounts use the same pattern.
                return _data.Kwota.RB.KwotaBSpecified ?
                    (decimal?)_data.Kwota.RB.KwotaB : null;
            }
            set
            {
                // Clearing resets only the flag and leaves the old KwotaB in place, so setting a
                // value must write both the flag and the number, as the lines below do.
                if (!value.HasValue)
                {
                    _data.Kwota.RB.KwotaBSpecified = false;
                    return;
                }

                _data.Kwota.RB.KwotaBSpecified = true;
                _data.Kwota.RB.KwotaB = value.Value;
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                return _data.Kwota.RB.KwotaCSpecified ?
                    (decimal?)_data.Kwota.RB.KwotaC : null;
            }
            set
            {
                if (!value.HasValue)
                {
                    _data.Kwota.RB.KwotaCSpecified = false;
                    return;
                }

                _data.Kwota.RB.KwotaCSpecified = true;
                _data.Kwota.RB.KwotaC = value.Value;
            }
        }

        public decimal? KwotaRPA
        {
            get
            {
                // RP.KwotaA has no Specified flag, so this getter never returns null even though
                // the property type is nullable.
                return _data.Kwota.RP.KwotaA;
            }
            set
            {
                if (!value.HasValue)
                {
                    // Null is stored as 0, so setting null and reading it back gives 0, not null.
                    _data.Kwota.RP.KwotaA = 0;
                }
                else
                {
                    _data.Kwota.RP.KwotaA = value.Value;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                return _data.Kwota.RP.KwotaBSpecified ?
                    (decimal?)_data.Kwota.RP.KwotaB : null;
            }
            set
            {
                if (!value.HasValue)
                {
                    _data.Kwota.RP.KwotaBSpecified = false;
                    return;
                }

                _data.Kwota.RP.KwotaBSpecified = true;
                _data.Kwota.RP.KwotaB = value.Value;
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                return _data.Kwota.RP.KwotaCSpecified ?
                    (decimal?)_data.Kwota.RP.KwotaC : null;
            }
            set
            {
                if (!value.HasValue)
                {
                    _data.Kwota.RP.KwotaCSpecified = false;
                    return;
                }

                _data.Kwota.RP.KwotaCSpecified = true;
                _data.Kwota.RP.KwotaC = value.Value;
            }
        }

        // others

        public bool KwotaRBBCanHaveValue
        {
            // All five CanHaveValue flags are set true in the constructor and have only private
            // setters, so they stay true for the life of the row.
            get { return _kwotaRBBCanHaveValue; }
            private set { _kwotaRBBCanHaveValue = value; }
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return _kwotaRBCCanHaveValue; }
            private set { _kwotaRBCCanHaveValue = value; }
        }

        public bool KwotaRPACanHaveValue
        {
            get { return _kwotaRPACanHaveValue; }
            private set { _kwotaRPACanHaveValue = value; }
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return _kwotaRPBCanHaveValue; }
            private set { _kwotaRPBCanHaveValue = value; }
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return _kwotaRPCCanHaveValue; }
            private set { _kwotaRPCCanHaveValue = value; }
        }

        public bool CanHaveDetails
        {
            // Backed by _hasChildRows, but it returns the value fixed in the constructor (true),
            // not whether ChildRows has any entries.
            get { return _hasChildRows; }
            private set { _hasChildRows = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string PodstawaPrawna
        {
            // The legal-basis properties have no storage in this row type: reads give null and
            // writes are dropped.
            get { return null; }
            set
            {
            }
        }

        public string Art
        {
            get { return null; }
            set
            {
            }
        }

        public string Ust
        {
            get { return null; }
            set
            {
            }
        }

        public string Pkt
        {
            get { return null; }
            set
            {
            }
        }

        public string Lit
        {
            get { return null; }
            set
            {
            }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public RowType RowType
        {
            get { return _rowType; }
            private set { _rowType = value; }
        }

        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _childRows; }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get { return _parentRow; }
            set { _parentRow = value; }
        }

        public object DataSource
        {
            get { return _data; }
        }

        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            // The new user entry gets its own Kwoty object; the typed overload then fills in its
            // RB and RP.
            TKwotaOkresUzytkownikaInformacjiDodatkowej details = 
                new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            details.Kwoty = new TKwotaOkresInformacjiDodatkowej();

            return AddDetailsUser(details);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // Callers are expected to pass a TKwotaOkresUzytkownikaInformacjiDodatkowej; the as
            // cast gives null for any other type.
            return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(
            TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow child = null;

            // Missing Kwoty, RB and RP objects are created on the passed object, so the child row
            // can read its amounts the same way this row does.
            if (detailsData.Kwoty == null)
            {
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            }

            if (detailsData.Kwoty.RB == null)
            {
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
            }

            if (detailsData.Kwoty.RP == null)
            {
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }

            // nazwa pozycji troche na sile, tworze wedlug nazwy pozycji bazowej ale trudno inaczej

            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                // j.w.
                string NazwaPozycji = this.Name + "_Pozycja_Uzytkownika";
                // An empty NazwaPozycji is filled from the parent's name; for example, parent Name
                // "P1" gives "P1_Pozycja_Uzytkownika". A non-empty value is kept.
                detailsData.NazwaPozycji = NazwaPozycji;
            }

            child = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            child.Level = this.Level + 1;
            // The row's Name always becomes the parent name plus the suffix, even when detailsData
            // already carried a different NazwaPozycji.
            child.Name = this.Name + "_Pozycja_Uzytkownika";

            this.ChildRows.Add(child);
            child.ParentRow = this;

            // The data array is extended separately from ChildRows. An entry already present in
            // the array is not appended again, but a new child row is still created and added.
            TKwotaOkresUzytkownikaInformacjiDodatkowej[] items = this._data.PozycjaUzytkownika;

            bool add = true;

            // Contains checks membership with the element type's Equals.
            if (items != null &&
                items.Contains(detailsData))
            {
                add = false;
            }

            if (add)
            {
                // Array.Resize allocates a new array when items is null. With 2 entries, the array
                // grows to 3 and detailsData goes into index 2. The result must be stored back on
                // the record, because Resize replaces only the local reference.
                int newSize = items == null ? (1) : 
                    (items.Length + 1);

                Array.Resize(ref items, newSize);

                items[items.Length - 1] = detailsData;

                this._data.PozycjaUzytkownika = items;
            }

            return child;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            // Both "other" overloads return null and add nothing.
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            IInformacjaDodatkowaRow child = wierszUszczegolowienia;

            // The child is detached from both the tree and the record. ChildRows.Remove does
            // nothing if the row is not in the list.
            child.ParentRow = null;
            this.ChildRows.Remove(child);

            // remove last level child

            TKwotaOkresUzytkownikaInformacjiDodatkowej[] items = this._data.PozycjaUzytkownika;

            // DataSource is typed object, so != is a reference comparison. Only the exact instance
            // the child wraps is dropped, and the record gets a rebuilt array without it.
            items = items.Where(x => x != child.DataSource).ToArray();

            this._data.PozycjaUzytkownika = items;
        }

        #endregion
    }
}
