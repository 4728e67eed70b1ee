/*
 * Wraps one TPozycjaInformacjiDodatkowej record as an editable row in a tree, and the amount
 * properties read and write its RB and RP amount objects in place. DataSource hands out the record
 * itself. Child rows come from two routes: AddDetailsUser appends a user entry to the record's
 * PozycjaUzytkownika array, and AddDetailsOther sets the record's single Pozostale object. Each
 * route also adds the child to ChildRows and links it back through ParentRow. RemoveDetails undoes
 * either route, so the record and ChildRows stay in step only while children are added and removed
 * through these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Both name and description start as empty strings here, while the two-argument
        /// constructor leaves the description null.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name) : this(data, name, null)
        {

        }

        /// <summary>
        /// The record passed in is modified in place, and any missing Kwota, RB or RP object is
        /// created here. That is what lets every amount property below dereference _inner.Kwota.RB
        /// or _inner.Kwota.RP without null checks.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
        {
            _inner = data;
            Name = name;
            Description = description;
            _RowType = RowType.Main;

            // Every amount column and adding details are enabled for this row type; the flags are
            // exposed only through read-only properties.
            _KwotaRBBCanHaveValue = true;
            _KwotaRBCCanHaveValue = true;
            _KwotaRPACanHaveValue = true;
            _KwotaRPBCanHaveValue = true;
            _KwotaRPCCanHaveValue = true;


            _CanHaveDetails = true;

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

        private TPozycjaInformacjiDodatkowej _inner;

        /// <summary>
        /// KwotaRBA is the one amount that is not nullable, mapping straight onto RB.KwotaA.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return _inner.Kwota.RB.KwotaA;
            }
            set
            {
                _inner.Kwota.RB.KwotaA = value;
            }
        }

        /// <summary>
        /// Nullable amounts use a Specified flag beside the value: the getter returns null while
        /// KwotaBSpecified is false. Setting null only clears the flag, so the old KwotaB stays in
        /// the record but reads as null.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_inner.Kwota.RB.KwotaBSpecified)
                {
                    return _inner.Kwota.RB.KwotaB;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _inner.Kwota.RB.KwotaBSpecified = false;
                }
                else
                {
                    _inner.Kwota.RB.KwotaBSpecified = true;
                    _inner.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same Specified-flag pattern as KwotaRBB, over RB.KwotaC and KwotaCSpecified.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_inner.Kwota.RB.KwotaCSpecified)
                {
                    return _inner.Kwota.RB.KwotaC;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _inner.Kwota.RB.KwotaCSpecified = false;
                }
                else
                {
                    _inner.Kwota.RB.KwotaCSpecified = true;
                    _inner.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// RP.KwotaA has no Specified flag, so this getter never returns null, and assigning null
        /// stores zero: setting null and reading back gives 0, not null.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return _inner.Kwota.RP.KwotaA;
            }
            set
            {
                if (value == null)
                {
                    _inner.Kwota.RP.KwotaA = decimal.Zero;
                }
                else
                {
                    _inner.Kwota.RP.KwotaA = value.Value;
                }
            }
        }

        /// <summary>
        /// Same Specified-flag pattern, over RP.KwotaB and KwotaBSpecified.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (_inner.Kwota.RP.KwotaBSpecified)
                {
                    return _inner.Kwota.RP.KwotaB;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _inner.Kwota.RP.KwotaBSpecified = false;
                }
                else
                {
                    _inner.Kwota.RP.KwotaBSpecified = true;
                    _inner.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same Specified-flag pattern, over RP.KwotaC and KwotaCSpecified.
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                if (_inner.Kwota.RP.KwotaCSpecified)
                {
                    return _inner.Kwota.RP.KwotaC;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _inner.Kwota.RP.KwotaCSpecified = false;
                }
                else
                {
                    _inner.Kwota.RP.KwotaCSpecified = true;
                    _inner.Kwota.RP.KwotaC = value.Value;
                }
            }
        }


        private bool _KwotaRBBCanHaveValue;

        public bool KwotaRBBCanHaveValue
        {
            get { return _KwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            _KwotaRBBCanHaveValue = value;
        }

        private bool _KwotaRBCCanHaveValue;

        public bool KwotaRBCCanHaveValue
        {
            get { return _KwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            _KwotaRBCCanHaveValue = value;
        }

        private bool _KwotaRPACanHaveValue;

        public bool KwotaRPACanHaveValue
        {
            get { return _KwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            _KwotaRPACanHaveValue = value;
        }

        private bool _KwotaRPBCanHaveValue;

        public bool KwotaRPBCanHaveValue
        {
            get { return _KwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            _KwotaRPBCanHaveValue = value;
        }

        private bool _KwotaRPCCanHaveValue;

        public bool KwotaRPCCanHaveValue
        {
            get { return _KwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            _KwotaRPCCanHaveValue = value;
        }


        private bool _CanHaveDetails;

        public bool CanHaveDetails
        {
            get { return _CanHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            _CanHaveDetails = value;
        }


        private string _Name;

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        private string _Description;

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// The legal-basis fields do not apply to this row: each getter returns null and each
        /// setter discards the value.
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

        /// <summary>
        /// Depth in the row tree; children created by AddDetailsUser and AddDetailsOther get this
        /// value plus one.
        /// </summary>
        private int _Level;

        public int Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
            }
        }

        private RowType _RowType;

        public RowType RowType
        {
            get { return _RowType; }
        }

        private void SetRowType(RowType value)
        {
            _RowType = value;
        }

        /// <summary>
        /// Created once and never replaced, and callers get the live list. Adding or removing items
        /// on it directly skips the record updates that AddDetailsUser, AddDetailsOther and
        /// RemoveDetails make.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _ChildRows = new List<IInformacjaDodatkowaRow>();

        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _ChildRows; }
        }

        private IInformacjaDodatkowaRow _ParentRow;

        public IInformacjaDodatkowaRow ParentRow
        {
            get
            {
                return _ParentRow;
            }
            set
            {
                _ParentRow = value;
            }
        }

        /// <summary>
        /// Returns the wrapped record itself, the same object a parent's RemoveDetails compares by
        /// reference.
        /// </summary>
        public object DataSource
        {
            get { return _inner; }
        }

        /// <summary>
        /// Starts a blank user entry with an empty amounts container; the typed overload fills in
        /// the rest.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
            detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return AddDetailsUser(detailsData);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // data must be a TPozycjaUzytkownikaInformacjiDodatkowej: the as-cast yields null
            // otherwise, and the typed overload dereferences it without a check.
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Fills any missing amount, RB, RP, RB amount and legal-basis objects on the entry, wraps
        /// it in a child row one level deeper, and records it in this record's PozycjaUzytkownika
        /// array.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow result = null;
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
            if(detailsData.Kwoty.RB.PodstawaPrawna == null)
            {
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }
            if (detailsData.Kwoty.RP == null)
            {
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
            // Only an empty entry name is defaulted: under a row named "P1" the entry becomes
            // "P1_user", while an existing NazwaPozycji is kept.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string recordName = Name + "_user";
                detailsData.NazwaPozycji = recordName;
            }
            result = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            result.Level = Level + 1;
            // The child row's Name is set to the parent name plus "_user" even when the entry
            // already carries its own NazwaPozycji.
            result.Name = Name + "_user";
            _ChildRows.Add(result);
            result.ParentRow = this;
            var list = _inner.PozycjaUzytkownika;
            bool add = true;
            // An entry the array already contains is not appended a second time; the child row is
            // still created and linked.
            if (list != null)
            {
                if (list.Contains(detailsData))
                {
                    add = false;
                }
            }
            if (add)
            {
                
                // Array.Resize allocates a new array when list is null, so a missing array becomes
                // length 1, and one of length 2 becomes length 3 with the entry at index 2. The
                // result is assigned back because Resize replaces the reference.
                int length = list != null ? list.Length + 1 : 1;
                System.Array.Resize(ref list, length);
                list[list.Length - 1] = detailsData;
                _inner.PozycjaUzytkownika = list;
            }

            return result;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            TKwotaOkresInformacjiDodatkowej detailsData = new TKwotaOkresInformacjiDodatkowej();
            detailsData.RB = new TKwotaInformacjiDodatkowej();
            return AddDetailsOther(detailsData);
        }

        /// <summary>
        /// data must be a TKwotaOkresInformacjiDodatkowej, or the as-cast passes null to an
        /// overload that dereferences it at once.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }

        /// <summary>
        /// Pozostale holds one object, so each call replaces the record's previous other-details
        /// entry while still adding a new child row.
        /// </summary>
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

            result = new InformacjaDodatkowaPozostalaRow(detailsData);
            result.Level = Level + 1;
            result.Name = Name + "_other";
            result.Description = "inne";
            _ChildRows.Add(result);
            result.ParentRow = this;
            _inner.Pozostale = detailsData;
            return result;
        }

        /// <summary>
        /// Detaches the child and drops it from ChildRows, then removes its data from the record.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            _ChildRows.Remove(wierszUszczegolowienia);
            // Rows of type DetailsPodstawaPrawna are taken as user entries and filtered out of
            // PozycjaUzytkownika by reference. Any other row type is taken as the other-details
            // row and clears Pozostale.
            if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
            {
                var list = _inner.PozycjaUzytkownika;
                list = list.Where(x => !object.ReferenceEquals(x, wierszUszczegolowienia.DataSource)).ToArray();
                _inner.PozycjaUzytkownika = list;
            }
            else
            {
                _inner.Pozostale = null;
            }

        }


    }

}
