/*
 * Adapts one amount-and-period record to the supplementary-information row interface as a
 * single-amount main row that takes no details. Only two values reach the record: KwotaRBA maps to
 * RB, and KwotaRPA maps to RP together with its RPSpecified flag. Every other amount and every
 * legal-reference text reads null and ignores writes. The constructor fixes the CanHaveValue flags
 * and CanHaveDetails once, so each row reports which columns it accepts. Unlike the Bilans rows,
 * this class raises no change notifications.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes {
    
    
    /// <summary>
    ///Represents row for Information and Supplementary Information where there should be only
    ///one amount column (Kwota).
    ///It has no details.
    ///</summary>
    public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow {
        
        private TKwotaOkres _data;
        
        /// <summary>
        /// The five CanHaveValue fields have no public setters and are assigned only in the
        /// constructor. KwotaRBA has no such flag.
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
        
        private IInformacjaDodatkowaRow _parentRow;
        
        private System.Collections.Generic.List<IInformacjaDodatkowaRow> _details = new System.Collections.Generic.List<IInformacjaDodatkowaRow>();
        
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data) : 
                this(data, string.Empty, string.Empty) {
        }
        
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name) : 
                this(data, name, null) {
        }
        
        /// <summary>
        /// Marks the row as Main with no details and, of the five flagged columns, enables only
        /// RPA, which matches the one nullable amount this row stores.
        /// </summary>
        public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description) {
            _data = data;
            Name = name;
            Description = description;
            this.SetRowType(Calrivio.Forms.RowType.Main);
            this.SetCanHaveDetails(false);
            this.SetKwotaRBBCanHaveValueProp(false);
            this.SetKwotaRBCCanHaveValueProp(false);
            this.SetKwotaRPACanHaveValueProp(true);
            this.SetKwotaRPBCanHaveValueProp(false);
            this.SetKwotaRPCCanHaveValueProp(false);
        }
        
        /// <summary>
        /// Because this amount is non-nullable, it always has a value, and the setter writes
        /// straight to RB without raising any event.
        /// </summary>
        public decimal KwotaRBA {
            get {
                return _data.RB;
            }
            set {
                _data.RB = value;
            }
        }
        
        /// <summary>
        /// This column is not held by this row type: the getter always returns null and the setter
        /// discards the value. KwotaRBC, KwotaRPB and KwotaRPC behave the same way, and their
        /// CanHaveValue flags are false.
        /// </summary>
        public decimal? KwotaRBB {
            get {
                return null;
            }
            set {
            }
        }
        
        public decimal? KwotaRBC {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Setting null clears RPSpecified and returns before touching RP, so the previous RP stays
        /// in the record but reads back as null. For example, setting 7 and then null makes the
        /// getter return null while RP still holds 7.
        /// </summary>
        public decimal? KwotaRPA {
            get {
                if ((_data.RPSpecified == true)) {
                    return _data.RP;
                }
                return null;
            }
            set {
                if ((value.HasValue == false)) {
                    _data.RPSpecified = false;
                    return;
                }
                _data.RPSpecified = true;
                _data.RP = value.Value;
            }
        }
        
        public decimal? KwotaRPB {
            get {
                return null;
            }
            set {
            }
        }
        
        public decimal? KwotaRPC {
            get {
                return null;
            }
            set {
            }
        }
        
        public bool KwotaRBBCanHaveValue {
            get {
                return _kwotaRBBCanHaveValue;
            }
        }
        
        private void SetKwotaRBBCanHaveValueProp(bool value) {
            _kwotaRBBCanHaveValue = value;
        }
        
        public bool KwotaRBCCanHaveValue {
            get {
                return _kwotaRBCCanHaveValue;
            }
        }
        
        private void SetKwotaRBCCanHaveValueProp(bool value) {
            _kwotaRBCCanHaveValue = value;
        }
        
        public bool KwotaRPACanHaveValue {
            get {
                return _kwotaRPACanHaveValue;
            }
        }
        
        private void SetKwotaRPACanHaveValueProp(bool value) {
            _kwotaRPACanHaveValue = value;
        }
        
        public bool KwotaRPBCanHaveValue {
            get {
                return _kwotaRPBCanHaveValue;
            }
        }
        
        private void SetKwotaRPBCanHaveValueProp(bool value) {
            _kwotaRPBCanHaveValue = value;
        }
        
        public bool KwotaRPCCanHaveValue {
            get {
                return _kwotaRPCCanHaveValue;
            }
        }
        
        private void SetKwotaRPCCanHaveValueProp(bool value) {
            _kwotaRPCCanHaveValue = value;
        }
        
        public bool CanHaveDetails {
            get {
                return _canHaveDetails;
            }
        }
        
        private void SetCanHaveDetails(bool value) {
            _canHaveDetails = value;
        }
        
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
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
        
        /// <summary>
        /// Each of the legal-reference texts PodstawaPrawna, Art, Ust, Pkt and Lit returns null and
        /// ignores assignment on this row.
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
                return _level;
            }
            set {
                _level = value;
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
        
        /// <summary>
        /// This list stays empty: the AddDetails methods below add nothing and RemoveDetails does
        /// nothing, which matches CanHaveDetails being false.
        /// </summary>
        public System.Collections.Generic.List<IInformacjaDodatkowaRow> ChildRows {
            get {
                return _details;
            }
        }
        
        public IInformacjaDodatkowaRow ParentRow {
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
        
        /// <summary>
        /// Returns null instead of a new row, so callers of any AddDetails method on this type must
        /// handle a null result.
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
        
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) {
        }
    }
}
