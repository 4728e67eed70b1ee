/*
 * Presents one TPozycjaInformacjiDodatkowej2 item as a top-level row in the additional-information
 * tree. Its amount properties read and write the wrapped object directly rather than copying
 * values. The constructor fills in any missing Kwota, RB and RP parts, so every amount accessor
 * can dereference them without checks. Optional B and C amounts map a null value onto their
 * Specified flags, while the A amounts always hold a number. AddDetailsUser wraps user items in
 * InformacjaDodatkowaPozycjaUzytkownika2Row children, links them into ChildRows and appends their
 * data to the item's PozycjaUzytkownika array, and RemoveDetails undoes both links.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaPozycja2Row
        : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped item. DataSource returns this same instance, and every amount property and
        /// detail operation reads or mutates it in place.
        /// </summary>
        private TPozycjaInformacjiDodatkowej2 _rodzajObowiazku2;

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
            : this(data, $@"", $@"")
        {
        }

        /// <summary>
        /// Unlike the one-argument form, this leaves Description null rather than an empty string.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
            : this(data, name, default(string))
        {
        }

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
        {
            _rodzajObowiazku2 = data;
            this.Name = name;
            this.Description = description;
            // Top-level rows are RowType.Main, accept user details and allow all five optional
            // amounts.
            this.SetRowType(RowType.Main);

            this.SetCanHaveDetails(true);
            this.SetKwotaRBBCanHaveValue(true);
            this.SetKwotaRBCCanHaveValue(true);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(true);
            this.SetKwotaRPCCanHaveValue(true);

            // The missing parts are created on the caller's own object, so constructing a row can
            // change the data it wraps; from here on, Kwota, RB and RP are non-null for the
            // accessors below.
            if (data.Kwota == null)
            {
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

        /// <summary>
        /// RB.KwotaA is a plain decimal with no Specified flag, so it always has a value, 0 when
        /// never set.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return _rodzajObowiazku2.Kwota.RB.KwotaA;
            }
            set
            {
                _rodzajObowiazku2.Kwota.RB.KwotaA = value;
            }
        }

        /// <summary>
        /// Null means unspecified. The getter returns null whenever KwotaBSpecified is false,
        /// whatever KwotaB holds, and setting null clears only the flag. Example: setting 12.5 sets
        /// the flag and stores 12.5; setting null afterwards makes the getter return null, though
        /// RB.KwotaB still holds 12.5.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_rodzajObowiazku2.Kwota.RB.KwotaBSpecified)
                {
                    return _rodzajObowiazku2.Kwota.RB.KwotaB;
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
                    _rodzajObowiazku2.Kwota.RB.KwotaBSpecified = false;
                }
                else
                {
                    _rodzajObowiazku2.Kwota.RB.KwotaBSpecified = true;
                    _rodzajObowiazku2.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same flag mapping as KwotaRBB, applied to RB.KwotaC and KwotaCSpecified.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_rodzajObowiazku2.Kwota.RB.KwotaCSpecified)
                {
                    return _rodzajObowiazku2.Kwota.RB.KwotaC;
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
                    _rodzajObowiazku2.Kwota.RB.KwotaCSpecified = false;
                }
                else
                {
                    _rodzajObowiazku2.Kwota.RB.KwotaCSpecified = true;
                    _rodzajObowiazku2.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Nullable only on the surface. RP.KwotaA is a plain decimal, so the getter never returns
        /// null, and setting null stores 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return _rodzajObowiazku2.Kwota.RP.KwotaA;
            }
            set
            {
                if (value.HasValue)
                {
                    _rodzajObowiazku2.Kwota.RP.KwotaA = value.Value;
                }
                else
                {
                    _rodzajObowiazku2.Kwota.RP.KwotaA = 0;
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
                if (_rodzajObowiazku2.Kwota.RP.KwotaBSpecified)
                {
                    return _rodzajObowiazku2.Kwota.RP.KwotaB;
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
                    _rodzajObowiazku2.Kwota.RP.KwotaBSpecified = false;
                }
                else
                {
                    _rodzajObowiazku2.Kwota.RP.KwotaBSpecified = true;
                    _rodzajObowiazku2.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                if (_rodzajObowiazku2.Kwota.RP.KwotaCSpecified)
                {
                    return _rodzajObowiazku2.Kwota.RP.KwotaC;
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
                    _rodzajObowiazku2.Kwota.RP.KwotaCSpecified = false;
                }
                else
                {
                    _rodzajObowiazku2.Kwota.RP.KwotaCSpecified = true;
                    _rodzajObowiazku2.Kwota.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Each CanHaveValue flag is set once in the constructor through its private setter and is
        /// read-only to callers; for this row type all of them are true.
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
        /// True for this row type, which matches AddDetailsUser being able to attach children.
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

        private string _description;
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// This row carries no legal basis. PodstawaPrawna and the Art, Ust, Pkt and Lit properties
        /// below always read as null and discard any assigned value.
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
        /// Depth in the row tree. AddDetailsUser sets a child's Level to this value plus one.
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
        /// The live list is handed out by reference. AddDetailsUser and RemoveDetails keep it in
        /// step with PozycjaUzytkownika, so adding or removing entries directly would let the two
        /// drift apart.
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

        public object DataSource
        {
            get
            {
                return this._rodzajObowiazku2;
            }
        }

        /// <summary>
        /// Starts a blank user item with an empty Kwoty container; the typed overload adds the RB
        /// and RP parts and a default name.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            var data = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            return this.AddDetailsUser(data);
        }

        /// <summary>
        /// The argument must be a TKwotaOkresUzytkownikaInformacjiDodatkowej. The as-cast turns any
        /// other object into null, and the typed overload dereferences that null at once.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return this.AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Wraps one user item in a detail row and attaches it to both the row tree and the data.
        /// An item already in PozycjaUzytkownika, such as one being re-wrapped from loaded data,
        /// gets a row but is not appended a second time.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow row = null;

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

            // Captured before any change, so the default name and the resize both count only the
            // items that existed before this call.
            var previousArray = this._rodzajObowiazku2.PozycjaUzytkownika;

            // A blank name gets a number one past the current array length. With two stored items
            // the new one becomes "Pozycja użytkownika 3"; with a null array it becomes "Pozycja
            // użytkownika 1".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                var f = string.Format($@"Pozycja użytkownika {(previousArray == null ? 1 : previousArray.Length + 1)}");
                detailsData.NazwaPozycji = f;
            }

            row = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            row.Level = this.Level + 1;
            // The child name extends the parent's name with a 1-based index counted before the
            // add. A parent named "5" that has two children gives "5.3".
            row.Name = $@"{this.Name}.{(this.ChildRows.Count + 1)}";
            this.ChildRows.Add(row);
            row.ParentRow = this;

            bool shouldAdd = true;
            // Skipping an item already present keeps the same data object from appearing twice in
            // PozycjaUzytkownika.
            if (previousArray != null && previousArray.Contains(detailsData))
            {
                shouldAdd = false;
            }
            if (shouldAdd)
            {
                var newLength = previousArray == null ? 1 : (previousArray.Length + 1);
                // Array.Resize allocates a new array, of length 1 when previousArray is null, and
                // copies the old items into it. The result therefore has to be assigned back to
                // PozycjaUzytkownika for the new item to be stored.
                Array.Resize(ref previousArray, newLength);
                previousArray[previousArray.Length - 1] = detailsData;
                this._rodzajObowiazku2.PozycjaUzytkownika = previousArray;
            }

            return row;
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
        /// Detaches the row from the tree and rebuilds PozycjaUzytkownika without its data. The
        /// filter compares against DataSource, which is typed as object, so it matches by
        /// reference: only the exact instance the row wraps is dropped, and a fresh, shorter array
        /// replaces the old one.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);
            var previousArray = this._rodzajObowiazku2.PozycjaUzytkownika;
            previousArray = previousArray.Where(f => f != wierszUszczegolowienia.DataSource).ToArray();
            this._rodzajObowiazku2.PozycjaUzytkownika = previousArray;
        }
        #endregion
     }
}
