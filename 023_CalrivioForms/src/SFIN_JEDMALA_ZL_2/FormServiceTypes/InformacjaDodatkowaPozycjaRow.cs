/*
 * Wraps one TPozycjaInformacjiDodatkowej record as a row of an IInformacjaDodatkowaRow tree,
 * exposing its RB and RP amounts as nullable properties that map null onto the record's Specified
 * flags. The constructor creates any missing Kwota, RB and RP objects, and all amount accessors
 * rely on them. Two kinds of child rows can be attached. User rows
 * (InformacjaDodatkowaPozycjaUzytkownikaRow) have their data appended to the record's
 * PozycjaUzytkownika array. An "other" row (InformacjaDodatkowaPozostalaRow) has its data stored
 * in the single Pozostale field. RemoveDetails uses the child's RowType to decide which of the two
 * record links to drop.
 */
namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormServiceTypes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Manage pozycja wiersz
    /// </summary>
    public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Shared with callers through DataSource; the amount properties and the Add and Remove
        /// methods write straight into this record.
        /// </summary>
        private TPozycjaInformacjiDodatkowej _data;
        private bool _kwotaRBBCanHaveValue;
        private bool _kwotaRBCCanHaveValue;
        private bool _kwotaRPACanHaveValue;
        private bool _kwotaRPBCanHaveValue;
        private bool _kwotaRPCCanHaveValue;
        /// <summary>
        /// Holds user rows and "other" rows together, while the record keeps them apart in
        /// PozycjaUzytkownika and Pozostale.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
        private bool _hasChildRows;
        private string _name;
        private string description;
        private int _level;
        private RowType _rowType;
        private IInformacjaDodatkowaRow _parentRow;

        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
            : this(data, name, null)
        {
        }

        /// <summary>
        /// Name and description are stored as given. The shorter constructors pass empty strings,
        /// or null for the description.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
        {
            _data = data;
            Name = name;
            Description = description;

            // other settings

            RowType = RowType.Main;

            KwotaRBBCanHaveValue = true;
            KwotaRBCCanHaveValue = true;
            KwotaRPACanHaveValue = true;
            KwotaRPBCanHaveValue = true;
            KwotaRPCCanHaveValue = true;

            CanHaveDetails = true;

            // initialize supported structures

            if (data.Kwota == null)
            {
                // Missing Kwota, RB and RP objects are created on the caller's record, so the
                // amount getters and setters never meet a null parent.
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
            // KwotaA is a plain decimal with no Specified flag, so the RB A amount always has a
            // value (0 on a freshly created RB).
            get { return _data.Kwota.RB.KwotaA; }
            set { _data.Kwota.RB.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            get
            {
                // Returns null while KwotaBSpecified is false. The C amounts and the RP B amount
                // follow the same flag-based pattern.
                return _data.Kwota.RB.KwotaBSpecified ?
                    (decimal?)_data.Kwota.RB.KwotaB : null;
            }
            set
            {
                if (!value.HasValue)
                {
                    // Only the flag is cleared. KwotaB keeps its previous number but stays hidden
                    // by the getter until a new value is set.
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
                // No Specified flag backs RP.KwotaA, so this getter returns a value in every case.
                return _data.Kwota.RP.KwotaA;
            }
            set
            {
                if (!value.HasValue)
                {
                    // RP A cannot be marked absent, so null is written as 0; setting null and
                    // reading it back gives 0.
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
            // Set true for all five amounts in the constructor; with private setters, nothing else
            // changes them.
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
            // Returns the flag fixed to true in the constructor, independent of how many entries
            // ChildRows holds.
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
            // Legal-basis fields are not stored at this level: getters give null and setters
            // discard the value.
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

        /// <summary>
        /// Returns the wrapped record itself, typed as object. RemoveDetails on a parent row
        /// compares children by this reference.
        /// </summary>
        public object DataSource
        {
            get { return _data; }
        }

        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej details =
                new TPozycjaUzytkownikaInformacjiDodatkowej();
            // The user entry uses the ZPodstawaPrawna variant of the amount types. The typed
            // overload fills in its nested RB.Kwota, RB.PodstawaPrawna and RP.
            details.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();

            return AddDetailsUser(details);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // Expects a TPozycjaUzytkownikaInformacjiDodatkowej; the as cast produces null for any
            // other object.
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(
            TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow child = null;
            
            // Unlike the main record, the user entry's RB is a wrapper holding both an amount
            // (Kwota) and a legal basis (PodstawaPrawna), and each is created separately when
            // missing. RP is a plain amount object.
            if (detailsData.Kwoty == null)
            {
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }

            if (detailsData.Kwoty.RB == null)
            {
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }
            if (detailsData.Kwoty.RB.Kwota == null)
            {
                detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.Kwoty.RB.PodstawaPrawna == null)
            {
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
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
                // A missing or empty NazwaPozycji is derived from this row's name; for example,
                // Name "P1" gives "P1_Pozycja_Uzytkownika". An existing value is left alone.
                detailsData.NazwaPozycji = NazwaPozycji;
            }

            child = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            child.Level = this.Level + 1;
            // The child row's Name is set from the parent's name after construction, so it does
            // not follow a custom NazwaPozycji.
            child.Name = this.Name + "_Pozycja_Uzytkownika";

            this.ChildRows.Add(child);
            child.ParentRow = this;

            // ChildRows always gets the new row. The record's array grows only when it does not
            // already contain detailsData (checked with the element type's Equals), so wrapping an
            // existing entry again does not duplicate it in the array.
            TPozycjaUzytkownikaInformacjiDodatkowej[] items = this._data.PozycjaUzytkownika;

            bool add = true;

            if (items != null &&
                items.Contains(detailsData))
            {
                add = false;
            }

            if (add)
            {
                // When the record has no array yet, Array.Resize creates one of length 1.
                // Otherwise it copies into a new array one element longer; for example, 3 entries
                // become 4 with detailsData at index 3. The new array is then stored back on the
                // record.
                int newSize = items == null ? (1) : 
                    (items.Length + 1);

                Array.Resize(ref items, newSize);

                items[items.Length - 1] = detailsData;

                this._data.PozycjaUzytkownika = items;
            }

            return child;
        }

        /// <summary>
        /// Adds the details - "other".
        /// </summary>
        /// <returns>Newly added row</returns>
        /// <remarks>The way it's done Name and Description are bad,
        /// since we could have more then one "other" row here.</remarks>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            // Only RB is created here; the typed overload adds RP.
            TKwotaOkresInformacjiDodatkowej details =
                new TKwotaOkresInformacjiDodatkowej();
            details.RB = new TKwotaInformacjiDodatkowej(); 

            return AddDetailsOther(details);
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            // Expects a TKwotaOkresInformacjiDodatkowej; any other type reaches the typed overload
            // as null.
            return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsOther(
            TKwotaOkresInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow child = null;

            // RB and RP are created on the passed object when missing, so the
            // InformacjaDodatkowaPozostalaRow wrapping it has both sides available.
            if (detailsData.RB == null)
            {
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.RP == null)
            {
                detailsData.RP = new TKwotaInformacjiDodatkowej();
            }

            child = new InformacjaDodatkowaPozostalaRow(detailsData);
            child.Level = this.Level + 1;
            // Name and description are fixed values; for example, parent Name "P1" gives
            // "P1_Pozostala". Several "other" rows under one parent therefore share the same name.
            child.Name = this.Name + "_Pozostala";
            // this desc has no real meaning
            child.Description = "Informacja pozostała";

            this.ChildRows.Add(child);
            child.ParentRow = this;

            // Pozostale holds one record, so each call replaces whatever an earlier call stored
            // there, while ChildRows keeps every row added.
            this._data.Pozostale = detailsData;

            return child;
        }

        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            IInformacjaDodatkowaRow child = wierszUszczegolowienia;

            child.ParentRow = null;
            this.ChildRows.Remove(child);

            // The child's RowType selects which record link is dropped. DetailsPodstawaPrawna rows
            // are treated as user entries, and any other row type as the "other" entry.
            if (child.RowType == RowType.DetailsPodstawaPrawna)
            {
                TPozycjaUzytkownikaInformacjiDodatkowej[] items = this._data.PozycjaUzytkownika;

                // DataSource is typed object, so != compares references, and only the child's own
                // data instance is filtered out of the rebuilt array.
                items = items.Where(
                    x => x != child.DataSource).ToArray();

                this._data.PozycjaUzytkownika = items;
            }
            else 
            {
                // Clears the single "other" slot whether or not this child's data is the one
                // stored there.
                this._data.Pozostale = null;
            }
        }

        #endregion
    }
}
