/*
 * Adapts form data objects into editable row objects that are linked into trees through ChildRows
 * and ParentRow. BilansRow wraps a main position's amounts and finds, by reflection, the array
 * property that holds its detail items. BilansDetailsRow wraps one detail item and reaches its own
 * nested detail array directly. Adding a detail builds a BilansDetailsRow, links it both ways and
 * appends its data to the owner's array, so the row tree and the data stay in step; removing a
 * detail undoes both. InformacjaDodatkowaKwotaRow exposes one amount pair and takes no details.
 */
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes {
    /// <summary>
    /// Row for a detail item. It wraps a TKwotyPozycjiSprawozdania, reads its amounts from the
    /// KwotyPozycji member and keeps its Description in NazwaPozycji. It can hold nested details
    /// through the Podpozycja array.
    /// </summary>
    public class BilansDetailsRow : System.ComponentModel.INotifyPropertyChanged, IBilansRow {
        
        /// <summary>
        /// Backing data object. The amount properties and Description read and write through it, so
        /// edits land in the same object that DataSource hands out.
        /// </summary>
        private TKwotyPozycjiSprawozdania _data;
        
        private string _name;
        
        private int _level;
        
        private bool _hasSumFormula;
        
        private string _sumFormula;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Passes an empty name and the data's own NazwaPozycji as description. AddDetails sets
        /// Name right after construction. Writing Description stores NazwaPozycji back into itself,
        /// so the data is unchanged.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data) : 
                this(data, string.Empty, data.NazwaPozycji) {
        }
        
        /// <summary>
        /// Child rows in insertion order. AddDetails and RemoveDetails keep this list in step with
        /// the Podpozycja array of the data.
        /// </summary>
        private System.Collections.Generic.List<IBilansRow> childRows = new System.Collections.Generic.List<IBilansRow>();
        
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description) {
            this._data = data;
            this.Name = name;
            this.Description = description;
            // Every row of this class is a Details row, and HasDetails on a parent checks for
            // exactly that type.
            this.SetRowType(Calrivio.Forms.RowType.Details);
        }
        
        public bool HasKwoty {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// KwotaA and KwotaB raise PropertyChanged after each write. Name, Level and the other
        /// plain setters raise nothing.
        /// </summary>
        public decimal KwotaA {
            get {
                return this._data.KwotyPozycji.KwotaA;
            }
            set {
                this._data.KwotyPozycji.KwotaA = value;
                this.RaisePropertyChanged("KwotaA");
            }
        }
        
        public decimal KwotaB {
            get {
                return this._data.KwotyPozycji.KwotaB;
            }
            set {
                this._data.KwotyPozycji.KwotaB = value;
                this.RaisePropertyChanged("KwotaB");
            }
        }
        
        /// <summary>
        /// Maps the optional KwotaB1 onto a nullable, and the Specified flag decides whether a
        /// value is present. This follows the XmlSerializer convention, where an xxxSpecified flag
        /// controls whether the optional member is written. Writing null only clears the flag. The
        /// last stored number stays in KwotaB1, and the getter hides it.
        /// </summary>
        public System.Nullable<decimal> KwotaB1 {
            get {
                if (this._data.KwotyPozycji.KwotaB1Specified) {
                    return this._data.KwotyPozycji.KwotaB1;
                }
                return null;
            }
            set {
                if (!value.HasValue) {
                    this._data.KwotyPozycji.KwotaB1Specified = false;
                }
                else {
                    this._data.KwotyPozycji.KwotaB1Specified = true;
                    this._data.KwotyPozycji.KwotaB1 = value.Value;
                }
                // Notification is raised whether the value was set or cleared.
                this.RaisePropertyChanged("KwotaB1");
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Returns the part of Name after its last underscore: "A_B_12" gives "12". A name with no
        /// underscore, or a null or empty name, comes back unchanged. The setter discards its value
        /// because the result is always derived from Name.
        /// </summary>
        public string LocalName {
            get {
                if (!string.IsNullOrEmpty(Name)) {
                    var separatorIndex = Name.LastIndexOf('_');
                    if (separatorIndex < 0) {
                        return Name;
                    }
                    return Name.Substring(separatorIndex + 1);
                }
                return Name;
            }
            set {
                
            }
        }
        
        /// <summary>
        /// Unlike in BilansRow, the description has no field of its own. It lives in NazwaPozycji,
        /// so a new value changes the data.
        /// </summary>
        public string Description {
            get {
                return this._data.NazwaPozycji;
            }
            set {
                this._data.NazwaPozycji = value;
            }
        }
        
        public int Level {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        public bool HasSumFormula {
            get {
                return this._hasSumFormula;
            }
            set {
                this._hasSumFormula = value;
            }
        }
        
        public string SumFormula {
            get {
                return this._sumFormula;
            }
            set {
                this._sumFormula = value;
            }
        }
        
        /// <summary>
        /// True only when at least one child reports RowType.Details; an empty list gives false.
        /// Every row created by AddDetails is a Details row, so the first AddDetails call makes
        /// this true.
        /// </summary>
        public bool HasDetails {
            get {
                if (this.ChildRows != null) {
                    return this.ChildRows.Any(r => r.RowType == RowType.Details);
                }
                return false;
            }
        }
        
        public bool CanHaveDetails {
            get {
                return true;
            }
        }
        
        private RowType _rowType;
        
        public RowType RowType {
            get {
                return _rowType;
            }
        }
        
        /// <summary>
        /// Private, so the type is fixed at construction; RowType exposes no public setter.
        /// </summary>
        private void SetRowType(RowType rowType) {
            _rowType = rowType;
        }
        
        /// <summary>
        /// Hands out the wrapped object itself. RemoveDetails on the parent uses it to find this
        /// row's entry in the parent's array by reference.
        /// </summary>
        public object DataSource {
            get {
                return this._data;
            }
        }
        
        public System.Collections.Generic.List<IBilansRow> ChildRows {
            get {
                return this.childRows;
            }
        }
        
        /// <summary>
        /// Set by the parent's AddDetails and cleared by its RemoveDetails; the row itself never
        /// assigns it.
        /// </summary>
        private IBilansRow parentRow;
        
        public IBilansRow ParentRow {
            get {
                return this.parentRow;
            }
            set {
                this.parentRow = value;
            }
        }
        
        /// <summary>
        /// Starts a blank detail with an empty TKwotyPozycji, so the new row's amount properties
        /// have an object to read and write.
        /// </summary>
        public IBilansRow AddDetails() {
            var newData = new TKwotyPozycjiSprawozdania();
            newData.KwotyPozycji = new TKwotyPozycji();
            return this.AddDetails(newData);
        }
        
        /// <summary>
        /// Entry point for callers that hold the data as object. The value is cast with 'as' to
        /// reach the typed overload.
        /// </summary>
        public IBilansRow AddDetails(object data) {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }
        
        /// <summary>
        /// Creates a child row for detailsData and links it both ways. It then appends detailsData
        /// to this item's Podpozycja array, unless the array already holds that item. Passing data
        /// that is already in the array therefore adds a row but leaves the array as it was.
        /// </summary>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData) {
            IBilansRow childRow = null;
            // Makes sure the child's amount properties have an object to work on.
            if (detailsData.KwotyPozycji == null) {
                detailsData.KwotyPozycji = new TKwotyPozycji();
            }
            // A detail without its own text is named after the parent: parent Name "P_3" gives
            // NazwaPozycji "P_3.".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
                var detailsDescription = this.Name + ".";
                detailsData.NazwaPozycji = detailsDescription;
            }
            childRow = new BilansDetailsRow(detailsData);
            // The child sits one Level deeper than this row. Its Name is this Name plus a dot, so
            // parent "P_3" gives child "P_3." with LocalName "3.".
            childRow.Level = this.Level + 1;
            childRow.Name = this.Name + ".";
            this.childRows.Add(childRow);
            childRow.ParentRow = this;
            var podpozycje = this._data.Podpozycja;
            var shouldResize = true;
            // Skips the append when this exact item is already in the array, so the array gains no
            // duplicate entry.
            if ((podpozycje != null) 
                        && podpozycje.Contains(detailsData)) {
                shouldResize = false;
            }
            if (shouldResize) {
                // Grows the array by one. A null array becomes a new one-element array. A
                // two-element array becomes three, with the new item at index 2.
                var newSize = ((podpozycje != null) 
                            ? (podpozycje.Length + 1) : 1);
                global::System.Array.Resize(ref podpozycje, newSize);
                podpozycje[(podpozycje.Length - 1)] = detailsData;
                // Must be assigned back: Array.Resize replaces the local reference with a new
                // array that the data does not yet point to.
                this._data.Podpozycja = podpozycje;
            }
            return childRow;
        }
        
        /// <summary>
        /// Unlinks the row and drops it from ChildRows. It then rebuilds Podpozycja without the
        /// row's data object. The element is compared with DataSource typed as object, so it
        /// matches by reference, and the remaining items keep their order.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia) {
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);
            var data = this._data.Podpozycja;
            data = data.Where(p => !(p == wierszUszczegolowienia.DataSource)).ToArray();
            this._data.Podpozycja = data;
        }
        
        /// <summary>
        /// Copies the handler into a local first, so a subscriber leaving between the null check
        /// and the call cannot leave a null delegate to invoke.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row for a main position. It wraps a TKwotyPozycji directly and has no typed access to the
    /// detail array. Instead, the constructor finds that array among the properties of the data's
    /// runtime type.
    /// </summary>
    public class BilansRow : System.ComponentModel.INotifyPropertyChanged, IBilansRow {
        
        private TKwotyPozycji _data;
        
        /// <summary>
        /// The property of the data's runtime type that holds the TKwotyPozycjiSprawozdania[]
        /// details. It is null when the type has no such property, and then AddDetails adds
        /// nothing.
        /// </summary>
        private System.Reflection.PropertyInfo detailsPropertyInfo;
        
        private string _name;
        
        private string _description;
        
        private int _level;
        
        private bool _hasSumFormula;
        
        private string _sumFormula;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Name and description default to empty strings.
        /// </summary>
        public BilansRow(TKwotyPozycji data) : 
                this(data, string.Empty, string.Empty) {
        }
        
        /// <summary>
        /// Leaves the description null.
        /// </summary>
        public BilansRow(TKwotyPozycji data, string name) : 
                this(data, name, null) {
        }
        
        private System.Collections.Generic.List<IBilansRow> childRows = new System.Collections.Generic.List<IBilansRow>();
        
        public BilansRow(TKwotyPozycji data, string name, string description) {
            this._data = data;
            this.Name = name;
            this.Description = description;
            this.SetRowType(Calrivio.Forms.RowType.Main);
            // GetType gives the runtime type, so properties declared on a derived data type are
            // found as well.
            var dataType = data.GetType();
            var detailsType = typeof(TKwotyPozycjiSprawozdania[]);
            
            // Among the properties typed TKwotyPozycjiSprawozdania[], takes the one with the
            // smallest number in its name. The number is the text from the first digit to the last
            // digit, parsed as an int; a name with no digits counts as 0. With "Det2" and "Det10"
            // the numbers are 2 and 10, so "Det2" wins, and a property named "Det" would count as
            // 0 and win over both. With no matching property the result is null.
            this.detailsPropertyInfo = dataType.GetProperties().Where(p => p.PropertyType == detailsType)
                        .Select(p => new {
                    PropertyInfo = p,
                    FirstDigit = p.Name.IndexOfAny(new char[] {
                            '0',
                            '1',
                            '2',
                            '3',
                            '4',
                            '5',
                            '6',
                            '7',
                            '8',
                            '9'})}).Select(p => new {
                    p, 
                    LastDigit = ((p.FirstDigit >= 0) 
                                ? p.PropertyInfo.Name.LastIndexOfAny(new char[] {
                                        '0',
                                        '1',
                                        '2',
                                        '3',
                                        '4',
                                        '5',
                                        '6',
                                        '7',
                                        '8',
                                        '9'}) : -1)}).Select(p => new {
                    p, 
                    Number = ((p.p.FirstDigit >= 0) 
                                ? int.Parse(p.p.PropertyInfo.Name.Substring(p.p.FirstDigit, (p.LastDigit - p.p.FirstDigit + 1))) : 0)}).OrderBy(p => p.Number).Select(p => p.p.p.PropertyInfo).FirstOrDefault();
        }
        
        public bool HasKwoty {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Amounts sit directly on the wrapped TKwotyPozycji here, not one level down as in
        /// BilansDetailsRow.
        /// </summary>
        public decimal KwotaA {
            get {
                return this._data.KwotaA;
            }
            set {
                this._data.KwotaA = value;
                this.RaisePropertyChanged("KwotaA");
            }
        }
        
        public decimal KwotaB {
            get {
                return this._data.KwotaB;
            }
            set {
                this._data.KwotaB = value;
                this.RaisePropertyChanged("KwotaB");
            }
        }
        
        /// <summary>
        /// Same Specified-flag mapping as in BilansDetailsRow: a null write clears KwotaB1Specified
        /// but leaves the old KwotaB1 stored.
        /// </summary>
        public System.Nullable<decimal> KwotaB1 {
            get {
                if (this._data.KwotaB1Specified) {
                    return this._data.KwotaB1;
                }
                return null;
            }
            set {
                if (!value.HasValue) {
                    this._data.KwotaB1Specified = false;
                }
                else {
                    this._data.KwotaB1Specified = true;
                    this._data.KwotaB1 = value.Value;
                }
                this.RaisePropertyChanged("KwotaB1");
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// The text after the last underscore of Name, or Name itself when it has none or is empty.
        /// Writes are ignored.
        /// </summary>
        public string LocalName {
            get {
                if (!string.IsNullOrEmpty(Name)) {
                    var separatorIndex = Name.LastIndexOf('_');
                    if (separatorIndex < 0) {
                        return Name;
                    }
                    return Name.Substring(separatorIndex + 1);
                }
                return Name;
            }
            set {
                
            }
        }
        
        /// <summary>
        /// Stored in a plain field, not in the data, unlike the Description of BilansDetailsRow.
        /// </summary>
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public int Level {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        public bool HasSumFormula {
            get {
                return this._hasSumFormula;
            }
            set {
                this._hasSumFormula = value;
            }
        }
        
        public string SumFormula {
            get {
                return this._sumFormula;
            }
            set {
                this._sumFormula = value;
            }
        }
        
        /// <summary>
        /// True only when some child row is a Details row. Children are added only through
        /// AddDetails, which creates BilansDetailsRow instances.
        /// </summary>
        public bool HasDetails {
            get {
                if (this.ChildRows != null) {
                    return this.ChildRows.Any(r => r.RowType == RowType.Details);
                }
                return false;
            }
        }
        
        public bool CanHaveDetails {
            get {
                return true;
            }
        }
        
        private RowType _rowType;
        
        public RowType RowType {
            get {
                return _rowType;
            }
        }
        
        private void SetRowType(RowType rowType) {
            _rowType = rowType;
        }
        
        public System.Collections.Generic.List<IBilansRow> ChildRows {
            get {
                return this.childRows;
            }
        }
        
        private IBilansRow parentRow;
        
        public IBilansRow ParentRow {
            get {
                return this.parentRow;
            }
            set {
                this.parentRow = value;
            }
        }
        
        /// <summary>
        /// Returns the wrapped TKwotyPozycji, not the detail array.
        /// </summary>
        public object DataSource {
            get {
                return this._data;
            }
        }
        
        public IBilansRow AddDetails() {
            var newData = new TKwotyPozycjiSprawozdania();
            newData.KwotyPozycji = new TKwotyPozycji();
            return this.AddDetails(newData);
        }
        
        public IBilansRow AddDetails(object data) {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }
        
        /// <summary>
        /// Same steps as in BilansDetailsRow, except that the detail array is read and written
        /// through detailsPropertyInfo. When no such property was found, nothing is created or
        /// linked, and null is returned.
        /// </summary>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData) {
            IBilansRow childRow = null;
            if (this.detailsPropertyInfo != null) {
                if (detailsData.KwotyPozycji == null) {
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                }
                if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
                    var detailsDescription = this.Name + ".";
                    detailsData.NazwaPozycji = detailsDescription;
                }
                childRow = new BilansDetailsRow(detailsData);
                childRow.Level = this.Level + 1;
                childRow.Name = this.Name + ".";
                this.childRows.Add(childRow);
                childRow.ParentRow = this;
                // GetValue returns the data's current array reference, which is null when the item
                // has no details yet.
                var podpozycje = ((TKwotyPozycjiSprawozdania[])(this.detailsPropertyInfo.GetValue(this._data, null)));
                var shouldResize = true;
                if ((podpozycje != null) 
                            && podpozycje.Contains(detailsData)) {
                    shouldResize = false;
                }
                if (shouldResize) {
                    // Grows by one as in BilansDetailsRow: a null array becomes one element long,
                    // and n elements become n + 1 with the new item last.
                    var newSize = ((podpozycje != null) 
                                ? (podpozycje.Length + 1) : 1);
                    global::System.Array.Resize(ref podpozycje, newSize);
                    podpozycje[(podpozycje.Length - 1)] = detailsData;
                    // Stores the resized array back through reflection, since Array.Resize
                    // produced a new array that the data does not yet reference.
                    this.detailsPropertyInfo.SetValue(this._data, podpozycje, null);
                }
            }
            return childRow;
        }
        
        /// <summary>
        /// Mirror of AddDetails. It unlinks the row and removes it from ChildRows, filters its data
        /// object out of the reflected array by reference, and stores the shorter array back.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia) {
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);
            var data = ((TKwotyPozycjiSprawozdania[])(this.detailsPropertyInfo.GetValue(this._data, null)));
            data = data.Where(p => !(p == wierszUszczegolowienia.DataSource)).ToArray();
            this.detailsPropertyInfo.SetValue(this._data, data, null);
        }
        
        /// <summary>
        /// Copies the handler locally before the null check, the same pattern used by
        /// BilansDetailsRow.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row for one TKwotaOkres in which only the RB and RP amounts are backed by data. Every other
    /// amount and text field reads null and ignores writes. It raises no notifications and takes no
    /// details.
    /// </summary>
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow {
        
        private TKwotaOkres _data;
        
        /// <summary>
        /// Flags that report which optional amounts accept a value. They are set once in the
        /// constructor through private setters and are read-only from outside.
        /// </summary>
        private bool _kwotaRBBCanHaveValue;
        
        private bool _kwotaRBCCanHaveValue;
        
        private bool _kwotaRPACanHaveValue;
        
        private bool _kwotaRPBCanHaveValue;
        
        private bool _kwotaRPCCanHaveValue;
        
        private bool _canHaveDetails;
        
        private string _name;
        
        private string _description;
        
        private int _level;
        
        private RowType _rowType;
        
        private System.Collections.Generic.List<IInformacjaDodatkowaRow> childRows = new System.Collections.Generic.List<IInformacjaDodatkowaRow>();
        
        private IInformacjaDodatkowaRow parentRow;
        
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data) : 
                this(data, string.Empty, string.Empty) {
        }
        
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name) : 
                this(data, name, null) {
        }
        
        /// <summary>
        /// Of the five optional amounts, only RPA is marked as able to hold a value, which matches
        /// KwotaRPA being the only one mapped to data. Details are turned off.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description) {
            this._data = data;
            this.Name = name;
            this.Description = description;
            this.SetRowType(Calrivio.Forms.RowType.Main);
            this.SetCanHaveDetails(false);
            this.SetKwotaRBBCanHaveValue(false);
            this.SetKwotaRBCCanHaveValue(false);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(false);
            this.SetKwotaRPCCanHaveValue(false);
        }
        
        /// <summary>
        /// Maps to RB with no Specified flag, so this amount is always present and needs no
        /// CanHaveValue flag.
        /// </summary>
        public decimal KwotaRBA {
            get {
                return this._data.RB;
            }
            set {
                this._data.RB = value;
            }
        }
        
        /// <summary>
        /// Not backed by data: always reads null and drops writes, in line with
        /// KwotaRBBCanHaveValue being false. KwotaRBC, KwotaRPB and KwotaRPC behave the same way.
        /// </summary>
        public System.Nullable<decimal> KwotaRBB {
            get {
                return null;
            }
            set {
                
            }
        }
        
        public System.Nullable<decimal> KwotaRBC {
            get {
                return null;
            }
            set {
                
            }
        }
        
        /// <summary>
        /// Optional RP, with RPSpecified deciding presence. A null write clears the flag and leaves
        /// the old RP hidden. No change notification is raised.
        /// </summary>
        public System.Nullable<decimal> KwotaRPA {
            get {
                if (this._data.RPSpecified) {
                    return this._data.RP;
                }
                return null;
            }
            set {
                if (!value.HasValue) {
                    this._data.RPSpecified = false;
                }
                else {
                    this._data.RPSpecified = true;
                    this._data.RP = value.Value;
                }
            }
        }
        
        public System.Nullable<decimal> KwotaRPB {
            get {
                return null;
            }
            set {
                
            }
        }
        
        public System.Nullable<decimal> KwotaRPC {
            get {
                return null;
            }
            set {
                
            }
        }
        
        public bool KwotaRBBCanHaveValue {
            get {
                return this._kwotaRBBCanHaveValue;
            }
        }
        
        private void SetKwotaRBBCanHaveValue(bool value) {
            this._kwotaRBBCanHaveValue = value;
        }
        
        public bool KwotaRBCCanHaveValue {
            get {
                return this._kwotaRBCCanHaveValue;
            }
        }
        
        private void SetKwotaRBCCanHaveValue(bool value) {
            this._kwotaRBCCanHaveValue = value;
        }
        
        public bool KwotaRPACanHaveValue {
            get {
                return this._kwotaRPACanHaveValue;
            }
        }
        
        private void SetKwotaRPACanHaveValue(bool value) {
            this._kwotaRPACanHaveValue = value;
        }
        
        public bool KwotaRPBCanHaveValue {
            get {
                return this._kwotaRPBCanHaveValue;
            }
        }
        
        private void SetKwotaRPBCanHaveValue(bool value) {
            this._kwotaRPBCanHaveValue = value;
        }
        
        public bool KwotaRPCCanHaveValue {
            get {
                return this._kwotaRPCCanHaveValue;
            }
        }
        
        private void SetKwotaRPCCanHaveValue(bool value) {
            this._kwotaRPCCanHaveValue = value;
        }
        
        public bool CanHaveDetails {
            get {
                return this._canHaveDetails;
            }
        }
        
        private void SetCanHaveDetails(bool value) {
            this._canHaveDetails = value;
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// The text fields from here through Lit have no backing data: they read null and ignore
        /// writes.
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
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        public RowType RowType {
            get {
                return _rowType;
            }
        }
        
        private void SetRowType(RowType rowType) {
            _rowType = rowType;
        }
        
        /// <summary>
        /// Stays empty, because none of the AddDetails variants of this class adds a row.
        /// </summary>
        public System.Collections.Generic.List<IInformacjaDodatkowaRow> ChildRows {
            get {
                return this.childRows;
            }
        }
        
        public IInformacjaDodatkowaRow ParentRow {
            get {
                return this.parentRow;
            }
            set {
                this.parentRow = value;
            }
        }
        
        /// <summary>
        /// Hands out the wrapped TKwotaOkres, the same object that the RB and RP properties write
        /// into.
        /// </summary>
        public object DataSource {
            get {
                return this._data;
            }
        }
        
        /// <summary>
        /// CanHaveDetails is false, and every AddDetails variant returns null without changing
        /// anything.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser() {
            return null;
        }
        
        public IInformacjaDodatkowaRow AddDetailsUser(object data) {
            return null;
        }
        
        public IInformacjaDodatkowaRow AddDetailsOther() {
            return null;
        }
        
        public IInformacjaDodatkowaRow AddDetailsOther(object data) {
            return null;
        }
        
        /// <summary>
        /// Does nothing, since this row never gains child rows.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) {
        }
    }
}
