/*
 * Adapts a TPozycjaInformacjiDodatkowej2 record to the IInformacjaDodatkowaRow shape as a Main row
 * whose amounts live in its Kwota group and which can own user-defined detail rows. The
 * constructor fills in Kwota, Kwota.RB and Kwota.RP when missing, so the amount properties can
 * dereference them freely; RB and RP each map a required KwotaA and optional KwotaB and KwotaC
 * with Specified flags. AddDetailsUser builds or accepts a
 * TKwotaOkresUzytkownikaInformacjiDodatkowej, wraps it in an
 * InformacjaDodatkowaPozycjaUzytkownika2Row, links it as a child one level deeper and appends the
 * data to the record's PozycjaUzytkownika array. RemoveDetails reverses both links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
    {
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
            : this(data, string.Empty, string.Empty)
        {
        }

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name) : this(data, name, null)
        {

        }

        /// <summary>
        /// Every amount column and CanHaveDetails start as true, so this row accepts user detail
        /// rows, unlike the Kwota and Pozostala rows.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
        {
            _inner = data;
            Name = name;
            Description = description;
            _RowType = RowType.Main;

            _KwotaRBBCanHaveValue = true;
            _KwotaRBCCanHaveValue = true;
            _KwotaRPACanHaveValue = true;
            _KwotaRPBCanHaveValue = true;
            _KwotaRPCCanHaveValue = true;


            _CanHaveDetails = true;

            // Fills missing parts on the caller's record itself, Kwota first because RB and RP
            // hang off it; without this each amount getter would hit a null.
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

        private TPozycjaInformacjiDodatkowej2 _inner;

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

        public decimal? KwotaRBB
        {
            get
            {
                // Returns null whenever KwotaBSpecified is false; the stored KwotaB is ignored in
                // that case.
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
                // Null only lowers the flag, leaving the previous KwotaB in place until the next
                // non-null assignment overwrites it.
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

        public decimal? KwotaRPA
        {
            get
            {
                // Kwota.RP.KwotaA is returned as a plain number, so the getter always yields a
                // value even though the property is nullable.
                return _inner.Kwota.RP.KwotaA;
            }
            set
            {
                // Storing null is not possible, so it is written as zero; reading back afterwards
                // returns 0.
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
        /// Filled by AddDetailsUser and emptied by RemoveDetails; it holds the wrapper rows, while
        /// the matching data objects live in PozycjaUzytkownika.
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

        public object DataSource
        {
            get { return _inner; }
        }

        /// <summary>
        /// Creates a fresh detail record with its Kwoty group already present and lets the typed
        /// overload complete it and register it.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            return AddDetailsUser(detailsData);
        }

        /// <summary>
        /// The as-cast gives the argument the static type
        /// TKwotaOkresUzytkownikaInformacjiDodatkowej, so the call binds to the typed overload
        /// rather than to this method again.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Completes the detail record, wraps it, links it both ways and registers its data with
        /// the parent record; the returned row is the new child.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow result = null;
            // Missing Kwoty, RB or RP are created so the child row can read its amounts the same
            // way this row does.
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
            // A blank NazwaPozycji gets the parent name plus "_user", so a parent named "P1"
            // yields "P1_user"; a non-empty name supplied by the caller is kept.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string recordName = Name + "_user";
                detailsData.NazwaPozycji = recordName;
            }
            result = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            result.Level = Level + 1;
            // The wrapper's Name is always set to parent name plus "_user", even when the record
            // keeps its own NazwaPozycji.
            result.Name = Name + "_user";
            _ChildRows.Add(result);
            result.ParentRow = this;
            var list = _inner.PozycjaUzytkownika;
            bool add = true;
            // Data already present in the array gets a new wrapper row but no second array entry.
            if (list != null)
            {
                if (list.Contains(detailsData))
                {
                    add = false;
                }
            }
            if (add)
            {

                // Array.Resize on a null reference allocates a new array, so with no array the
                // length is 1; with three entries it grows to 4 and the new data lands at index 3.
                // Assigning back is needed because Resize replaces the array rather than growing
                // it in place.
                int length = list != null ? list.Length + 1 : 1;
                System.Array.Resize(ref list, length);
                list[list.Length - 1] = detailsData;
                _inner.PozycjaUzytkownika = list;
            }

            return result;
        }

        /// <summary>
        /// Only user-defined details are built by this row; requests for other details return null.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        /// <summary>
        /// Unlinks the child row, drops it from ChildRows and rebuilds PozycjaUzytkownika without
        /// the child's data object, compared by reference so equal-looking entries stay.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            _ChildRows.Remove(wierszUszczegolowienia);
            var list = _inner.PozycjaUzytkownika;
            // Where and ToArray produce a new array that is written back; removing the last entry
            // leaves an empty array, not null.
            list = list.Where(x => !object.ReferenceEquals(x, wierszUszczegolowienia.DataSource)).ToArray();
            _inner.PozycjaUzytkownika = list;
        }
    }
}
