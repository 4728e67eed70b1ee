/*
 * Presents a TPozycjaInformacjiDodatkowej2 as a main additional-information row whose amounts live
 * in data.Kwota.RB and data.Kwota.RP. The A amounts are never null, and the B and C amounts use
 * their Specified flags. The constructor creates any missing Kwota, RB or RP, so the amount
 * properties can dereference them. AddDetailsUser creates an
 * InformacjaDodatkowaPozycjaUzytkownika2Row child, links it both ways, and appends its data to
 * PozycjaUzytkownika unless already present. RemoveDetails unlinks the child and filters its data
 * out. AddDetailsOther returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
    public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Backing data; Kwota, Kwota.RB and Kwota.RP are non-null after construction.
        /// </summary>
        private TPozycjaInformacjiDodatkowej2 _data2;

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data) : this(data, string.Empty, string.Empty)
        {
        }
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name) : this(data, name, null)
        {
        }
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
        {
            _data2 = data;
            Name = name;
            Description = description;
            RowType = RowType.Main;
            // Unlike the simpler row kinds, this row is a Main row that can have details, with
            // every amount enabled.
            CanHaveDetails = true;
            KwotaRBBCanHaveValue = true;
            KwotaRBCCanHaveValue = true;
            KwotaRPACanHaveValue = true;
            KwotaRPBCanHaveValue = true;
            KwotaRPCCanHaveValue = true;
            // Kwota must be created first, because the RB and RP checks below read data.Kwota and
            // would throw if it were null.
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

        public decimal KwotaRBA
        {
            get { return _data2.Kwota.RB.KwotaA; }
            set { _data2.Kwota.RB.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            get
            {
                // Returns null unless KwotaBSpecified is set; setting null below clears the flag
                // but keeps the old amount.
                if (_data2.Kwota.RB.KwotaBSpecified)
                {
                    return _data2.Kwota.RB.KwotaB;
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                    _data2.Kwota.RB.KwotaBSpecified = false;
                else
                {
                    _data2.Kwota.RB.KwotaBSpecified = true;
                    _data2.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                if (_data2.Kwota.RB.KwotaCSpecified)
                {
                    return _data2.Kwota.RB.KwotaC;
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                    _data2.Kwota.RB.KwotaCSpecified = false;
                else
                {
                    _data2.Kwota.RB.KwotaCSpecified = true;
                    _data2.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        public decimal? KwotaRPA
        {
            // Never null, because RP.KwotaA is not optional.
            get { return _data2.Kwota.RP.KwotaA; }
            set
            {
                // Null is stored as 0m, so setting null and then reading back gives 0.
                if (value.HasValue)
                {
                    _data2.Kwota.RP.KwotaA = value.Value;
                }
                else
                {
                    _data2.Kwota.RP.KwotaA = 0m;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                if (_data2.Kwota.RP.KwotaBSpecified)
                {
                    return _data2.Kwota.RP.KwotaB;
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                    _data2.Kwota.RP.KwotaBSpecified = false;
                else
                {
                    _data2.Kwota.RP.KwotaBSpecified = true;
                    _data2.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                if (_data2.Kwota.RP.KwotaCSpecified)
                {
                    return _data2.Kwota.RP.KwotaC;
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                    _data2.Kwota.RP.KwotaCSpecified = false;
                else
                {
                    _data2.Kwota.RP.KwotaCSpecified = true;
                    _data2.Kwota.RP.KwotaC = value.Value;
                }
            }
        }
        /// <summary>
        /// These flags and RowType have private setters and are only assigned in the constructor.
        /// </summary>
        public bool KwotaRBBCanHaveValue { get; private set; }
        public bool KwotaRBCCanHaveValue { get; private set; }
        public bool KwotaRPACanHaveValue { get; private set; }
        public bool KwotaRPBCanHaveValue { get; private set; }
        public bool KwotaRPCCanHaveValue { get; private set; }
        public bool CanHaveDetails { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The legal-reference strings are not stored: reads return null and writes are ignored.
        /// </summary>
        public string PodstawaPrawna { get { return null; } set { /* do nothing */ } }
        public string Art { get { return null; } set { /* do nothing */ } }
        public string Ust { get { return null; } set { /* do nothing */ } }
        public string Pkt { get { return null; } set { /* do nothing */ } }
        public string Lit { get { return null; } set { /* do nothing */ } }
        public int Level { get; set; }
        public RowType RowType { get; private set; }

        /// <summary>
        /// The list reference is fixed; only AddDetailsUser and RemoveDetails change its contents.
        /// </summary>
        readonly List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
        public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }

        public IInformacjaDodatkowaRow ParentRow { get; set; }

        public object DataSource { get { return _data2; } }

        /// <summary>
        /// Builds user detail data with an empty Kwoty; the typed overload fills in its RB and RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            var pozUzytkownika = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            pozUzytkownika.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            return AddDetailsUser(pozUzytkownika);
        }
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow result = null;

            // Fills in missing nested amount objects so they exist before the child row wraps the
            // data.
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
            // A missing name defaults to this row's Name followed by Symbols.SYM_Details.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string nazwa = Name + global::Calrivio.Forms.Symbols.SYM_Details;
                detailsData.NazwaPozycji = nazwa;
            }

            // Dodaj do modelu
            result = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            result.Level = this.Level + 1;
            // The child's row name is always derived from this row's Name, even when the data
            // already has its own NazwaPozycji.
            result.Name = this.Name + global::Calrivio.Forms.Symbols.SYM_Details;
            this._childRows.Add(result);
            result.ParentRow = this;

            var pozUz = _data2.PozycjaUzytkownika;
            bool update = true;
            // Data already in PozycjaUzytkownika is not appended again, so re-wrapping existing
            // data adds no duplicate.
            if (pozUz != null && ((IEnumerable<TKwotaOkresUzytkownikaInformacjiDodatkowej>)pozUz).Contains(detailsData))
            {
                update = false;
            }

            if (update)
            {
                // A null array gives size 1; two existing entries give size 3, with the new data
                // at index 2.
                int newSize = (pozUz != null ? pozUz.Length : 0) + 1;
                Array.Resize(ref pozUz, newSize);
                pozUz[pozUz.Length - 1] = detailsData;
                // Array.Resize allocates a new array, so it must be assigned back, or the data
                // keeps the old array.
                _data2.PozycjaUzytkownika = pozUz;
            }
            return result;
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
            // remove from model
            wierszUszczegolowienia.ParentRow = null;
            this._childRows.Remove(wierszUszczegolowienia);

            var pozUz = _data2.PozycjaUzytkownika;
            // DataSource is typed object, so != compares references and drops exactly that data
            // instance. The result can be empty but is not null.
            pozUz = pozUz.Where((data) => data != wierszUszczegolowienia.DataSource).ToArray();
            _data2.PozycjaUzytkownika = pozUz;
        }
    }
}
