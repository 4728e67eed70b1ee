/*
 * Wraps the generated data objects of an additional-information form section as rows of an
 * editable tree, all sharing the IInformacjaDodatkowaRow interface. Each row keeps one data object
 * in _ds and reads and writes its amounts directly in it, turning the generated "Specified" flags
 * into nullable values. Constructors fill in missing amount containers, so the property getters
 * can reach RB and RP without null checks. The two main-row classes add child rows through
 * AddDetailsUser, which links the child both in ChildRows and in the parent data object's
 * PozycjaUzytkownika array; InformacjaDodatkowaPozycjaRow can also add an "other" child kept in
 * Pozostale. RemoveDetails undoes both links, and the third class is a leaf detail row that
 * accepts no children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calrivio.Common;
using Calrivio.Forms.SFIN_JEDOP_ZL_20;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Main row backed by TPozycjaInformacjiDodatkowej2. Its user details become
    /// InformacjaDodatkowaPozycjaUzytkownika2Row children, and it offers no "other" detail.
    /// </summary>
    public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Passes empty strings for both name and description.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Passes a null description, whereas the one-argument constructor passes an empty string.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
            : this(data, name, null)
        {
        }

        /// <summary>
        /// Marks the row as Main and allows details and all five optional amounts, then completes
        /// the passed object in place. data must not be null, because data.Kwota is read straight
        /// away.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
        {
            _ds = data;
            Name = name;
            Description = description;
            _RowType = RowType.Main;
            _CanHaveDetails = true;
            _KwotaRBBCanHaveValue = true;
            _KwotaRBCCanHaveValue = true;
            _KwotaRPACanHaveValue = true;
            _KwotaRPBCanHaveValue = true;
            _KwotaRPCCanHaveValue = true;
            // Creating Kwota, RB and RP here is what lets every amount property below dereference
            // _ds.Kwota.RB and _ds.Kwota.RP directly. Without it, the getters would throw on a
            // freshly created data object.
            if (data.Kwota == null)
                data.Kwota = new TKwotaOkresInformacjiDodatkowej();
            if (data.Kwota.RB == null)
                data.Kwota.RB = new TKwotaInformacjiDodatkowej();
            if (data.Kwota.RP == null)
                data.Kwota.RP = new TKwotaInformacjiDodatkowej();
        }

        /// <summary>
        /// The wrapped data object. Every amount edit goes straight into it, so there is no second
        /// copy to keep in sync.
        /// </summary>
        private TPozycjaInformacjiDodatkowej2 _ds;

        #region Kwoty

        /// <summary>
        /// Stored as a plain decimal with no Specified flag, so it always has a value; in a new
        /// container it is 0.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return _ds.Kwota.RB.KwotaA; }
            set { _ds.Kwota.RB.KwotaA = value; }
        }

        /// <summary>
        /// null maps to a cleared KwotaBSpecified flag. Setting null only clears the flag: after
        /// setting 5 and then null, the getter returns null even though KwotaB still holds 5.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_ds.Kwota.RB.KwotaBSpecified)
                    return _ds.Kwota.RB.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RB.KwotaBSpecified = false;
                else
                {
                    _ds.Kwota.RB.KwotaBSpecified = true;
                    // The flag is set before the value; the getter only shows KwotaB while the
                    // flag is true.
                    _ds.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same pattern as KwotaRBB, using the KwotaCSpecified flag of the RB amounts.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_ds.Kwota.RB.KwotaCSpecified)
                    return _ds.Kwota.RB.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RB.KwotaCSpecified = false;
                else
                {
                    _ds.Kwota.RB.KwotaCSpecified = true;
                    _ds.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Nullable on the outside but backed by a plain decimal. The getter therefore never
        /// returns null, and setting null stores 0, so reading back after setting null gives 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return _ds.Kwota.RP.KwotaA; }
            set
            {
                if (value == null)
                    _ds.Kwota.RP.KwotaA = 0;
                else
                    _ds.Kwota.RP.KwotaA = value.Value;
            }
        }

        /// <summary>
        /// Nullable view of RP.KwotaB, governed by KwotaBSpecified in the same way as the RB
        /// amounts.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (_ds.Kwota.RP.KwotaBSpecified)
                    return _ds.Kwota.RP.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RP.KwotaBSpecified = false;
                else
                {
                    _ds.Kwota.RP.KwotaBSpecified = true;
                    _ds.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Nullable view of RP.KwotaC through KwotaCSpecified; clearing it leaves the old number in
        /// place but hidden.
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                if (_ds.Kwota.RP.KwotaCSpecified)
                    return _ds.Kwota.RP.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RP.KwotaCSpecified = false;
                else
                {
                    _ds.Kwota.RP.KwotaCSpecified = true;
                    _ds.Kwota.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// The constructor sets all five permission flags to true. Callers can only read them; they
        /// change only through the private setters.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return _KwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            _KwotaRBBCanHaveValue = value;
        }


        public bool KwotaRBCCanHaveValue
        {
            get { return _KwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            _KwotaRBCCanHaveValue = value;
        }


        public bool KwotaRPACanHaveValue
        {
            get { return _KwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            _KwotaRPACanHaveValue = value;
        }


        public bool KwotaRPBCanHaveValue
        {
            get { return _KwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            _KwotaRPBCanHaveValue = value;
        }



        public bool KwotaRPCCanHaveValue
        {
            get { return _KwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            _KwotaRPCCanHaveValue = value;
        }


        #endregion

        #region Details

        /// <summary>
        /// True for this main row, so a user interface may offer AddDetailsUser on it.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return _CanHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            _CanHaveDetails = value;
        }

        #endregion

        #region IInformacjaDodatkowaRow methods

        private string _Name;
        private string _Description;
        private int _Level;
        /// <summary>
        /// Created together with the row, so ChildRows is never null.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _ChildRows = new List<IInformacjaDodatkowaRow>();
        /// <summary>
        /// Stays null until a parent's AddDetailsUser links this row, and RemoveDetails sets it
        /// back to null.
        /// </summary>
        private IInformacjaDodatkowaRow _ParentRow;

        private bool _KwotaRBBCanHaveValue;
        private bool _KwotaRBCCanHaveValue;
        private bool _KwotaRPACanHaveValue;
        private bool _KwotaRPBCanHaveValue;
        private bool _KwotaRPCCanHaveValue;
        private bool _CanHaveDetails;
        private RowType _RowType;

        /// <summary>
        /// For children, the parent's AddDetailsUser overwrites this with the parent name plus ".".
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// This row has no legal-basis data. PodstawaPrawna, Art, Ust, Pkt and Lit all return null
        /// and their setters discard the value.
        /// </summary>
        public string PodstawaPrawna
        {
            get { return null; }
            set { }
        }

        public string Art
        {
            get { return null; }
            set {  }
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
            set {  }
        }

        /// <summary>
        /// A child gets its parent's level plus one in AddDetailsUser. A root row keeps the default
        /// 0 unless the caller sets it.
        /// </summary>
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public RowType RowType
        {
            get { return _RowType; }
        }

        /// <summary>
        /// RowType is read-only to callers and changes only through this private method.
        /// </summary>
        private void SetRowType(RowType value)
        {
            _RowType = value;
        }


        /// <summary>
        /// Returns the live list. Adding to it directly skips the PozycjaUzytkownika update that
        /// AddDetailsUser performs.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _ChildRows; }
        }


        public IInformacjaDodatkowaRow ParentRow
        {
            get { return _ParentRow; }
            set { _ParentRow = value; }
        }


        /// <summary>
        /// RemoveDetails on a parent compares this reference with the array items to find the entry
        /// to drop.
        /// </summary>
        public object DataSource
        {
            get { return _ds; }
        }

        /// <summary>
        /// Creates a new user item with an empty amount container and hands it to the typed
        /// overload, which completes RB and RP and names it.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TKwotaOkresUzytkownikaInformacjiDodatkowej pu = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            pu.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            return AddDetailsUser(pu);
        }

        /// <summary>
        /// data must be a TKwotaOkresUzytkownikaInformacjiDodatkowej. Any other type becomes null
        /// through the as cast, and the typed overload reads detailsData.Kwoty at once.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Wraps detailsData as a child row, attaches it to this row and registers it in
        /// _ds.PozycjaUzytkownika. It returns the new row, and works both for fresh items and for
        /// items already held by the data object.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow ret = null;

            // Completes the amount containers so the child's constructor and amount properties
            // find RB and RP in place.
            if (detailsData.Kwoty == null)
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            if (detailsData.Kwoty.RB == null)
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
            if (detailsData.Kwoty.RP == null)
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();

            // An empty or missing item name defaults to the parent's row name plus a dot: parent
            // "A.1" gives "A.1.". An existing name is kept.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string newName = this.Name + ".";
                detailsData.NazwaPozycji = newName;
            }

            // The child takes its description from NazwaPozycji, so the default name has to be set
            // before this line.
            ret = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            ret.Level = this.Level + 1;
            // The row name is always the parent name plus ".", whatever NazwaPozycji holds.
            ret.Name = this.Name + ".";
            // The link runs both ways: the child goes into this row's list, and its ParentRow
            // points back here.
            this.ChildRows.Add(ret);
            ret.ParentRow = this;

            // An item that is already in the array, such as one being wrapped from existing data,
            // is not appended again, so the array gets no duplicates.
            var arr = _ds.PozycjaUzytkownika;
            bool bAdd = true;
            if (arr != null && arr.Contains(detailsData))
                bAdd = false;
            if (bAdd)
            {
                // Grows the array by one: a null array gives length 1, and three items give length
                // 4 with the new item at index 3. Array.Resize on a null reference allocates a new
                // array.
                var length = arr == null ? 1 : arr.Length + 1;
                Array.Resize(ref arr, length);
                arr[arr.Length - 1] = detailsData;
                // Array.Resize replaces the array instance, so it has to be written back. Without
                // this line, _ds would keep the old array without the new item.
                _ds.PozycjaUzytkownika = arr;
            }
            return ret;
        }

        /// <summary>
        /// This row type has no "other" detail, so both AddDetailsOther overloads return null.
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
        /// Detaches the child from the tree and removes its data from PozycjaUzytkownika. The array
        /// must not be null here, which holds after any AddDetailsUser.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);

            var arr = _ds.PozycjaUzytkownika;
            // DataSource is typed object, so != compares references. [a, b, c] minus b gives [a,
            // c], and removing the last item leaves an empty array rather than null.
            var newArr = arr.Where(z => z != wierszUszczegolowienia.DataSource).ToArray();
            _ds.PozycjaUzytkownika = newArr;
        }

        #endregion
    }


    /// <summary>
    /// Main row backed by TPozycjaInformacjiDodatkowej. Its user details carry amounts with a legal
    /// basis, and it can also hold one "other" detail in _ds.Pozostale.
    /// </summary>
    public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Empty strings for both name and description.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Null description, unlike the one-argument form.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
            : this(data, name, null)
        {
        }

        /// <summary>
        /// Same setup as the other main row: type Main, details and all optional amounts allowed,
        /// and Kwota, RB and RP created when missing. data must not be null.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
        {
            _ds = data;
            Name = name;
            Description = description;
            _RowType = RowType.Main;
            _CanHaveDetails = true;
            _KwotaRBBCanHaveValue = true;
            _KwotaRBCCanHaveValue = true;
            _KwotaRPACanHaveValue = true;
            _KwotaRPBCanHaveValue = true;
            _KwotaRPCCanHaveValue = true;
            // These containers let the amount properties below read _ds.Kwota.RB and RP without
            // null checks.
            if (data.Kwota == null)
                data.Kwota = new TKwotaOkresInformacjiDodatkowej();
            if (data.Kwota.RB == null)
                data.Kwota.RB = new TKwotaInformacjiDodatkowej();
            if (data.Kwota.RP == null)
                data.Kwota.RP = new TKwotaInformacjiDodatkowej();
        }

        /// <summary>
        /// The wrapped object that amount edits, child items and the "other" detail are written
        /// into.
        /// </summary>
        private TPozycjaInformacjiDodatkowej _ds;

        #region Kwoty

        /// <summary>
        /// Always-present amount; a new container holds 0.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return _ds.Kwota.RB.KwotaA; }
            set { _ds.Kwota.RB.KwotaA = value; }
        }

        /// <summary>
        /// Null clears KwotaBSpecified and hides the stored number without erasing it.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_ds.Kwota.RB.KwotaBSpecified)
                    return _ds.Kwota.RB.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RB.KwotaBSpecified = false;
                else
                {
                    _ds.Kwota.RB.KwotaBSpecified = true;
                    _ds.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same flag-based mapping for RB.KwotaC.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_ds.Kwota.RB.KwotaCSpecified)
                    return _ds.Kwota.RB.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RB.KwotaCSpecified = false;
                else
                {
                    _ds.Kwota.RB.KwotaCSpecified = true;
                    _ds.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// A plain decimal behind a nullable property: null is stored as 0 and read back as 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return _ds.Kwota.RP.KwotaA; }
            set
            {
                if (value == null)
                    _ds.Kwota.RP.KwotaA = 0;
                else
                    _ds.Kwota.RP.KwotaA = value.Value;
            }
        }

        /// <summary>
        /// RP.KwotaB is visible only while KwotaBSpecified is true.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (_ds.Kwota.RP.KwotaBSpecified)
                    return _ds.Kwota.RP.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RP.KwotaBSpecified = false;
                else
                {
                    _ds.Kwota.RP.KwotaBSpecified = true;
                    _ds.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// RP.KwotaC is visible only while KwotaCSpecified is true.
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                if (_ds.Kwota.RP.KwotaCSpecified)
                    return _ds.Kwota.RP.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwota.RP.KwotaCSpecified = false;
                else
                {
                    _ds.Kwota.RP.KwotaCSpecified = true;
                    _ds.Kwota.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// All five flags start as true; they can only be changed inside the class.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return _KwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            _KwotaRBBCanHaveValue = value;
        }


        public bool KwotaRBCCanHaveValue
        {
            get { return _KwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            _KwotaRBCCanHaveValue = value;
        }


        public bool KwotaRPACanHaveValue
        {
            get { return _KwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            _KwotaRPACanHaveValue = value;
        }


        public bool KwotaRPBCanHaveValue
        {
            get { return _KwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            _KwotaRPBCanHaveValue = value;
        }



        public bool KwotaRPCCanHaveValue
        {
            get { return _KwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            _KwotaRPCCanHaveValue = value;
        }


        #endregion

        #region Details

        /// <summary>
        /// True, so both user and "other" details may be added.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return _CanHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            _CanHaveDetails = value;
        }

        #endregion

        #region IInformacjaDodatkowaRow methods

        private string _Name;
        private string _Description;
        private int _Level;
        /// <summary>
        /// Never null. It can hold user rows and the "other" row side by side.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _ChildRows = new List<IInformacjaDodatkowaRow>();
        private IInformacjaDodatkowaRow _ParentRow;

        private bool _KwotaRBBCanHaveValue;
        private bool _KwotaRBCCanHaveValue;
        private bool _KwotaRPACanHaveValue;
        private bool _KwotaRPBCanHaveValue;
        private bool _KwotaRPCCanHaveValue;
        private bool _CanHaveDetails;
        private RowType _RowType;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string PodstawaPrawna
        {
            get { return null; }
            set { }
        }

        public string Art
        {
            get { return null; }
            set {  }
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
            set {  }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public RowType RowType
        {
            get { return _RowType; }
        }

        private void SetRowType(RowType value)
        {
            _RowType = value;
        }


        /// <summary>
        /// The live list; direct edits bypass the updates to PozycjaUzytkownika and Pozostale.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _ChildRows; }
        }


        public IInformacjaDodatkowaRow ParentRow
        {
            get { return _ParentRow; }
            set { _ParentRow = value; }
        }


        /// <summary>
        /// RemoveDetails on this row compares this reference to find a child's data.
        /// </summary>
        public object DataSource
        {
            get { return _ds; }
        }

        /// <summary>
        /// A new user item here uses the amount container with a legal basis, not the plain one the
        /// other main row uses.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej pu = new TPozycjaUzytkownikaInformacjiDodatkowej();
            pu.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return AddDetailsUser(pu);
        }

        /// <summary>
        /// Anything other than TPozycjaUzytkownikaInformacjiDodatkowej becomes null through the as
        /// cast and is dereferenced in the typed overload.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Same flow as the other main row: complete the data, default the name, create the child
        /// row, link it both ways and append it to PozycjaUzytkownika if absent.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow ret = null;

            if (detailsData.Kwoty == null)
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            // RB here is a wrapper holding an amount and a legal basis, so both inner objects are
            // created. RP stays a plain amount container.
            if (detailsData.Kwoty.RB == null)
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            if (detailsData.Kwoty.RB.Kwota == null)
                detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            if (detailsData.Kwoty.RB.PodstawaPrawna == null)
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            if (detailsData.Kwoty.RP == null)
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();

            // Default name is the parent's name plus a dot; a name already present is kept.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string newName = this.Name + ".";
                detailsData.NazwaPozycji = newName;
            }

            // The child row for items that carry a legal basis.
            ret = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            ret.Level = this.Level + 1;
            // Row name is the parent name plus ".", independent of NazwaPozycji.
            ret.Name = this.Name + ".";
            this.ChildRows.Add(ret);
            ret.ParentRow = this;

            var arr = _ds.PozycjaUzytkownika;
            bool bAdd = true;
            // Items already in the array are not added a second time.
            if (arr != null && arr.Contains(detailsData))
                bAdd = false;
            if (bAdd)
            {
                // null becomes a one-item array; n items become n + 1, with the new item last.
                var length = arr == null ? 1 : arr.Length + 1;
                Array.Resize(ref arr, length);
                arr[arr.Length - 1] = detailsData;
                // Writes the resized array back, because Array.Resize allocates a new instance.
                _ds.PozycjaUzytkownika = arr;
            }
            return ret;
        }

        /// <summary>
        /// Starts an "other" container with RB only; the typed overload adds the missing RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            TKwotaOkresInformacjiDodatkowej pu = new TKwotaOkresInformacjiDodatkowej();
            pu.RB = new TKwotaInformacjiDodatkowej();
            return AddDetailsOther(pu);
        }

        /// <summary>
        /// A non-matching type becomes null through the as cast and is dereferenced by the typed
        /// overload.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }

        /// <summary>
        /// Adds the "other" detail as a child row and stores detailsData in _ds.Pozostale.
        /// Pozostale holds one object, so each call assigns it the latest detailsData.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow ret = null;

            if (detailsData.RB == null)
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            if (detailsData.RP == null)
                detailsData.RP = new TKwotaInformacjiDodatkowej();

            ret = new InformacjaDodatkowaPozostalaRow(detailsData);
            ret.Level = this.Level + 1;
            // The suffix ".P" marks the other row: parent "B.2" gives "B.2.P", with a fixed
            // description.
            ret.Name = this.Name + ".P";
            ret.Description = "P - POZOSTAŁE";
            this.ChildRows.Add(ret);
            ret.ParentRow = this;

            // Links the data into the parent object; RemoveDetails clears it again.
            _ds.Pozostale = detailsData;

            return ret;
        }

        /// <summary>
        /// Unlinks the child from the tree, then drops its data from whichever parent field holds
        /// it.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);
            // Only rows whose RowType is DetailsPodstawaPrawna are filtered out of
            // PozycjaUzytkownika. Any other row type is treated as the "other" detail and sets
            // Pozostale to null. The array must not be null on the first branch.
            if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
            {
                var arr = _ds.PozycjaUzytkownika;
                // != against the object-typed DataSource compares references, so only that exact
                // item is removed.
                var newArr = arr.Where(z => z != wierszUszczegolowienia.DataSource).ToArray();
                _ds.PozycjaUzytkownika = newArr;
            }
            else
            {
                _ds.Pozostale = null;
            }
        }

        #endregion
    }



    /// <summary>
    /// Leaf detail row wrapping one user item without a legal basis. It accepts no children, and
    /// its description lives inside the data object.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The description defaults to data.NazwaPozycji. data is dereferenced before the body, so
        /// null data throws here.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {
        }

        /// <summary>
        /// Sets type Details, forbids nested details and allows all optional amounts, then
        /// completes Kwoty, RB and RP as the main rows do.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            // _ds has to be assigned first, because the Description setter two lines below writes
            // to _ds.NazwaPozycji.
            _ds = data;
            Name = name;
            // Writes the description back into NazwaPozycji. With the shorter constructors, this
            // re-stores the item's own name.
            Description = description;
            _RowType = RowType.Details;
            _CanHaveDetails = false;
            _KwotaRBBCanHaveValue = true;
            _KwotaRBCCanHaveValue = true;
            _KwotaRPACanHaveValue = true;
            _KwotaRPBCanHaveValue = true;
            _KwotaRPCCanHaveValue = true;

            // Amounts live under Kwoty here, not Kwota; completing them keeps the property getters
            // free of null checks.
            if (data.Kwoty == null)
                data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            if (data.Kwoty.RB == null)
                data.Kwoty.RB = new TKwotaInformacjiDodatkowej();
            if (data.Kwoty.RP == null)
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
        }

        /// <summary>
        /// The user item this row edits; Description reads and writes its NazwaPozycji.
        /// </summary>
        private TKwotaOkresUzytkownikaInformacjiDodatkowej _ds;

        #region Kwoty

        /// <summary>
        /// Always-present RB amount; 0 in a new container.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return _ds.Kwoty.RB.KwotaA; }
            set { _ds.Kwoty.RB.KwotaA = value; }
        }

        /// <summary>
        /// Flag-based nullable view of Kwoty.RB.KwotaB; clearing it keeps the old number stored.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_ds.Kwoty.RB.KwotaBSpecified)
                    return _ds.Kwoty.RB.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwoty.RB.KwotaBSpecified = false;
                else
                {
                    _ds.Kwoty.RB.KwotaBSpecified = true;
                    _ds.Kwoty.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Same mapping for Kwoty.RB.KwotaC.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_ds.Kwoty.RB.KwotaCSpecified)
                    return _ds.Kwoty.RB.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwoty.RB.KwotaCSpecified = false;
                else
                {
                    _ds.Kwoty.RB.KwotaCSpecified = true;
                    _ds.Kwoty.RB.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// null is stored as 0, so this property never reads back as null.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return _ds.Kwoty.RP.KwotaA; }
            set
            {
                if (value == null)
                    _ds.Kwoty.RP.KwotaA = 0;
                else
                    _ds.Kwoty.RP.KwotaA = value.Value;
            }
        }

        /// <summary>
        /// Shown only while Kwoty.RP.KwotaBSpecified is true.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (_ds.Kwoty.RP.KwotaBSpecified)
                    return _ds.Kwoty.RP.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwoty.RP.KwotaBSpecified = false;
                else
                {
                    _ds.Kwoty.RP.KwotaBSpecified = true;
                    _ds.Kwoty.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Shown only while Kwoty.RP.KwotaCSpecified is true.
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                if (_ds.Kwoty.RP.KwotaCSpecified)
                    return _ds.Kwoty.RP.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    _ds.Kwoty.RP.KwotaCSpecified = false;
                else
                {
                    _ds.Kwoty.RP.KwotaCSpecified = true;
                    _ds.Kwoty.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// All amount flags start true and change only through the private setters.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return _KwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            _KwotaRBBCanHaveValue = value;
        }


        public bool KwotaRBCCanHaveValue
        {
            get { return _KwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            _KwotaRBCCanHaveValue = value;
        }


        public bool KwotaRPACanHaveValue
        {
            get { return _KwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            _KwotaRPACanHaveValue = value;
        }


        public bool KwotaRPBCanHaveValue
        {
            get { return _KwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            _KwotaRPBCanHaveValue = value;
        }



        public bool KwotaRPCCanHaveValue
        {
            get { return _KwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            _KwotaRPCCanHaveValue = value;
        }


        #endregion

        #region Details

        /// <summary>
        /// False for this leaf row; its AddDetails methods return null to match.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return _CanHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            _CanHaveDetails = value;
        }

        #endregion

        #region IInformacjaDodatkowaRow methods

        /// <summary>
        /// There is no description field, because Description is stored in the data object.
        /// </summary>
        private string _Name;
        private int _Level;
        private List<IInformacjaDodatkowaRow> _ChildRows = new List<IInformacjaDodatkowaRow>();
        private IInformacjaDodatkowaRow _ParentRow;

        private bool _KwotaRBBCanHaveValue;
        private bool _KwotaRBCCanHaveValue;
        private bool _KwotaRPACanHaveValue;
        private bool _KwotaRPBCanHaveValue;
        private bool _KwotaRPCCanHaveValue;
        private bool _CanHaveDetails;
        private RowType _RowType;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Returns NazwaPozycji as a string. A null name gives an empty string, since
        /// StringBuilder.Append(null) appends nothing. Setting Description renames the item in the
        /// data.
        /// </summary>
        public string Description
        {
            get 
            {
                var sb = new StringBuilder();
                sb.Append(_ds.NazwaPozycji);
                return sb.ToString();
            }
            set { _ds.NazwaPozycji = value; }
        }

        public string PodstawaPrawna
        {
            get {
                return null;
            }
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
        /// Set by the parent to its own level plus one when the row is added.
        /// </summary>
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public RowType RowType
        {
            get { return _RowType;  }
        }

        private void SetRowType(RowType value)
        {
            _RowType = value;
        }


        /// <summary>
        /// Always empty in practice for this leaf, though the list exists so callers never meet
        /// null.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _ChildRows; }
        }


        public IInformacjaDodatkowaRow ParentRow
        {
            get { return _ParentRow; }
            set { _ParentRow = value; }
        }


        /// <summary>
        /// The parent's RemoveDetails matches this reference against its PozycjaUzytkownika items.
        /// </summary>
        public object DataSource
        {
            get { return _ds; }
        }

        /// <summary>
        /// Leaf row: every add overload returns null and creates nothing.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return null;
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
        /// Only clears the tree link; this leaf has no child array in its data object to update.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);
        }

        #endregion
    }

}
