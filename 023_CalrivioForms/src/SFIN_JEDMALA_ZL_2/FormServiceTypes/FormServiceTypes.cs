/*
 * Wraps XML data objects from a financial-statement form in row and field adapters for the
 * additional-information grid, a note attachment and a user item. Each row class holds one data
 * object and reads and writes every amount and name straight through it. Its constructor first
 * creates any missing nested amount objects on the caller's object, so the getters can then
 * dereference without null checks. Optional amounts are stored as a value plus a Specified flag
 * and appear to callers as nullable decimals. AddDetailsUser and RemoveDetails change two
 * structures together, the row's child list with its parent links and the data object's Podpozycja
 * array, so that the row tree and the data stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2.FormServiceTypes {


    /// <remarks/>
    public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow {

        /// <summary>
        /// The wrapped data object. The row keeps no copies of amounts or names. DataSource returns
        /// this same reference, and a parent's RemoveDetails compares against that reference to
        /// find the entry to drop.
        /// </summary>
        private TKwotaOkresUzytkownikaInformacjiDodatkowej data;

        /// <summary>
        /// These capability flags are set once by the constructor through the private setters and
        /// are exposed read-only. In this class they are all true.
        /// </summary>
        bool kwotaRBBCanHaveValue;
        bool kwotaRBCCanHaveValue;
        bool kwotaRPACanHaveValue;
        bool kwotaRPBCanHaveValue;
        bool kwotaRPCCanHaveValue;
        bool canHaveDetails;
        /// <summary>
        /// Name is kept apart from Description. AddDetailsUser names each child as the parent's
        /// Name plus "szczegół".
        /// </summary>
        string name;
        /// <summary>
        /// Nesting depth. AddDetailsUser gives a child its parent's Level plus one, so a root at 0
        /// has children at 1 and grandchildren at 2.
        /// </summary>
        int level;
        RowType rowType;
        /// <summary>
        /// AddDetailsUser sets this back link on a child, and RemoveDetails clears it.
        /// </summary>
        IInformacjaDodatkowaRow parentRow;

        /// <summary>
        /// The row name is empty and the description is read from data.NazwaPozycji. Because the
        /// chained call reads data.NazwaPozycji before the constructor body runs, data must not be
        /// null.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji) {
        }

        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji) {
        }

        /// <summary>
        /// This is the live list returned by ChildRows. AddDetailsUser and RemoveDetails keep it
        /// matched with data.Podpozycja.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// data is assigned first because the Description setter on the next lines writes into it.
        /// The nested objects are created in place on the passed object, so afterwards Kwoty,
        /// Kwoty.RB and Kwoty.RP are non-null for both the caller and this row.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description) {
            this.data = data;
            this.Name = name;
            this.Description = description;
            SetRowType(RowType.Details);
            SetCanHaveDetails(true);
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);
            if (data.Kwoty == null) {
                data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            }
            if (data.Kwoty.RB == null) {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowej();
            }
            if (data.Kwoty.RP == null) {
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        #region Kwot


        /// <summary>
        /// RB amount A has no Specified flag, so it always has a value, which is 0 until something
        /// sets it.
        /// </summary>
        public decimal KwotaRBA {
            get {
                return this.data.Kwoty.RB.KwotaA;
            }
            set {
                this.data.Kwoty.RB.KwotaA = value;
            }
        }

        /// <remarks/>
        public decimal? KwotaRBB {
            // Returns null whenever the flag is clear, even if KwotaB still holds an older number.
            get {
                if (this.data.Kwoty.RB.KwotaBSpecified) {
                    return this.data.Kwoty.RB.KwotaB;
                }
                else {
                    return null;
                }
            }
            set {
                // Setting null only clears the flag and leaves the old number stored. After
                // setting 5 and then null, KwotaB still holds 5, but the getter returns null.
                if (!value.HasValue) {
                    this.data.Kwoty.RB.KwotaBSpecified = false;
                }
                else {
                    // Both the flag and the value must be set for the getter to return the number.
                    this.data.Kwoty.RB.KwotaBSpecified = true;
                    this.data.Kwoty.RB.KwotaB = value.Value;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRBC {
            // Follows the same flag rule as KwotaRBB, applied to RB amount C.
            get {
                if (this.data.Kwoty.RB.KwotaCSpecified) {
                    return this.data.Kwoty.RB.KwotaC;
                }
                else {
                    return null;
                }
            }
            set {
                if (!value.HasValue) {
                    this.data.Kwoty.RB.KwotaCSpecified = false;
                }
                else {
                    this.data.Kwoty.RB.KwotaCSpecified = true;
                    this.data.Kwoty.RB.KwotaC = value.Value;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRPA {
            // The property type is nullable, but this getter never returns null because RP amount
            // A has no flag.
            get {
                return this.data.Kwoty.RP.KwotaA;
            }
            set {
                if (value.HasValue) {
                    this.data.Kwoty.RP.KwotaA = value.Value;
                }
                else {
                    // A null value is stored as zero, so setting null and reading the property
                    // back gives 0, not null.
                    this.data.Kwoty.RP.KwotaA = Decimal.Zero;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRPB {
            // Follows the same flag rule as KwotaRBB, applied to RP amount B.
            get {
                if (this.data.Kwoty.RP.KwotaBSpecified) {
                    return this.data.Kwoty.RP.KwotaB;
                }
                else {
                    return null;
                }
            }
            set {
                if (!value.HasValue) {
                    this.data.Kwoty.RP.KwotaBSpecified = false;
                }
                else {
                    this.data.Kwoty.RP.KwotaBSpecified = true;
                    this.data.Kwoty.RP.KwotaB = value.Value;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRPC {
            // Follows the same flag rule as KwotaRBB, applied to RP amount C.
            get {
                if (this.data.Kwoty.RP.KwotaCSpecified) {
                    return this.data.Kwoty.RP.KwotaC;
                }
                else {
                    return null;
                }
            }
            set {
                if (!value.HasValue) {
                    this.data.Kwoty.RP.KwotaCSpecified = false;
                }
                else {
                    this.data.Kwoty.RP.KwotaCSpecified = true;
                    this.data.Kwoty.RP.KwotaC = value.Value;
                }
            }
        }

        public bool KwotaRBBCanHaveValue {
            get {
                return this.kwotaRBBCanHaveValue;
            }
        }
        /// <summary>
        /// The private setters are called only from the constructor, so the flags cannot change
        /// once the row is built.
        /// </summary>
        private void SetKwotaRBBCanHaveValue(bool value) {
            this.kwotaRBBCanHaveValue = value;
        }
        public bool KwotaRBCCanHaveValue {
            get {
                return this.kwotaRBCCanHaveValue;
            }
        }
        private void SetKwotaRBCCanHaveValue(bool value) {
            this.kwotaRBCCanHaveValue = value;
        }
        public bool KwotaRPACanHaveValue {
            get {
                return this.kwotaRPACanHaveValue;
            }
        }
        private void SetKwotaRPACanHaveValue(bool value) {
            this.kwotaRPACanHaveValue = value;
        }
        public bool KwotaRPBCanHaveValue {
            get {
                return this.kwotaRPBCanHaveValue;
            }
        }
        private void SetKwotaRPBCanHaveValue(bool value) {
            this.kwotaRPBCanHaveValue = value;
        }
        public bool KwotaRPCCanHaveValue {
            get {
                return this.kwotaRPCCanHaveValue;
            }
        }
        private void SetKwotaRPCCanHaveValue(bool value) {
            this.kwotaRPCCanHaveValue = value;
        }

        #endregion

        #region IInformacjaDodatkowaRow

        public bool CanHaveDetails {
            get {
                return this.canHaveDetails;
            }
        }
        private void SetCanHaveDetails(bool value) {
            this.canHaveDetails = value;
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        /// <summary>
        /// Only NazwaPozycji is appended here. If NazwaPozycji is null, the getter returns an empty
        /// string rather than null.
        /// </summary>
        public string Description {
            get {
                StringBuilder sb = new StringBuilder();

                sb.Append(this.data.NazwaPozycji);

                return sb.ToString();
            }
            // Writes to the same NazwaPozycji field the getter reads, so a value written here
            // reads back unchanged.
            set {
                this.data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// This data type has no legal-basis fields, so PodstawaPrawna, Art, Ust, Pkt and Lit all
        /// return null and discard anything assigned to them.
        /// </summary>
        public string PodstawaPrawna {
            get {
                return null;
            }
            set {
            }
        }
        public string Art {
            get {
                return null;
            }
            set {
            }
        }
        public string Ust {
            get {
                return null;
            }
            set {
            }
        }
        public string Pkt {
            get {
                return null;
            }
            set {
            }
        }
        public string Lit {
            get {
                return null;
            }
            set {
            }
        }


        public int Level {
            get {
                return this.level;
            }
            set {
                this.level = value;
            }
        }
        /// <summary>
        /// The constructor sets this to RowType.Details.
        /// </summary>
        public RowType RowType {
            get { return this.rowType; }
        }
        private void SetRowType(RowType rowType) { this.rowType = rowType; }
        public List<IInformacjaDodatkowaRow> ChildRows {
            get { return this.childRows; }
        }
        public IInformacjaDodatkowaRow ParentRow {
            get { return this.parentRow; }
            set { this.parentRow = value; }
        }
        /// <summary>
        /// Returns the wrapped object itself, not a copy.
        /// </summary>
        public object DataSource {
            get { return data; }
        }

        /// <summary>
        /// Builds an empty data object and passes it to the typed overload, which fills in RB and
        /// RP and then appends the object to Podpozycja.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser() {
            TKwotaOkresUzytkownikaInformacjiDodatkowej data = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            return this.AddDetailsUser(data);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data) {
            // The argument must be a TKwotaOkresUzytkownikaInformacjiDodatkowej. Null or any other
            // type becomes null here, and the typed overload dereferences it straight away.
            return this.AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Fills in the missing nested objects, gives the child a default name, builds the child
        /// row, links it in both directions, and appends the data to Podpozycja unless it is
        /// already there.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData) {
            IInformacjaDodatkowaRow detailResult = null;
            if (detailsData.Kwoty == null) {
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            }
            if (detailsData.Kwoty.RB == null) {
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.Kwoty.RP == null) {
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
            // A null or empty name becomes the parent's Name plus "szczegół", so a parent named
            // "P1" gives "P1szczegół". A parent with an empty Name gives plain "szczegół".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
                string descriptionCnt = this.Name + "szczegół";
                detailsData.NazwaPozycji = descriptionCnt;
            }
            // The one-argument constructor leaves Name empty, and the assignment two lines below
            // replaces it.
            detailResult = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            detailResult.Level = this.Level + 1;
            detailResult.Name = this.Name + "szczegół";
            // The child is added to the list even when its data is already in Podpozycja. This
            // lets rows be built over existing sub-items without creating duplicate array entries.
            this.childRows.Add(detailResult);
            detailResult.ParentRow = this;

            // Array.Resize replaces the local reference with a new array, so the result must be
            // assigned back to this.data.Podpozycja.
            TKwotaOkresUzytkownikaInformacjiDodatkowej[] subData = this.data.Podpozycja;

            // exists stays true unless detailsData is already in the array. Only that case skips
            // the append.
            bool exists = true;
            if (subData != null && subData.Contains(detailsData)) {
                exists = false;
            }

            if (exists) {
                // With no array the length becomes 1. With two entries it becomes 3, and the new
                // data goes at index 2.
                int length = subData == null ? 1 : subData.Length + 1;
                Array.Resize(ref subData, length);
                subData[subData.Length - 1] = detailsData;
                this.data.Podpozycja = subData;
            }


            return detailResult;
        }

        /// <summary>
        /// This row type only supports user details, so both AddDetailsOther overloads return null
        /// and change nothing.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther() {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data) {
            return null;
        }

        /// <summary>
        /// Clears the parent link, removes the row from the list, and rebuilds Podpozycja without
        /// the child's data. Podpozycja must not be null here, because Where throws on a null
        /// source. It is non-null whenever a child was added through AddDetailsUser.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) {
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);

            TKwotaOkresUzytkownikaInformacjiDodatkowej[] subData = this.data.Podpozycja;
            // Comparing against an object-typed DataSource is a reference comparison, so only that
            // exact data object is dropped. Removing the last entry leaves an empty array, not
            // null.
            subData = subData.Where(tmp => tmp != wierszUszczegolowienia.DataSource).ToArray();

            this.data.Podpozycja = subData;

        }

        #endregion
    }

    /// <summary>
    /// This class mirrors the row above for data whose RB amounts carry a legal basis. RB holds an
    /// amount object and a TPodstawaPrawna, RowType is DetailsPodstawaPrawna, and Description and
    /// Art through Lit read and write that legal basis.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow {

        /// <summary>
        /// The wrapped data object. Amounts live under Kwoty.RB.Kwota and Kwoty.RP, and the legal
        /// basis lives under Kwoty.RB.PodstawaPrawna.
        /// </summary>
        private TPozycjaUzytkownikaInformacjiDodatkowej data;

        bool kwotaRBBCanHaveValue;
        bool kwotaRBCCanHaveValue;
        bool kwotaRPACanHaveValue;
        bool kwotaRPBCanHaveValue;
        bool kwotaRPCCanHaveValue;
        bool canHaveDetails;
        string name;
        int level;
        RowType rowType;
        IInformacjaDodatkowaRow parentRow;

        /// <summary>
        /// Reads data.NazwaPozycji before the body runs, so data must not be null.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji) {
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji) {
        }

        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// data is assigned first because the Description setter on the next lines writes into it.
        /// The nested objects are then created in place on the caller's object.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description) {
            this.data = data;
            this.Name = name;
            this.Description = description;
            SetRowType(RowType.DetailsPodstawaPrawna);
            SetCanHaveDetails(true);
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);
            // Kwoty here is the legal-basis variant, while RP further down uses the plain amount
            // type.
            if (data.Kwoty == null) {
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }
            if (data.Kwoty.RB == null) {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }
            // RB.Kwota and RB.PodstawaPrawna are separate nested objects that are created here;
            // Description and Art through Lit dereference RB.PodstawaPrawna.
            if (data.Kwoty.RB.Kwota == null) {
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }
            if (data.Kwoty.RB.PodstawaPrawna == null) {
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }
            if (data.Kwoty.RP == null) {
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        #region Kwot


        /// <summary>
        /// RB amounts are one level deeper here, under RB.Kwota, than in the row type above.
        /// </summary>
        public decimal KwotaRBA {
            get {
                return this.data.Kwoty.RB.Kwota.KwotaA;
            }
            set {
                this.data.Kwoty.RB.Kwota.KwotaA = value;
            }
        }

        /// <remarks/>
        public decimal? KwotaRBB {
            get {
                // Returns null when the flag is clear, whatever number is stored.
                if (this.data.Kwoty.RB.Kwota.KwotaBSpecified) {
                    return this.data.Kwoty.RB.Kwota.KwotaB;
                }
                else {
                    return null;
                }
            }
            set {
                // Setting null only clears the flag and keeps the old number.
                if (!value.HasValue) {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                }
                else {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRBC {
            get {
                // Follows the same flag rule as KwotaRBB, applied to RB amount C.
                if (this.data.Kwoty.RB.Kwota.KwotaCSpecified) {
                    return this.data.Kwoty.RB.Kwota.KwotaC;
                }
                else {
                    return null;
                }
            }
            set {
                if (!value.HasValue) {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                }
                else {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRPA {
            get {
                return this.data.Kwoty.RP.KwotaA;
            }
            set {
                // A null value is stored as zero, so this getter never returns null.
                if (value.HasValue) {
                    this.data.Kwoty.RP.KwotaA = value.Value;
                }
                else {
                    this.data.Kwoty.RP.KwotaA = Decimal.Zero;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRPB {
            get {
                // Follows the same flag rule, applied to RP amount B.
                if (this.data.Kwoty.RP.KwotaBSpecified) {
                    return this.data.Kwoty.RP.KwotaB;
                }
                else {
                    return null;
                }
            }
            set {
                if (!value.HasValue) {
                    this.data.Kwoty.RP.KwotaBSpecified = false;
                }
                else {
                    this.data.Kwoty.RP.KwotaBSpecified = true;
                    this.data.Kwoty.RP.KwotaB = value.Value;
                }
            }
        }

        /// <remarks/>
        public decimal? KwotaRPC {
            get {
                // Follows the same flag rule, applied to RP amount C.
                if (this.data.Kwoty.RP.KwotaCSpecified) {
                    return this.data.Kwoty.RP.KwotaC;
                }
                else {
                    return null;
                }
            }
            set {
                if (!value.HasValue) {
                    this.data.Kwoty.RP.KwotaCSpecified = false;
                }
                else {
                    this.data.Kwoty.RP.KwotaCSpecified = true;
                    this.data.Kwoty.RP.KwotaC = value.Value;
                }
            }
        }

        public bool KwotaRBBCanHaveValue {
            get {
                return this.kwotaRBBCanHaveValue;
            }
        }
        /// <summary>
        /// The private setters are called only from the constructor, so every flag stays true for
        /// this class.
        /// </summary>
        private void SetKwotaRBBCanHaveValue(bool value) {
            this.kwotaRBBCanHaveValue = value;
        }
        public bool KwotaRBCCanHaveValue {
            get {
                return this.kwotaRBCCanHaveValue;
            }
        }
        private void SetKwotaRBCCanHaveValue(bool value) {
            this.kwotaRBCCanHaveValue = value;
        }
        public bool KwotaRPACanHaveValue {
            get {
                return this.kwotaRPACanHaveValue;
            }
        }
        private void SetKwotaRPACanHaveValue(bool value) {
            this.kwotaRPACanHaveValue = value;
        }
        public bool KwotaRPBCanHaveValue {
            get {
                return this.kwotaRPBCanHaveValue;
            }
        }
        private void SetKwotaRPBCanHaveValue(bool value) {
            this.kwotaRPBCanHaveValue = value;
        }
        public bool KwotaRPCCanHaveValue {
            get {
                return this.kwotaRPCCanHaveValue;
            }
        }
        private void SetKwotaRPCCanHaveValue(bool value) {
            this.kwotaRPCCanHaveValue = value;
        }

        #endregion

        #region IInformacjaDodatkowaRow

        public bool CanHaveDetails {
            get {
                return this.canHaveDetails;
            }
        }
        private void SetCanHaveDetails(bool value) {
            this.canHaveDetails = value;
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        /// <summary>
        /// Builds the display text from the name and each non-empty legal-basis part. For example,
        /// name "Zapasy", Art "3", Ust "1", empty Pkt and Lit "a" give "Zapasy; Art. 3 ust. 1 lit.
        /// a". The parts are independent, so with only Ust "2" the result is "Zapasy ust. 2".
        /// </summary>
        public string Description {
            get {
                StringBuilder sb = new StringBuilder();

                sb.Append(this.data.NazwaPozycji);

                // pp is used without a null check because the constructor creates it. Setting
                // RB.PodstawaPrawna to null afterwards would make this getter throw.
                TPodstawaPrawna pp = this.data.Kwoty.RB.PodstawaPrawna;

                if (!string.IsNullOrEmpty(pp.Art)) {
                    sb.Append("; Art. ").Append(pp.Art);
                }
                if (!string.IsNullOrEmpty(pp.Ust)) {
                    sb.Append(" ust. ").Append(pp.Ust);
                }
                if (!string.IsNullOrEmpty(pp.Pkt)) {
                    sb.Append(" pkt ").Append(pp.Pkt);
                }
                if (!string.IsNullOrEmpty(pp.Lit)) {
                    sb.Append(" lit. ").Append(pp.Lit);
                }
                return sb.ToString();
            }
            // Only the name is stored. After setting "X" while Art is "3", the getter returns "X;
            // Art. 3", not "X".
            set {
                this.data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Shares the NazwaPozycji field with the Description setter, so writing either one changes
        /// both.
        /// </summary>
        public string PodstawaPrawna {
            get {
                return this.data.NazwaPozycji;
            }
            set {
                this.data.NazwaPozycji = value;
            }
        }
        /// <summary>
        /// Art, Ust, Pkt and Lit read and write the RB legal-basis object directly, and the
        /// Description getter picks up their changes.
        /// </summary>
        public string Art {
            get {
                return this.data.Kwoty.RB.PodstawaPrawna.Art;
            }
            set {
                this.data.Kwoty.RB.PodstawaPrawna.Art = value;
            }
        }
        public string Ust {
            get {
                return this.data.Kwoty.RB.PodstawaPrawna.Ust;
            }
            set {
                this.data.Kwoty.RB.PodstawaPrawna.Ust = value;
            }
        }
        public string Pkt {
            get {
                return this.data.Kwoty.RB.PodstawaPrawna.Pkt;
            }
            set {
                this.data.Kwoty.RB.PodstawaPrawna.Pkt = value;
            }
        }
        public string Lit {
            get {
                return this.data.Kwoty.RB.PodstawaPrawna.Lit;
            }
            set {
                this.data.Kwoty.RB.PodstawaPrawna.Lit = value;
            }
        }


        public int Level {
            get {
                return this.level;
            }
            set {
                this.level = value;
            }
        }
        public RowType RowType {
            get { return this.rowType; }
        }
        private void SetRowType(RowType rowType) { this.rowType = rowType; }
        public List<IInformacjaDodatkowaRow> ChildRows {
            get { return this.childRows; }
        }
        public IInformacjaDodatkowaRow ParentRow {
            get { return this.parentRow; }
            set { this.parentRow = value; }
        }
        public object DataSource {
            get { return data; }
        }

        /// <summary>
        /// Creates a new data object of the legal-basis type and passes it to the typed overload,
        /// which fills in the remaining nested objects.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser() {
            TPozycjaUzytkownikaInformacjiDodatkowej data = new TPozycjaUzytkownikaInformacjiDodatkowej();
            data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return this.AddDetailsUser(data);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data) {
            // Null, or an object of any other type, becomes null here and is dereferenced at once
            // in the typed overload.
            return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Works like the first class's overload but also creates RB.Kwota. Each child is built
        /// with the legal-basis row type.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData) {
            IInformacjaDodatkowaRow detailResult = null;
            if (detailsData.Kwoty == null) {
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }
            if (detailsData.Kwoty.RB == null) {
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }
            if (detailsData.Kwoty.RB.Kwota == null) {
                detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }
            // Like the constructor, this path also ensures RB.PodstawaPrawna exists, so child
            // rows created here can use the legal-basis members.
            if (detailsData.Kwoty.RB.PodstawaPrawna == null) {
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }
            if (detailsData.Kwoty.RP == null) {
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
            // An empty name becomes the parent's Name plus "szczegół".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
                string descriptionCnt = this.Name + "szczegół";
                detailsData.NazwaPozycji = descriptionCnt;
            }
            detailResult = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            // The child's depth is one more than this row's Level.
            detailResult.Level = this.Level + 1;
            detailResult.Name = this.Name + "szczegół";
            // The row is always added to the list, while the data is appended to Podpozycja only
            // if it is not already there.
            this.childRows.Add(detailResult);
            detailResult.ParentRow = this;

            TPozycjaUzytkownikaInformacjiDodatkowej[] subData = this.data.Podpozycja;

            bool exists = true;
            if (subData != null && subData.Contains(detailsData)) {
                exists = false;
            }

            // Appends one slot at the end. A null array becomes a one-element array holding
            // detailsData.
            if (exists) {
                int length = subData == null ? 1 : subData.Length + 1;
                Array.Resize(ref subData, length);
                subData[subData.Length - 1] = detailsData;
                this.data.Podpozycja = subData;
            }


            return detailResult;
        }

        public IInformacjaDodatkowaRow AddDetailsOther() {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data) {
            return null;
        }

        /// <summary>
        /// Clears the parent link, removes the row from the list, and rebuilds Podpozycja without
        /// the child's data object. Podpozycja must be non-null, because Where throws on null.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) {
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);

            TPozycjaUzytkownikaInformacjiDodatkowej[] subData = this.data.Podpozycja;
            // Matches by reference to the child's DataSource. A row that is not present leaves the
            // array unchanged.
            subData = subData.Where(tmp => tmp != wierszUszczegolowienia.DataSource).ToArray();

            this.data.Podpozycja = subData;

        }

        #endregion
    }

    #region ObjasnienieZalacznik

    /// <summary>
    /// Adapts a TInformacjaDodatkowa into an explanation text plus an optional attached file, both
    /// stored on the wrapped object.
    /// </summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik {

        private TInformacjaDodatkowa info;
        public ObjasnienieZalacznik(TInformacjaDodatkowa data) {
            this.info = data;
        }

        public object ObiektDanych {
            get { return this.info; }
        }

        public string Objasnienie {
            get { return this.info.Opis; }
            set { this.info.Opis = value; }
        }

        /// <summary>
        /// Returns null when there is no file object.
        /// </summary>
        public string NazwaZalacznika {
            get {
                string res = null;
                if (this.info.Plik != null) {
                    res = this.info.Plik.Nazwa;
                }
                return res;
            }
            set {
                // A null name removes the whole file object, including its content. After setting
                // bytes and then a null name, PlikZalacznika also returns null.
                if (value == null) {
                    this.info.Plik = null;
                }
                else {
                    // Name and content share one file object, which is created by whichever of the
                    // two setters needs it first.
                    if (this.info.Plik == null) {
                        this.info.Plik = new TZalacznik();
                    }
                    this.info.Plik.Nazwa = value;
                }
            }
        }
        public byte[] PlikZalacznika {
            get {
                byte[] res = null;
                if (this.info.Plik != null) {
                    res = this.info.Plik.Zawartosc;
                }
                return res;
            }
            set {
                // A null content likewise removes the file object together with its name.
                if (value == null) {
                    this.info.Plik = null;
                }
                else {
                    if (this.info.Plik == null) {
                        this.info.Plik = new TZalacznik();
                    }
                    this.info.Plik.Zawartosc = value;
                }
            }
        }
    }
    #endregion
    #region PozycjaUzytkownikaRow

    /// <summary>
    /// Exposes a TPozycjaUzytkownika as a name and a single description string that is stored as an
    /// array of text parts.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow {
        private TPozycjaUzytkownika data;
        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data) {
            this.data = data;
        }
        #region IPozycjaUzytkownikaRow Members

        public object ObiektDanych {
            get { return this.data; }
        }

        public string NazwaPozycji {
            get { return this.data.NazwaPozycji; }
            set { this.data.NazwaPozycji = value; }
        }

        /// <summary>
        /// Joins the parts without any separator. A null or empty array gives null rather than an
        /// empty string.
        /// </summary>
        public string Opis {
            get {
                string res = null;
                if ((this.data.Opis != null) && (this.data.Opis.Length != 0)) {
                    res = string.Join(string.Empty, this.data.Opis);
                }
                return res;
            }
            set {
                // A null or empty value sets Opis to null, so reading it back afterwards gives
                // null, not an empty string.
                if (string.IsNullOrEmpty(value)) {
                    this.data.Opis = null;
                }
                else {
                    // Tools.StringSplitLength splits the text into parts of at most 3500 characters, stored in
                    // Opis.
                    this.data.Opis = Tools.StringSplitLength(value, 3500);
                }
            }
        }

        #endregion
    }

    #endregion
}
