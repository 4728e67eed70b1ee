/*
 * Wraps one additional-information item as an editable top-level row and keeps its sub-rows in
 * step with that item's data. The constructor fills in the Kwota→RB/RP chain on the passed object,
 * and the amount accessors then read and write that chain directly. AddDetailsUser appends a user
 * sub-item to both ChildRows and PozycjaUzytkownika. AddDetailsOther stores the single Pozostale
 * sub-item, and RemoveDetails undoes either one according to the row type. Children copy Level + 1
 * and a Name built from this row's Name when they are added, so both should be set before children
 * are created.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
    {
        private TPozycjaInformacjiDodatkowej _data;

        /// <summary>
        /// With no name given, Name and Description both start as empty strings, while the
        /// two-argument overload leaves Description null.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data) : this(data, string.Empty, string.Empty)
        {
        }
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name) : this(data, name, null)
        {
        }
        /// <summary>
        /// All five CanHaveValue flags and CanHaveDetails are fixed to true and the row type to
        /// Main; their setters are private, so only this constructor assigns them.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
        {
            _data = data;
            Name = name;
            Description = description;
            RowType = RowType.Main;
            CanHaveDetails = true;
            KwotaRBBCanHaveValue = true;
            KwotaRBCCanHaveValue = true;
            KwotaRPACanHaveValue = true;
            KwotaRPBCanHaveValue = true;
            KwotaRPCCanHaveValue = true;
            // Missing links are created on the passed item itself, so the getters below never meet
            // a null Kwota, RB or RP.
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
        /// Required RB amount: it is non-nullable and has no Specified flag.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return _data.Kwota.RB.KwotaA; }
            set { _data.Kwota.RB.KwotaA = value; }
        }

        /// <summary>
        /// Null maps to KwotaBSpecified = false, and the old KwotaB stays stored but hidden by the
        /// getter. Example: setting 12.5 makes the flag true and stores 12.5; setting null
        /// afterwards makes the getter return null.
        /// </summary>
        public decimal? KwotaRBB
        {
            get {
                if (_data.Kwota.RB.KwotaBSpecified)
                {
                    return _data.Kwota.RB.KwotaB;
                }
                return null;
            }
            set {
                if (!value.HasValue)
                    _data.Kwota.RB.KwotaBSpecified = false;
                else
                {
                    _data.Kwota.RB.KwotaBSpecified = true;
                    _data.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get {
                if (_data.Kwota.RB.KwotaCSpecified)
                {
                    return _data.Kwota.RB.KwotaC;
                }
                return null;
            }
            set {
                if (!value.HasValue)
                    _data.Kwota.RB.KwotaCSpecified = false;
                else
                {
                    _data.Kwota.RB.KwotaCSpecified = true;
                    _data.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Unlike B and C, amount A of the RP period has no flag, so the getter never returns null
        /// and assigning null stores 0, which reads back as 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return _data.Kwota.RP.KwotaA; }
            set {
                if (value.HasValue)
                {
                    _data.Kwota.RP.KwotaA = value.Value;
                }
                else
                {
                    _data.Kwota.RP.KwotaA = 0m;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get {
                if (_data.Kwota.RP.KwotaBSpecified)
                {
                    return _data.Kwota.RP.KwotaB;
                }
                return null;
            }
            set {
                if (!value.HasValue)
                    _data.Kwota.RP.KwotaBSpecified = false;
                else
                {
                    _data.Kwota.RP.KwotaBSpecified = true;
                    _data.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get {
                if (_data.Kwota.RP.KwotaCSpecified)
                {
                    return _data.Kwota.RP.KwotaC;
                }
                return null;
            }
            set {
                if (!value.HasValue)
                    _data.Kwota.RP.KwotaCSpecified = false;
                else
                {
                    _data.Kwota.RP.KwotaCSpecified = true;
                    _data.Kwota.RP.KwotaC = value.Value;
                }
            }
        }

        public bool KwotaRBBCanHaveValue { get; private set; }
        public bool KwotaRBCCanHaveValue { get; private set; }
        public bool KwotaRPACanHaveValue { get; private set; }
        public bool KwotaRPBCanHaveValue { get; private set; }
        public bool KwotaRPCCanHaveValue { get; private set; }
        public bool CanHaveDetails { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The main row carries no legal basis: these five properties read null and discard writes.
        /// </summary>
        public string PodstawaPrawna { get { return null; } set { /* do nothing */ } }
        public string Art { get { return null; } set { /* do nothing */ } }
        public string Ust { get { return null; } set { /* do nothing */ } }
        public string Pkt { get { return null; } set { /* do nothing */ } }
        public string Lit { get { return null; } set { /* do nothing */ } }
        public int Level { get; set; }
        public RowType RowType { get; private set; }

        /// <summary>
        /// Sub-rows in the order they were added; their data is mirrored in PozycjaUzytkownika and
        /// Pozostale.
        /// </summary>
        readonly List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
        public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }

        public IInformacjaDodatkowaRow ParentRow { get; set; }

        /// <summary>
        /// A parent's RemoveDetails compares this object against the elements of its data array.
        /// </summary>
        public object DataSource { get { return _data; } }

        /// <summary>
        /// Starts a fresh user sub-item with an empty Kwoty; the typed overload completes the rest
        /// of the chain.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            var pozUzytkownika = new TPozycjaUzytkownikaInformacjiDodatkowej();
            pozUzytkownika.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return AddDetailsUser(pozUzytkownika);
        }
        /// <summary>
        /// `as` turns an object of any other type into null, and the typed overload dereferences
        /// its argument at once, so only TPozycjaUzytkownikaInformacjiDodatkowej instances may be
        /// passed.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow result = null;

            // The whole chain is completed, including the RB legal basis, because the
            // InformacjaDodatkowaPozycjaUzytkownikaRow built below reads Kwoty.RB.Kwota and
            // Kwoty.RB.PodstawaPrawna.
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
            // An empty position name defaults to this row's Name followed by SYM_Details, the same
            // text the new row receives as its Name.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string nazwa = Name + global::Calrivio.Forms.Symbols.SYM_Details;
                detailsData.NazwaPozycji = nazwa;
            }

            // Dodaj do modelu
            result = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            // The child sits one level deeper, so a main row at Level 0 gets children at Level 1.
            result.Level = this.Level + 1;
            result.Name = this.Name + global::Calrivio.Forms.Symbols.SYM_Details;
            this._childRows.Add(result);
            result.ParentRow = this;

            // The append is skipped when the array already holds this object, so wrapping an item
            // loaded with the data adds a row without duplicating the item. Contains uses the
            // element type's equality.
            var pozUz = _data.PozycjaUzytkownika;
            bool update = true;
            if (pozUz != null && ((IEnumerable<TPozycjaUzytkownikaInformacjiDodatkowej>)pozUz).Contains(detailsData))
            {
                update = false;
            }

            if (update)
            {
                // A null array counts as length 0, and Array.Resize then creates a new one-element
                // array. With two existing items the array grows to 3 and the new item goes to
                // index 2. The result must be written back because Resize replaces the local
                // reference.
                int newSize = (pozUz!=null ? pozUz.Length : 0) + 1;
                Array.Resize(ref pozUz, newSize);
                pozUz[pozUz.Length - 1] = detailsData;
                _data.PozycjaUzytkownika = pozUz;
            }

            return result;
        }

        /// <summary>
        /// Only RB is pre-created here; the typed overload adds RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            var pozPozostala = new TKwotaOkresInformacjiDodatkowej();
            pozPozostala.RB = new TKwotaInformacjiDodatkowej();
            return AddDetailsOther(pozPozostala);
        }
        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }
        public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow result = null;

            if (detailsData.RB == null)
            {
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.RP == null)
            {
                detailsData.RP = new TKwotaInformacjiDodatkowej();
            }

            // Dodaj do modelu
            result = new InformacjaDodatkowaPozostalaRow(detailsData);
            result.Level = this.Level + 1;
            result.Name = this.Name + global::Calrivio.Forms.Symbols.SYM_DetailsOther;
            result.Description = "Pozostałe";
            this._childRows.Add(result);
            result.ParentRow = this;

            // Pozostale holds a single object, so this replaces whatever was stored there before.
            _data.Pozostale = detailsData;
            return result;
        }

        /// <summary>
        /// The row is detached from the tree before its data is removed; List.Remove does nothing
        /// when the row is not a child.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // remove from model
            wierszUszczegolowienia.ParentRow = null;
            this._childRows.Remove(wierszUszczegolowienia);

            // DetailsPodstawaPrawna rows are dropped from PozycjaUzytkownika by comparing each
            // element with the row's DataSource; any other row type clears Pozostale instead.
            if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
            {
                var pozUz = _data.PozycjaUzytkownika;
                pozUz = pozUz.Where((data) => data != wierszUszczegolowienia.DataSource).ToArray();
                _data.PozycjaUzytkownika = pozUz;
            }
            else
            {
                _data.Pozostale = null;
            }
        }
    }
}
