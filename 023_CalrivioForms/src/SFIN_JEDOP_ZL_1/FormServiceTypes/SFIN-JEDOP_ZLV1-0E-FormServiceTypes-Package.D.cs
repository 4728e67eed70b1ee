/*
 * Wraps one detail record as a Details row whose amounts live in the record's nested KwotyPozycji
 * object and whose Description is the record's own NazwaPozycji. It mirrors the main row's API, so
 * details can have details of their own. AddDetails and RemoveDetails keep ChildRows and the
 * record's Podpozycja array in step by accessing that array directly rather than through
 * reflection. The amount setters write to the record and raise PropertyChanged.
 */
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes {
    
    
    public class BilansDetailsRow : System.ComponentModel.INotifyPropertyChanged, IBilansRow {
        
        /// <summary>
        /// KwotyPozycji on this record must be non-null before any amount is read or written. The
        /// AddDetails methods of both row types fill it in before building a row.
        /// </summary>
        private TKwotyPozycjiSprawozdania _data;
        
        private string _name;
        
        private int _level;
        
        private bool _hasSumFormula;
        
        private string _sumFormula;
        
        private RowType _rowType;
        
        private IBilansRow _parentRow;
        
        private System.Collections.Generic.List<IBilansRow> _details = new System.Collections.Generic.List<IBilansRow>();
        
        /// <summary>
        /// Passes the record's own NazwaPozycji as the description, so the constructor's write to
        /// Description leaves the name unchanged. Name starts empty, and the parent's AddDetails
        /// sets it afterwards.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data) : 
                this(data, string.Empty, data.NazwaPozycji) {
        }
        
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description) {
            _data = data;
            Name = name;
            Description = description;
            SetRowType(Calrivio.Forms.RowType.Details);
        }
        
        public bool HasKwoty {
            get {
                return true;
            }
        }
        
        public decimal KwotaA {
            get {
                return _data.KwotyPozycji.KwotaA;
            }
            set {
                _data.KwotyPozycji.KwotaA = value;
                RaisePropertyChanged("KwotaA");
            }
        }
        
        public decimal KwotaB {
            get {
                return _data.KwotyPozycji.KwotaB;
            }
            set {
                _data.KwotyPozycji.KwotaB = value;
                RaisePropertyChanged("KwotaB");
            }
        }
        
        /// <summary>
        /// Uses the same flag-backed nullable pattern as the main row, but on KwotyPozycji. Setting
        /// null clears KwotaB1Specified and keeps the old KwotaB1, which then reads back as null.
        /// </summary>
        public decimal? KwotaB1 {
            get {
                if ((_data.KwotyPozycji.KwotaB1Specified == true)) {
                    return _data.KwotyPozycji.KwotaB1;
                }
                return null;
            }
            set {
                if ((value.HasValue == false)) {
                    _data.KwotyPozycji.KwotaB1Specified = false;
                }
                else {
                    _data.KwotyPozycji.KwotaB1Specified = true;
                    _data.KwotyPozycji.KwotaB1 = value.Value;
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
        
        /// <summary>
        /// Reads and writes the record's item name rather than a field, so changing the description
        /// renames the record itself.
        /// </summary>
        public string Description {
            get {
                return _data.NazwaPozycji;
            }
            set {
                _data.NazwaPozycji = value;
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
        
        public object DataSource {
            get {
                return _data;
            }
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
        
        public IBilansRow AddDetails() {
            TKwotyPozycjiSprawozdania detailsData = new TKwotyPozycjiSprawozdania();
            detailsData.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(detailsData);
        }
        
        public IBilansRow AddDetails(object data) {
            return AddDetails((data as TKwotyPozycjiSprawozdania));
        }
        
        /// <summary>
        /// Works like the main row's version, but details are always stored in Podpozycja, so rows
        /// can nest to any depth. Names accumulate: the child of P_Uszczegolowienie is
        /// P_Uszczegolowienie_Uszczegolowienie, one Level deeper, while its LocalName stays
        /// Uszczegolowienie.
        /// </summary>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData) {
            IBilansRow result = null;
            if ((detailsData.KwotyPozycji == null)) {
                detailsData.KwotyPozycji = new TKwotyPozycji();
            }
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
                string nazwaPozycji = (this.Name + "_Uszczegolowienie");
                detailsData.NazwaPozycji = nazwaPozycji;
            }
            result = new Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes.BilansDetailsRow(detailsData);
            result.Level = (this.Level + 1);
            result.Name = (this.Name + "_Uszczegolowienie");
            this._details.Add(result);
            result.ParentRow = this;
            TKwotyPozycjiSprawozdania[] existingDetails = this._data.Podpozycja;
            bool addDetails = true;
            if (((existingDetails != null) 
                        && existingDetails.Contains(detailsData))) {
                addDetails = false;
            }
            if (addDetails) {
                int newDetailsSize = ((existingDetails != null) 
                            ? (existingDetails.Length + 1) : 1);
                // Array.Resize allocates a new array, and only assigning it back to Podpozycja
                // makes the record see the new entry. Starting from null the size is 1; starting
                // from 3 entries it is 4, and the record goes at index 3.
                System.Array.Resize(ref existingDetails, newDetailsSize);
                existingDetails[(existingDetails.Length - 1)] = detailsData;
                this._data.Podpozycja = existingDetails;
            }
            return result;
        }
        
        /// <summary>
        /// Detaches the child, removes it from ChildRows, and replaces Podpozycja with a copy that
        /// omits the entries matching the child's DataSource.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia) {
            wierszUszczegolowienia.ParentRow = null;
            this._details.Remove(wierszUszczegolowienia);
            TKwotyPozycjiSprawozdania[] existingDetails = this._data.Podpozycja;
            existingDetails = existingDetails.Where((e) => (e != wierszUszczegolowienia.DataSource)).ToArray<TKwotyPozycjiSprawozdania>();
            this._data.Podpozycja = existingDetails;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed between the check
            // and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler e = PropertyChanged;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
