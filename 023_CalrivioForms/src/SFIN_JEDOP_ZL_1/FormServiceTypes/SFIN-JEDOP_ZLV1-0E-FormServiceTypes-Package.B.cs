/*
 * Wraps one balance-sheet amount record as a main row that a form can bind to, and keeps a list of
 * detail rows in step with the array of detail records on that same record. The constructor uses
 * reflection to pick which array property of the record holds the details. AddDetails and
 * RemoveDetails then change both the child list and that array, so the two stay aligned. The
 * amount setters write straight to the record and raise PropertyChanged; the other properties are
 * plain fields and raise nothing.
 */
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes {
    
    
    /// <summary>
    ///Represents row in bilans. The row could have an amount columns (kwoty).
    ///It contains details.
    ///</summary>
    public class BilansRow : System.ComponentModel.INotifyPropertyChanged, IBilansRow {
        
        private TKwotyPozycji _data;
        
        /// <summary>
        /// This is the property of _data whose type is TKwotyPozycjiSprawozdania[], and it is
        /// chosen once in the constructor. It is null when the record's type has no such property;
        /// in that case AddDetails adds nothing and returns null.
        /// </summary>
        private System.Reflection.PropertyInfo _detailsProperty;
        
        private string _name;
        
        private string _description;
        
        private int _level;
        
        private bool _hasSumFormula;
        
        private string _sumFormula;
        
        private RowType _rowType;
        
        private IBilansRow _parentRow;
        
        private System.Collections.Generic.List<IBilansRow> _details = new System.Collections.Generic.List<IBilansRow>();
        
        public BilansRow(TKwotyPozycji data) : 
                this(data, string.Empty, string.Empty) {
        }
        
        public BilansRow(TKwotyPozycji data, string name) : 
                this(data, name, null) {
        }
        
        public BilansRow(TKwotyPozycji data, string name, string description) {
            _data = data;
            Name = name;
            Description = description;
            // Rows of this class start as Main, and RowType has no public setter, so they stay
            // Main. Detail rows are the separate BilansDetailsRow type.
            this.SetRowType(Calrivio.Forms.RowType.Main);
            System.Type detailsPropertyType = typeof(TKwotyPozycjiSprawozdania[]);
            // Among the record's properties typed TKwotyPozycjiSprawozdania[], it reads the text
            // from the first to the last digit of each name as a number (0 when the name has no
            // digits), sorts ascending and keeps the first. For example, properties named A12 and
            // A3 give 12 and 3, so A3 is chosen. A property without digits gets 0 and sorts ahead
            // of both. If no property matches, FirstOrDefault leaves the field null.
            _detailsProperty = data.GetType().GetProperties().Where((p) => (p.PropertyType == detailsPropertyType)).Select((p) => new {
                PropItem = p,
                FirstIndexOfNumber = p.Name.IndexOfAny(new char[] {
                        '0',
                        '1',
                        '2',
                        '3',
                        '4',
                        '5',
                        '6',
                        '7',
                        '8',
                        '9'}),
            }).Select((p) => new {
                PropItem = p,
                LastIndexOfNumber = ((p.FirstIndexOfNumber >= 0) 
                            ? p.PropItem.Name.LastIndexOfAny(new char[] {
                                    '0',
                                    '1',
                                    '2',
                                    '3',
                                    '4',
                                    '5',
                                    '6',
                                    '7',
                                    '8',
                                    '9'}) : -1),
            }).Select((p) => new {
                PropItem = p,
                RowNumber = ((p.PropItem.FirstIndexOfNumber >= 0) 
                            ? int.Parse(p.PropItem.PropItem.Name.Substring(p.PropItem.FirstIndexOfNumber, ((p.LastIndexOfNumber - p.PropItem.FirstIndexOfNumber) 
                            + 1))) : 0),
            }).OrderBy((p) => p.RowNumber).Select((p) => p.PropItem.PropItem.PropItem).FirstOrDefault();
        }
        
        public bool HasKwoty {
            get {
                return true;
            }
        }
        
        public decimal KwotaA {
            get {
                return _data.KwotaA;
            }
            set {
                _data.KwotaA = value;
                RaisePropertyChanged("KwotaA");
            }
        }
        
        public decimal KwotaB {
            get {
                return _data.KwotaB;
            }
            set {
                _data.KwotaB = value;
                RaisePropertyChanged("KwotaB");
            }
        }
        
        /// <summary>
        /// This is a nullable view over KwotaB1 and its Specified flag: while the flag is false the
        /// getter returns null, whatever KwotaB1 holds. Setting null only clears the flag and
        /// leaves the old KwotaB1 in the record. Setting 5 sets the flag and stores 5.
        /// </summary>
        public decimal? KwotaB1 {
            get {
                if ((_data.KwotaB1Specified == true)) {
                    return _data.KwotaB1;
                }
                return null;
            }
            set {
                if ((value.HasValue == false)) {
                    _data.KwotaB1Specified = false;
                }
                else {
                    _data.KwotaB1Specified = true;
                    _data.KwotaB1 = value.Value;
                }
                RaisePropertyChanged("KwotaB1");
            }
        }
        
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        /// <summary>
        /// Returns the text after the last underscore of Name, so "P_Uszczegolowienie" gives
        /// "Uszczegolowienie". A name without underscores is returned whole, and a null or empty
        /// name is returned as is. The value is derived on each read, so the setter discards what
        /// it is given.
        /// </summary>
        public string LocalName {
            get {
                if ((string.IsNullOrEmpty(Name) == false)) {
                    int lastUnderlineIndex = Name.LastIndexOf('_');
                    if ((lastUnderlineIndex < 0)) {
                        return Name;
                    }
                    return Name.Substring((lastUnderlineIndex + 1));
                }
                return Name;
            }
            set {
            }
        }
        
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        
        public int Level {
            get {
                return _level;
            }
            set {
                _level = value;
            }
        }
        
        public bool HasSumFormula {
            get {
                return _hasSumFormula;
            }
            set {
                _hasSumFormula = value;
            }
        }
        
        public string SumFormula {
            get {
                return _sumFormula;
            }
            set {
                _sumFormula = value;
            }
        }
        
        /// <summary>
        /// True only when at least one child has RowType Details. Children added by AddDetails are
        /// BilansDetailsRow instances, which set that type, so this becomes true after the first
        /// successful AddDetails.
        /// </summary>
        public bool HasDetails {
            get {
                if ((this.ChildRows != null)) {
                    return this.ChildRows.Any(delegate (IBilansRow child) {
                        return (child.RowType == Calrivio.Forms.RowType.Details);
                    });
                }
                return false;
            }
        }
        
        public bool CanHaveDetails {
            get {
                return true;
            }
        }
        
        public RowType RowType {
            get {
                return _rowType;
            }
        }
        
        private void SetRowType(RowType value) {
            _rowType = value;
        }
        
        public System.Collections.Generic.List<IBilansRow> ChildRows {
            get {
                return _details;
            }
        }
        
        public IBilansRow ParentRow {
            get {
                return _parentRow;
            }
            set {
                _parentRow = value;
            }
        }
        
        public object DataSource {
            get {
                return _data;
            }
        }
        
        public IBilansRow AddDetails() {
            TKwotyPozycjiSprawozdania detailsData = new TKwotyPozycjiSprawozdania();
            detailsData.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(detailsData);
        }
        
        public IBilansRow AddDetails(object data) {
            return AddDetails((data as TKwotyPozycjiSprawozdania));
        }
        
        /// <summary>
        /// Wraps detailsData in a new child row one level deeper, adds it to ChildRows with this
        /// row as its parent, and appends the record to the detail array. The Contains check lets a
        /// record already in that array be wrapped without being appended a second time.
        /// </summary>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData) {
            IBilansRow result = null;
            if ((_detailsProperty != null)) {
                if ((detailsData.KwotyPozycji == null)) {
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                }
                // A missing item name defaults to this row's Name plus "_Uszczegolowienie". Since
                // a detail row's Description reads that name, it becomes the child's Description.
                if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
                    string nazwaPozycji = (this.Name + "_Uszczegolowienie");
                    detailsData.NazwaPozycji = nazwaPozycji;
                }
                result = new Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes.BilansDetailsRow(detailsData);
                result.Level = (this.Level + 1);
                // The child's Name is always built from the parent's Name, even when detailsData
                // brought its own NazwaPozycji. For a parent named P at Level 1, the child is
                // named P_Uszczegolowienie and sits at Level 2.
                result.Name = (this.Name + "_Uszczegolowienie");
                this._details.Add(result);
                result.ParentRow = this;
                TKwotyPozycjiSprawozdania[] existingDetails = ((TKwotyPozycjiSprawozdania[])(this._detailsProperty.GetValue(this._data, null)));
                bool addDetails = true;
                if (((existingDetails != null) 
                            && existingDetails.Contains(detailsData))) {
                    addDetails = false;
                }
                if (addDetails) {
                    int newDetailsSize = ((existingDetails != null) 
                                ? (existingDetails.Length + 1) : 1);
                    // Array.Resize allocates a new array, so the result must be written back
                    // through the property, or the record keeps the old one. With 2 existing
                    // entries the size becomes 3 and the new record goes at index 2; a null array
                    // becomes a one-element array.
                    System.Array.Resize(ref existingDetails, newDetailsSize);
                    existingDetails[(existingDetails.Length - 1)] = detailsData;
                    this._detailsProperty.SetValue(this._data, existingDetails, null);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Undoes AddDetails by detaching the child, removing it from ChildRows, and storing a
        /// rebuilt detail array that drops the entries matching the child's DataSource.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia) {
            wierszUszczegolowienia.ParentRow = null;
            this._details.Remove(wierszUszczegolowienia);
            TKwotyPozycjiSprawozdania[] existingDetails = ((TKwotyPozycjiSprawozdania[])(this._detailsProperty.GetValue(this._data, null)));
            existingDetails = existingDetails.Where((e) => (e != wierszUszczegolowienia.DataSource)).ToArray<TKwotyPozycjiSprawozdania>();
            this._detailsProperty.SetValue(this._data, existingDetails, null);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler e = PropertyChanged;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
