using System.Collections.Generic;

using Calrivio.Forms;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Reprezentuje wiersz opisujący kolejną możliwą pozycję tabeli informacji dodatkowych
    /// tzn. Pozostałe: [dookreślenie pozycji]
    /// </summary>
    public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
    {
        #region pola

        private TPozycjaInformacjiDodatkowej2 nazwaPozycji;
        private bool kwotaRBBCanExists;
        private bool kwotaRBCCanExists;
        private bool kwotaRPACanExists;
        private bool kwotaRPBCanExists;
        private bool kwotaRPCCanExists;
        private bool detailsAllowed;
        private List<IInformacjaDodatkowaRow> details = new List<IInformacjaDodatkowaRow>();
        private string name;
        private string description;
        private int level;
        private RowType rowType;
        private IInformacjaDodatkowaRow parent;

        #endregion

        #region konstruktory

        /// <summary>
        /// Tworzy nowy wiersz nazwy pozycji informacji dodatkowej.
        /// </summary>
        /// <param name="data">Obiekt nazwy pozycji informacji dodatkowej.</param>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Passes null as the description, while the one-argument constructor passes an empty
        /// string.
        /// </summary>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
            : this(data, name, null)
        {
        }

        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
        {
            // Kept by reference; the amount setters change the document data directly.
            this.nazwaPozycji = data;
            this.Name = name;
            this.Description = description;

            // A main row that still cannot have detail rows, unlike InformacjaDodatkowaPozycjaRow.
            this.RowType = RowType.Main;

            this.CanHaveDetails = false;

            this.KwotaRBBCanHaveValue = true;
            this.KwotaRBCCanHaveValue = true;
            this.KwotaRPACanHaveValue = true;
            this.KwotaRPBCanHaveValue = true;
            this.KwotaRPCCanHaveValue = true;

            // Kwota must exist before RB and RP can be checked, so the three steps must stay in
            // this order; existing objects are kept.
            if (data.Kwota == null) { data.Kwota = new TKwotaOkresInformacjiDodatkowej(); }
            if (data.Kwota.RB == null) { data.Kwota.RB = new TKwotaInformacjiDodatkowej(); }
            if (data.Kwota.RP == null) { data.Kwota.RP = new TKwotaInformacjiDodatkowej(); }
        }

        #endregion

        #region implementacja ITablePositionRows

        /// <summary>
        /// Wartość kwoty A za rok bieżący.
        /// </summary>
        public decimal KwotaRBA
        {
            // Current-year A has no Specified flag and is always written, so it is a plain
            // decimal.
            get { return nazwaPozycji.Kwota.RB.KwotaA; }
            set { nazwaPozycji.Kwota.RB.KwotaA = value; }
        }
        /// <summary>
        /// Wartość kwoty B za rok bieżący.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                // Null whenever KwotaBSpecified is false, whatever number KwotaB holds.
                return nazwaPozycji.Kwota.RB.KwotaBSpecified ? nazwaPozycji.Kwota.RB.KwotaB : (decimal?)null;
            }
            set
            {
                // A null only turns the flag off; the old number stays in KwotaB and shows again
                // if the flag is turned back on.
                if (value == null) { nazwaPozycji.Kwota.RB.KwotaBSpecified = false; }
                else { nazwaPozycji.Kwota.RB.KwotaBSpecified = true; nazwaPozycji.Kwota.RB.KwotaB = value.Value; }
            }
        }
        /// <summary>
        /// Wartość kwoty C za rok bieżący.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                return nazwaPozycji.Kwota.RB.KwotaCSpecified ? nazwaPozycji.Kwota.RB.KwotaC : (decimal?)null;
            }
            set
            {
                if (value == null) { nazwaPozycji.Kwota.RB.KwotaCSpecified = false; }
                else { nazwaPozycji.Kwota.RB.KwotaCSpecified = true; nazwaPozycji.Kwota.RB.KwotaC = value.Value; }
            }
        }
        /// <summary>
        /// Wartość kwoty A za rok poprzedni.
        /// </summary>
        public decimal? KwotaRPA
        {
            // The prior-year A has no Specified flag, so it never reads back as null.
            get { return nazwaPozycji.Kwota.RP.KwotaA; }
            // A null is stored as 0; for example, setting null and then reading gives 0.
            set { if (value == null) { nazwaPozycji.Kwota.RP.KwotaA = 0; } else { nazwaPozycji.Kwota.RP.KwotaA = value.Value; } }
        }
        /// <summary>
        /// Wartość kwoty B za rok poprzedni.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                return nazwaPozycji.Kwota.RP.KwotaBSpecified ? nazwaPozycji.Kwota.RP.KwotaB : (decimal?)null;
            }
            set
            {
                if (value == null) { nazwaPozycji.Kwota.RP.KwotaBSpecified = false; }
                else { nazwaPozycji.Kwota.RP.KwotaBSpecified = true; nazwaPozycji.Kwota.RP.KwotaB = value.Value; }
            }
        }
        /// <summary>
        /// Wartość kwoty C za rok poprzedni.
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                return nazwaPozycji.Kwota.RP.KwotaCSpecified ? nazwaPozycji.Kwota.RP.KwotaC : (decimal?)null;
            }
            set
            {
                if (value == null) { nazwaPozycji.Kwota.RP.KwotaCSpecified = false; }
                else { nazwaPozycji.Kwota.RP.KwotaCSpecified = true; nazwaPozycji.Kwota.RP.KwotaC = value.Value; }
            }
        }
        /// <summary>
        /// Fixed to true in the constructor; the setters are private, so callers cannot turn these
        /// flags off.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return kwotaRBBCanExists; }
            private set { kwotaRBBCanExists = value; }
        }
        public bool KwotaRBCCanHaveValue
        {
            get { return kwotaRBCCanExists; }
            private set { kwotaRBCCanExists = value; }
        }
        public bool KwotaRPACanHaveValue
        {
            get { return kwotaRPACanExists; }
            private set { kwotaRPACanExists = value; }
        }
        public bool KwotaRPBCanHaveValue
        {
            get { return kwotaRPBCanExists; }
            private set { kwotaRPBCanExists = value; }
        }
        public bool KwotaRPCCanHaveValue
        {
            get { return kwotaRPCCanExists; }
            private set { kwotaRPCCanExists = value; }
        }
        /// <summary>
        /// Określa czy wiersz może mieć wiersze uszczegółowienia pozycji.
        /// </summary>
        public bool CanHaveDetails
        {
            // Always false for this row type, which matches the AddDetails methods returning null.
            get { return detailsAllowed; }
            private set { detailsAllowed = value; }
        }

        #endregion

        #region implementacja IInformacjaDodatkowaRow
        /// <summary>
        /// Nazwa pozycji informacji dodatkowej.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Opis pozycji informacji dodatkowej.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Czy udostępniać opis pozycji informacji dodatkowej podstawy prawnej.
        /// Tutaj zawsze zwracana jest wartość null.
        /// </summary>
        public string PodstawaPrawna
        {
            // This row does not carry legal-basis fields: the getter always returns null and a set
            // value is lost.
            get { return null; }
            set {  }
        }
        /// <summary>
        /// Czy udostępniać opis pozycji informacji dodatkowej art.
        /// Tutaj zawsze zwracana jest wartość null.
        /// </summary>
        public string Art
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Czy udostępniać opis pozycji informacji dodatkowej ust.
        /// Tutaj zawsze zwracana jest wartość null.
        /// </summary>
        public string Ust
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Czy udostępniać opis pozycji informacji dodatkowej pkt.
        /// Tutaj zawsze zwracana jest wartość null.
        /// </summary>
        public string Pkt
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Czy udostępniać opis pozycji informacji dodatkowej lit.
        /// Tutaj zawsze zwracana jest wartość null.
        /// </summary>
        public string Lit
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Hierarchiczna kolejność obiektu.
        /// </summary>
        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        /// <summary>
        /// Typ wiersza tabeli informacji dodatkowej.
        /// </summary>
        public RowType RowType
        {
            get { return rowType; }
            private set { rowType = value; }
        }
        /// <summary>
        /// Kolekcja wierszy tabeli informacji dodatkowej (używane wyłącznie dla wierszy głównych).
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            // Stays empty, since this row never adds details.
            get { return details; }
        }
        /// <summary>
        /// Obiekt nadrzędny wiersza informacji dodatkowej (używane wyłącznie dla wierszy uszczegółowień).
        /// </summary>
        public IInformacjaDodatkowaRow ParentRow
        {
            get { return parent; }
            set { parent = value; }
        }
        /// <summary>
        /// Obiekt danych opisywanej pozycji.
        /// </summary>
        public object DataSource
        {
            // Returns the TPozycjaInformacjiDodatkowej2 object itself, not its Kwota.
            get { return nazwaPozycji; }
        }
        /// <summary>
        /// Wiersz nie obsługuje uszczegółowień; zawsze zwraca null.
        /// </summary>
        /// <returns>Wartość null.</returns>
        public IInformacjaDodatkowaRow AddDetailsUser() { return null; }
        /// <summary>
        /// Wiersz nie obsługuje uszczegółowień; zawsze zwraca null.
        /// </summary>
        /// <param name="data">Obiekt reprezentujący wiersz uszczegóławiający.</param>
        public IInformacjaDodatkowaRow AddDetailsUser(object data) { return null; }
        /// <summary>
        /// Wiersz nie obsługuje uszczegółowień; zawsze zwraca null.
        /// </summary>
        /// <returns>Wartość null.</returns>
        public IInformacjaDodatkowaRow AddDetailsOther() { return null; }
        /// <summary>
        /// Wiersz nie obsługuje uszczegółowień; zawsze zwraca null.
        /// </summary>
        /// <param name="data">Obiekt reprezentujący wiersz uszczegóławiający.</param>
        public IInformacjaDodatkowaRow AddDetailsOther(object data) { return null; }
        /// <summary>
        /// Wiersz nie obsługuje uszczegółowień; metoda nic nie robi.
        /// </summary>
        /// <param name="wierszUszczegolowienia">Obiekt reprezentujący wiersz, którego usuwamy.</param>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) { }

        #endregion
    }
}
