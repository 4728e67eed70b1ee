using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes {
    /// <summary>
    /// Wiersz uszczegółowienia dotyczący pozycji użytkownika.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow {

        /// <summary>
        /// Rows wrap the serialized object directly, so every setter writes straight into the XML
        /// data that is later saved.
        /// </summary>
        private TPozycjaUzytkownikaInformacjiDodatkowej _dataSource;

        private bool _canHaveKwotaRBB;

        private bool _canHaveKwotaRBC;

        private bool _canHaveKwotaRPA;

        private bool _canHaveKwotaRPB;

        private bool _canHaveKwotaRPC;

        private bool _canHaveDetails;

        private string _name;

        private int _level;

        private RowType _rowType;

        private IInformacjaDodatkowaRow _parentRow;

        /// <summary>
        /// Inicjalizuje nową instancję <see cref="InformacjaDodatkowaPozycjaUzytkownikaRow" />.
        /// </summary>
        /// <param name="data">źródło danych.</param>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji) {
        }

        /// <summary>
        /// Inicjalizuje nową instancję <see cref="InformacjaDodatkowaPozycjaUzytkownikaRow" />.
        /// </summary>
        /// <param name="data">źródło danych.</param>
        /// <param name="name">nazwa pozycji.</param>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji) {
        }

        private System.Collections.Generic.List<IInformacjaDodatkowaRow> _childRows = new System.Collections.Generic.List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Inicjalizuje nową instancję <see cref="InformacjaDodatkowaPozycjaUzytkownikaRow" />.
        /// </summary>
        /// <param name="data">źródło danych.</param>
        /// <param name="name">nazwa pozycji.</param>
        /// <param name="description">opis pozycji.</param>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description) {
            // The data argument is dereferenced by the chaining constructors before this body
            // runs, so a null argument fails there, not here.
            _dataSource = data;
            Name = name;
            Description = description;
            
            // The row type and capability flags are fixed here and nothing in this class changes
            // them afterwards.
            SetRowType(RowType.DetailsPodstawaPrawna);
            
            // No details can be added under this row, which matches the Add methods always
            // returning null.
            SetCanHaveDetails(false);
            SetCanHaveKwotaRBB(true);
            SetCanHaveKwotaRBC(true);
            SetCanHaveKwotaRPA(true);
            SetCanHaveKwotaRPB(true);
            SetCanHaveKwotaRPC(true);

            // Filling in the missing Kwoty, RB, RB.Kwota and RP objects lets the amount accessors
            // dereference the chain without null checks.
            if (data.Kwoty == null) {
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }

            if (data.Kwoty.RB == null) {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }

            // RB.PodstawaPrawna is created as well, so Description, Art, Ust, Pkt and Lit can
            // read it without null checks.
            if (data.Kwoty.RB.PodstawaPrawna == null) {
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }

            if (data.Kwoty.RB.Kwota == null) {
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }

            if (data.Kwoty.RP == null) {
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }
        
        /// <summary>
        /// Pobiera lub ustawia kwoty za rok bieżący kolumna A.
        /// </summary>
        public decimal KwotaRBA {
            get { return _dataSource.Kwoty.RB.Kwota.KwotaA; }
            set { _dataSource.Kwoty.RB.Kwota.KwotaA = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia kwoty za rok bieżący kolumna B.
        /// </summary>
        public decimal? KwotaRBB {
            // An unset column reads as null rather than zero, because the Specified flag decides
            // whether the value is written to the XML.
            get { return _dataSource.Kwoty.RB.Kwota.KwotaBSpecified ? new decimal?(_dataSource.Kwoty.RB.Kwota.KwotaB) : null; }
            set {
                // Clearing only the Specified flag keeps the old decimal in the object, but the
                // serializer then leaves it out.
                if (value == null) {
                    _dataSource.Kwoty.RB.Kwota.KwotaBSpecified = false;
                } else {
                    _dataSource.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    _dataSource.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia kwoty za rok bieżący kolumna C.
        /// </summary>
        public decimal? KwotaRBC {
            get { return _dataSource.Kwoty.RB.Kwota.KwotaCSpecified ? new decimal?(_dataSource.Kwoty.RB.Kwota.KwotaC) : null; }
            set {
                if (value == null) {
                    _dataSource.Kwoty.RB.Kwota.KwotaCSpecified = false;
                } else {
                    _dataSource.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    _dataSource.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia kwoty za rok poprzedni kolumna A.
        /// </summary>
        public decimal? KwotaRPA {
            // Prior-year column A has no Specified flag, so it always reads as a value and never
            // as null.
            get { return new decimal?(_dataSource.Kwoty.RP.KwotaA); }
            // Setting null stores zero, so after a null assignment the getter returns 0, not null.
            set { if (value != null) { _dataSource.Kwoty.RP.KwotaA = value.Value; } else { _dataSource.Kwoty.RP.KwotaA = decimal.Zero; } }
        }

        /// <summary>
        /// Pobiera lub ustawia kwoty za rok poprzedni kolumna B.
        /// </summary>
        public decimal? KwotaRPB {
            get { return _dataSource.Kwoty.RP.KwotaBSpecified ? new decimal?(_dataSource.Kwoty.RP.KwotaB) : null; }
            set {
                if (value == null) {
                    _dataSource.Kwoty.RP.KwotaBSpecified = false;
                } else {
                    _dataSource.Kwoty.RP.KwotaBSpecified = true;
                    _dataSource.Kwoty.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia kwoty za rok poprzedni kolumna C.
        /// </summary>
        public decimal? KwotaRPC {
            get { return _dataSource.Kwoty.RP.KwotaCSpecified ? new decimal?(_dataSource.Kwoty.RP.KwotaC) : null; }
            set {
                if (value == null) {
                    _dataSource.Kwoty.RP.KwotaCSpecified = false;
                } else {
                    _dataSource.Kwoty.RP.KwotaCSpecified = true;
                    _dataSource.Kwoty.RP.KwotaC = value.Value;
                }
            }
        }

        /// <summary>
        /// Pobiera wartość określającą czy można ustawić kwotę za rok bieżący kolumna B.
        /// </summary>
        public bool KwotaRBBCanHaveValue {
            get { return _canHaveKwotaRBB; }
        }

        private void SetCanHaveKwotaRBB(bool value) {
            _canHaveKwotaRBB = value;
        }

        /// <summary>
        /// Pobiera wartość określającą czy można ustawić kwotę za rok bieżący kolumna C.
        /// </summary>
        public bool KwotaRBCCanHaveValue {
            get { return _canHaveKwotaRBC; }
        }

        private void SetCanHaveKwotaRBC(bool value) {
            _canHaveKwotaRBC = value;
        }

        /// <summary>
        /// Pobiera wartość określającą czy można ustawić kwotę za rok poprzedni kolumna A.
        /// </summary>
        public bool KwotaRPACanHaveValue {
            get { return _canHaveKwotaRPA; }
        }

        private void SetCanHaveKwotaRPA(bool value) {
            _canHaveKwotaRPA = value;
        }

        /// <summary>
        /// Pobiera wartość określającą czy można ustawić kwotę za rok poprzedni kolumna B.
        /// </summary>
        public bool KwotaRPBCanHaveValue {
            get { return _canHaveKwotaRPB; }
        }

        private void SetCanHaveKwotaRPB(bool value) {
            _canHaveKwotaRPB = value;
        }

        /// <summary>
        /// Pobiera wartość określającą czy można ustawić kwotę za rok poprzedni kolumna C.
        /// </summary>
        public bool KwotaRPCCanHaveValue {
            get { return _canHaveKwotaRPC; }
        }

        private void SetCanHaveKwotaRPC(bool value) {
            _canHaveKwotaRPC = value;
        }

        /// <summary>
        /// Pobiera wartość określającą czy można dodać uszczegółowienie do tego wiersza.
        /// </summary>
        public bool CanHaveDetails {
            get { return _canHaveDetails; }
        }

        private void SetCanHaveDetails(bool value) {
            _canHaveDetails = value;
        }

        /// <summary>
        /// Pobiera lub ustawia nazwę pozycji.
        /// </summary>
        public string Name {
            get { return _name; }
            set {_name = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia pełny opis pozycji złożony np. z podstawy prawnej.
        /// </summary>
        public string Description {
            get {
                var sb = new StringBuilder();
                // NazwaPozycji is the base text, and each legal-basis part follows its label only
                // when it is non-empty. For example, with Art "5" and Pkt "2" the label texts for
                // article and point are appended, and the paragraph and letter parts are skipped.
                sb.Append(_dataSource.NazwaPozycji);

                TPodstawaPrawna podstawaPrawna = _dataSource.Kwoty.RB.PodstawaPrawna;
                if (!string.IsNullOrEmpty(podstawaPrawna.Art)) { sb.Append(FormServiceText.InfoDodatkowa_Art).Append(podstawaPrawna.Art); }
                if (!string.IsNullOrEmpty(podstawaPrawna.Ust)) { sb.Append(FormServiceText.InfoDodatkowa_Ust).Append(podstawaPrawna.Ust); }
                if (!string.IsNullOrEmpty(podstawaPrawna.Pkt)) { sb.Append(FormServiceText.InfoDodatkowa_Pkt).Append(podstawaPrawna.Pkt); }
                if (!string.IsNullOrEmpty(podstawaPrawna.Lit)) { sb.Append(FormServiceText.InfoDodatkowa_Lit).Append(podstawaPrawna.Lit); }
                
                return sb.ToString();
            }
            set {
                // Setting the description replaces only NazwaPozycji, so reading it back again
                // adds the legal-basis parts.
                _dataSource.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia podstawę prawną.
        /// </summary>
        public string PodstawaPrawna {
            // This reads and writes the same field as the Description setter and the item name.
            get { return _dataSource.NazwaPozycji; }
            set { _dataSource.NazwaPozycji = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia artykuł podstawy prawnej.
        /// </summary>
        public string Art {
            get { return _dataSource.Kwoty.RB.PodstawaPrawna.Art; }
            set { _dataSource.Kwoty.RB.PodstawaPrawna.Art = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia ustęp podstawy prawnej.
        /// </summary>
        public string Ust {
            get { return _dataSource.Kwoty.RB.PodstawaPrawna.Ust; }
            set { _dataSource.Kwoty.RB.PodstawaPrawna.Ust = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia punkt podstawy prawnej.
        /// </summary>
        public string Pkt {
            get { return _dataSource.Kwoty.RB.PodstawaPrawna.Pkt; }
            set { _dataSource.Kwoty.RB.PodstawaPrawna.Pkt = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia literę podstawy prawnej.
        /// </summary>
        public string Lit {
            get { return _dataSource.Kwoty.RB.PodstawaPrawna.Lit; }
            set { _dataSource.Kwoty.RB.PodstawaPrawna.Lit = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia poziom zagnieżdżenia, pomocny przy generacji etykiet (np. 2.1.2.1).
        /// </summary>
        public int Level {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Pobiera typ wiersza.
        /// </summary>
        public RowType RowType {
            get { return _rowType; }
        }

        private void SetRowType(RowType value) {
            _rowType = value;
        }

        /// <summary>
        /// Pobiera listę wierszy dzieci (uszczegółowienia).
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows {
            get { return _childRows; }
        }

        /// <summary>
        /// Pobiera wiersz rodzica dla tego wiersza.
        /// </summary>
        public IInformacjaDodatkowaRow ParentRow {
            get { return _parentRow; }
            set { _parentRow = value; }
        }

        /// <summary>
        /// Pobiera źródło danych.
        /// </summary>
        public object DataSource {
            get { return _dataSource; }
        }

        /// <summary>
        /// Uszczegółowienie nie jest obsługiwane dla tego wiersza.
        /// </summary>
        /// <returns>Zawsze null.</returns>
        public IInformacjaDodatkowaRow AddDetailsUser() {
            return null;
        }
                
        /// <summary>
        /// Uszczegółowienie nie jest obsługiwane dla tego wiersza.
        /// </summary>
        /// <param name="data">Nowe uszczegółowienie.</param>
        /// <returns>Zawsze null.</returns>
        public IInformacjaDodatkowaRow AddDetailsUser(object data) {
            return null;
        }

        /// <summary>
        /// Uszczegółowienie nie jest obsługiwane dla tego wiersza.
        /// </summary>
        /// <returns>Zawsze null.</returns>
        public IInformacjaDodatkowaRow AddDetailsOther() {
            return null;
        }

        /// <summary>
        /// Uszczegółowienie nie jest obsługiwane dla tego wiersza.
        /// </summary>
        /// <param name="data">Nowe uszczegółowienie.</param>
        /// <returns>Zawsze null.</returns>
        public IInformacjaDodatkowaRow AddDetailsOther(object data) {
            return null;
        }

        /// <summary>
        /// Usuwa wskazany wiersz uszczegółowienia.
        /// </summary>
        /// <param name="wierszUszczegolowienia">wiersz do usunięcia.</param>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) {
            // The parent link is cleared even when the row is not in this row's child list.
            wierszUszczegolowienia.ParentRow = null;
            _childRows.Remove(wierszUszczegolowienia);
        }
    }
}
