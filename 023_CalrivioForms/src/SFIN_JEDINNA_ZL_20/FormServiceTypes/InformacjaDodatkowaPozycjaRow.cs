/*
 * Presents one TPozycjaInformacjiDodatkowej item as a top-level row that accepts two kinds of
 * child. One kind is a list of user items whose RB amounts come with a legal-basis part; the other
 * is a single Pozostale item. Amount properties read and write the wrapped object directly, after
 * the constructor has filled in any missing Kwota, RB and RP parts. AddDetailsUser appends to the
 * PozycjaUzytkownika array and AddDetailsOther stores into the single Pozostale slot.
 * RemoveDetails uses the child's RowType to decide which of the two links to undo.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaRow
        : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped item, also returned by DataSource. The constructor may add parts to it, and
        /// the AddDetails and RemoveDetails methods replace its PozycjaUzytkownika and Pozostale
        /// members.
        /// </summary>
        private TPozycjaInformacjiDodatkowej _rodzajObowiazku;

        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
            : this(data, $@"", $@"")
        {
        }

        /// <summary>
        /// Leaves Description null, whereas the single-argument form sets it to an empty string.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
            : this(data, name, default(string))
        {
        }

        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
        {
            _rodzajObowiazku = data;
            this.Name = name;
            this.Description = description;
            // Top-level rows are RowType.Main, accept details and allow all five optional amounts.
            this.SetRowType(RowType.Main);

            this.SetCanHaveDetails(true);
            this.SetKwotaRBBCanHaveValue(true);
            this.SetKwotaRBCCanHaveValue(true);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(true);
            this.SetKwotaRPCCanHaveValue(true);

            // Creating missing parts here, on the caller's own instance, is what lets every amount
            // getter and setter below walk Kwota.RB and Kwota.RP without null checks.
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
        /// RB.KwotaA has no Specified flag, so this amount always holds a number, 0 when never set.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return _rodzajObowiazku.Kwota.RB.KwotaA;
            }
            set
            {
                _rodzajObowiazku.Kwota.RB.KwotaA = value;
            }
        }

        /// <summary>
        /// Reads null whenever KwotaBSpecified is false. Writing null only clears that flag, so an
        /// earlier KwotaB stays stored but hidden. Example: set 40, then set null; the getter now
        /// yields null while RB.KwotaB is still 40.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_rodzajObowiazku.Kwota.RB.KwotaBSpecified)
                {
                    return _rodzajObowiazku.Kwota.RB.KwotaB;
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
                    _rodzajObowiazku.Kwota.RB.KwotaBSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwota.RB.KwotaBSpecified = true;
                    _rodzajObowiazku.Kwota.RB.KwotaB = value.Value;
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
                if (_rodzajObowiazku.Kwota.RB.KwotaCSpecified)
                {
                    return _rodzajObowiazku.Kwota.RB.KwotaC;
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
                    _rodzajObowiazku.Kwota.RB.KwotaCSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwota.RB.KwotaCSpecified = true;
                    _rodzajObowiazku.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// RP.KwotaA has no Specified flag, so this nullable view always reads a number, and
        /// writing null stores 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return _rodzajObowiazku.Kwota.RP.KwotaA;
            }
            set
            {
                if (value.HasValue)
                {
                    _rodzajObowiazku.Kwota.RP.KwotaA = value.Value;
                }
                else
                {
                    _rodzajObowiazku.Kwota.RP.KwotaA = 0;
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
                if (_rodzajObowiazku.Kwota.RP.KwotaBSpecified)
                {
                    return _rodzajObowiazku.Kwota.RP.KwotaB;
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
                    _rodzajObowiazku.Kwota.RP.KwotaBSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwota.RP.KwotaBSpecified = true;
                    _rodzajObowiazku.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                if (_rodzajObowiazku.Kwota.RP.KwotaCSpecified)
                {
                    return _rodzajObowiazku.Kwota.RP.KwotaC;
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
                    _rodzajObowiazku.Kwota.RP.KwotaCSpecified = false;
                }
                else
                {
                    _rodzajObowiazku.Kwota.RP.KwotaCSpecified = true;
                    _rodzajObowiazku.Kwota.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Each CanHaveValue flag is fixed in the constructor through its private setter and is
        /// read-only to callers; all of them are true for this row type.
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
        /// The legal-basis properties are not carried at this level: PodstawaPrawna, Art, Ust, Pkt
        /// and Lit always read as null and ignore assignments.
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
        /// Depth in the row tree. Both AddDetails methods set a child's Level to this value plus
        /// one.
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
        /// Children of both kinds share this list. The AddDetails and RemoveDetails methods keep it
        /// in step with PozycjaUzytkownika and Pozostale, so direct edits would break that
        /// correspondence.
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
                return this._rodzajObowiazku;
            }
        }

        /// <summary>
        /// A fresh user item gets the ZPodstawaPrawna amount container. The typed overload then
        /// fills in its RB, RB.Kwota, RB.PodstawaPrawna and RP parts and a default name.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            var data = new TPozycjaUzytkownikaInformacjiDodatkowej();
            data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return this.AddDetailsUser(data);
        }

        /// <summary>
        /// The argument must be a TPozycjaUzytkownikaInformacjiDodatkowej. Any other object becomes
        /// null through the as-cast, and the typed overload dereferences that null at once.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Wraps one user item in an InformacjaDodatkowaPozycjaUzytkownikaRow, links it into the
        /// tree, and appends the item to PozycjaUzytkownika unless it is already there.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow row = null;

            // User items nest their RB amounts one level deeper than the top-level item. RB holds
            // a Kwota plus a PodstawaPrawna, each created when absent, while RP is a plain amount
            // block.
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

            // Read before any change, so the default name and the new array length count only the
            // items that existed before this call.
            var previousArray = this._rodzajObowiazku.PozycjaUzytkownika;

            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                // The default name numbers the item one past the existing count. Three stored
                // items give "Pozycja użytkownika 4", and a null array gives "Pozycja użytkownika
                // 1".
                var f = string.Format($@"Pozycja użytkownika {(previousArray == null ? 1 : previousArray.Length + 1)}");
                detailsData.NazwaPozycji = f;
            }

            row = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            row.Level = this.Level + 1;
            // The index comes from ChildRows, which also holds any Pozostale row. A parent named
            // "2" with one user row and one other row therefore names the next user row "2.3".
            row.Name = $@"{this.Name}.{(this.ChildRows.Count + 1)}";
            this.ChildRows.Add(row);
            row.ParentRow = this;

            bool shouldAdd = true;
            // An item that is already present, for example when rows are rebuilt from existing
            // data, is not appended again.
            if (previousArray != null && previousArray.Contains(detailsData))
            {
                shouldAdd = false;
            }
            if (shouldAdd)
            {
                var newLength = previousArray == null ? 1 : (previousArray.Length + 1);
                // Array.Resize returns a new, longer array, or a one-element array when
                // previousArray is null. Writing it back to PozycjaUzytkownika is what actually
                // stores the item.
                Array.Resize(ref previousArray, newLength);
                previousArray[previousArray.Length - 1] = detailsData;
                this._rodzajObowiazku.PozycjaUzytkownika = previousArray;
            }

            return row;
        }

        /// <summary>
        /// Creates an other-item with only RB set; the typed overload adds RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            var data = new TKwotaOkresInformacjiDodatkowej();
            data.RB = new TKwotaInformacjiDodatkowej();
            return this.AddDetailsOther(data);
        }

        /// <summary>
        /// Expects a TKwotaOkresInformacjiDodatkowej. The as-cast turns any other object into null
        /// before the typed overload dereferences it.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return this.AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }

        /// <summary>
        /// Attaches the single other-item. Its row is numbered from the same ChildRows count as
        /// user rows and always gets the fixed description "Pozycja dodatkowa".
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow row = null;

            if (detailsData.RB == null)
            {
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.RP == null)
            {
                detailsData.RP = new TKwotaInformacjiDodatkowej();
            }

            row = new InformacjaDodatkowaPozostalaRow(detailsData);
            row.Level = this.Level + 1;
            row.Name = $"{this.Name}.{(this.ChildRows.Count + 1)}";
            row.Description = $"Pozycja dodatkowa";
            this.ChildRows.Add(row);
            row.ParentRow = this;

            // Pozostale holds one item, not an array, so this assignment replaces whatever item
            // was stored before.
            this._rodzajObowiazku.Pozostale = detailsData;

            return row;
        }

        /// <summary>
        /// The child's RowType decides which data link to undo. DetailsPodstawaPrawna rows are
        /// removed from PozycjaUzytkownika, and any other row type is treated as the other-item and
        /// clears Pozostale.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
            {
                wierszUszczegolowienia.ParentRow = null;
                this.ChildRows.Remove(wierszUszczegolowienia);
                var previousArray = this._rodzajObowiazku.PozycjaUzytkownika;
                // Comparing with the object-typed DataSource uses reference equality, so only the
                // instance the row wraps is dropped, and a new, one-shorter array replaces the old
                // one.
                previousArray = previousArray.Where(f => f != wierszUszczegolowienia.DataSource).ToArray();
                this._rodzajObowiazku.PozycjaUzytkownika = previousArray;
            }
            else
            {
                wierszUszczegolowienia.ParentRow = null;
                this.ChildRows.Remove(wierszUszczegolowienia);
                // Clears the slot whatever item the removed row wrapped.
                this._rodzajObowiazku.Pozostale = null;
            }
        }
        #endregion
     }
}
