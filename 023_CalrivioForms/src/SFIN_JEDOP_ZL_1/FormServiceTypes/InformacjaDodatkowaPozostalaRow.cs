using System.Collections.Generic;

using Calrivio.Forms;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Reprezentuje wiersz opisujący pozostałe pozycje tabeli informacji dodatkowych.
    /// </summary>
    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        #region pola

        private TKwotaOkresInformacjiDodatkowej nazwaPozycji;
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
        /// Tworzy nowy wiersz na pozycje pozostałe.
        /// </summary>
        /// <param name="data">Obiekt zawierający kwoty informacji dodatkowej.</param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Passes null as the description, unlike the one-argument constructor, which passes an
        /// empty string.
        /// </summary>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name)
            : this(data, name, null)
        {
        }

        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string description)
        {
            // The row keeps a reference to the data object, so every amount setter below writes
            // straight into the document data, not into a copy.
            this.nazwaPozycji = data;
            this.Name = name;
            this.Description = description;

            // Always a detail row; RemoveDetails on a main row treats any row that is not
            // DetailsPodstawaPrawna as the "other" row and clears its data.
            this.RowType = RowType.Details;

            // An "other" row cannot have its own detail rows, so all the AddDetails methods below
            // return null.
            this.CanHaveDetails = false;

            this.KwotaRBBCanHaveValue = true;
            this.KwotaRBCCanHaveValue = true;
            this.KwotaRPACanHaveValue = true;
            this.KwotaRPBCanHaveValue = true;
            this.KwotaRPCCanHaveValue = true;

            // Fills in RB and RP only when missing, so existing amounts are kept; the amount
            // properties dereference both without checks.
            if (data.RB == null) { data.RB = new TKwotaInformacjiDodatkowej(); }
            if (data.RP == null) { data.RP = new TKwotaInformacjiDodatkowej(); }
        }

        #endregion

        #region implementacja ITablePositionRows

        /// <summary>
        /// Wartość kwoty A za rok bieżący.
        /// </summary>
        public decimal KwotaRBA
        {
            // KwotaA for the current year has no "Specified" flag and is always present, so this
            // is a plain decimal.
            get { return nazwaPozycji.RB.KwotaA; }
            set { nazwaPozycji.RB.KwotaA = value; }
        }
        /// <summary>
        /// Wartość kwoty B za rok bieżący.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                // Returns null when the Specified flag is off, even if KwotaB still holds an old
                // number.
                return nazwaPozycji.RB.KwotaBSpecified ? nazwaPozycji.RB.KwotaB : (decimal?)null;
            }
            set
            {
                // Setting null only clears the flag and leaves the stored number in place; setting
                // a value turns the flag on before storing it.
                if (value == null) { nazwaPozycji.RB.KwotaBSpecified = false; }
                else { nazwaPozycji.RB.KwotaBSpecified = true; nazwaPozycji.RB.KwotaB = value.Value; }
            }
        }
        /// <summary>
        /// Wartość kwoty C za rok bieżący.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                return nazwaPozycji.RB.KwotaCSpecified ? nazwaPozycji.RB.KwotaC : (decimal?)null;
            }
            set
            {
                if (value == null) { nazwaPozycji.RB.KwotaCSpecified = false; }
                else { nazwaPozycji.RB.KwotaCSpecified = true; nazwaPozycji.RB.KwotaC = value.Value; }
            }
        }
        /// <summary>
        /// Wartość kwoty A za rok poprzedni.
        /// </summary>
        public decimal? KwotaRPA
        {
            // The prior-year KwotaA has no Specified flag either, so the getter never returns
            // null.
            get { return nazwaPozycji.RP.KwotaA; }
            // Setting null stores 0, so a cleared prior-year A reads back as 0, not null.
            set { if (value == null) { nazwaPozycji.RP.KwotaA = 0; } else { nazwaPozycji.RP.KwotaA = value.Value; } }
        }
        /// <summary>
        /// Wartość kwoty B za rok poprzedni.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                return nazwaPozycji.RP.KwotaBSpecified ? nazwaPozycji.RP.KwotaB : (decimal?)null;
            }
            set
            {
                if (value == null) { nazwaPozycji.RP.KwotaBSpecified = false; }
                else { nazwaPozycji.RP.KwotaBSpecified = true; nazwaPozycji.RP.KwotaB = value.Value; }
            }
        }
        /// <summary>
        /// Wartość kwoty C za rok poprzedni.
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                return nazwaPozycji.RP.KwotaCSpecified ? nazwaPozycji.RP.KwotaC : (decimal?)null;
            }
            set
            {
                if (value == null) { nazwaPozycji.RP.KwotaCSpecified = false; }
                else { nazwaPozycji.RP.KwotaCSpecified = true; nazwaPozycji.RP.KwotaC = value.Value; }
            }
        }
        /// <summary>
        /// Set once in the constructor and never changed; all five amounts B and C and the
        /// prior-year A can always be edited in this row type.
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
            // Legal-basis fields are not kept for this row: the getter always returns null and the
            // setter discards the value.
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
            // Always an empty list here, since no path adds details to an "other" row.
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
            // RemoveDetails on the parent sets its Pozostale to null based on the row type rather
            // than this object.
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
