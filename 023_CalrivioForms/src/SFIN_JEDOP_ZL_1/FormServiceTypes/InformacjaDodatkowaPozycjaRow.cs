using System;
using System.Collections.Generic;
using System.Linq;

using Calrivio.Forms;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Reprezentuje wiersz opisujący pozycję informacji dodatkowej
    /// zawiera informacje nt. tytułu, opisu, siatki numerycznej i podstawy prawnej.
    /// </summary>
    public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
    {
        #region pola

        private TPozycjaInformacjiDodatkowej nazwaPozycji;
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
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Passes null as the description, whereas the one-argument constructor passes an empty
        /// string.
        /// </summary>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
            : this(data, name, null)
        {
        }

        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
        {
            // Held by reference; edits through this row and the detail rows it adds go into this
            // data object.
            this.nazwaPozycji = data;
            this.Name = name;
            this.Description = description;

            this.RowType = RowType.Main;

            // The only row type here that accepts detail rows: user rows go into
            // PozycjaUzytkownika and a single "other" row goes into Pozostale.
            this.CanHaveDetails = true;

            this.KwotaRBBCanHaveValue = true;
            this.KwotaRBCCanHaveValue = true;
            this.KwotaRPACanHaveValue = true;
            this.KwotaRPBCanHaveValue = true;
            this.KwotaRPCCanHaveValue = true;

            // Kwota is created before RB and RP are checked, so this order is required; existing
            // values are kept.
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
            // Current-year A has no Specified flag and is always present.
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
                // Reads null while KwotaBSpecified is false, even if a number is stored.
                return nazwaPozycji.Kwota.RB.KwotaBSpecified ? nazwaPozycji.Kwota.RB.KwotaB : (decimal?)null;
            }
            set
            {
                // Clearing only drops the flag and keeps the old number in KwotaB.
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
            // The prior-year A has no Specified flag, so the getter never returns null.
            get { return nazwaPozycji.Kwota.RP.KwotaA; }
            // Null is stored as 0, so the cleared value reads back as 0.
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
        /// All amount flags are fixed to true by the constructor.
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
            // The legal basis for this row is not kept: the getter always returns null and the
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
            // The returned list is the live list of details; Add and Remove here also change
            // nazwaPozycji, so editing the list directly leaves the document data out of step.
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
            get { return nazwaPozycji; }
        }
        /// <summary>
        /// Tworzy i dodaje do listy wierzy uszczegółowienia o standardowym typie.
        /// Dla dodatkowych pozycji informacji listy należy przyjąć typ TPozycjaUzytkownikaInformacjiDodatkowej
        /// </summary>
        /// <returns>Obiekt reprezentujący wiersz uszczegóławiający.</returns>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            // Only Kwoty is created here; the typed overload fills in RB, RB.Kwota,
            // RB.PodstawaPrawna and RP.
            TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
            detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();

            IInformacjaDodatkowaRow row = AddDetailsUser(detailsData);

            return row;
        }
        /// <summary>
        /// Dodaje do listy wierzy uszczegółowienia obiekt podany w parametrze.
        /// </summary>
        /// <param name="data">Obiekt reprezentujący wiersz uszczegóławiający.</param>
        /// <remarks>The data param should be of type TPozycjaUzytkownikaInformacjiDodatkowej</remarks>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // A null or an object of another type becomes null, and the typed overload then fails
            // on detailsData.Kwoty.
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow row = null;

            // Each missing level is created top-down, parent before child, so that later steps and
            // the new row never find a null part; existing parts are kept.
            if (detailsData.Kwoty == null)
            { 
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }
            if (detailsData.Kwoty.RB == null)
            { 
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }
            if (detailsData.Kwoty.RB.Kwota == null)
            {
                detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.Kwoty.RB.PodstawaPrawna == null)
            {
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }
            if (detailsData.Kwoty.RP == null)
            { 
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
            // A missing name gets the parent name with ".d1", e.g. parent "B.3" gives "B.3.d1".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                // The suffix is always "1", so every user row under one parent gets the same name.
                string newOpis = this.Name + ".d" + @"1".ToString();
                detailsData.NazwaPozycji = newOpis;
            }

            row = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);

            row.Level = this.Level + 1;
            // This overwrites the row name with the same fixed suffix, even when the data already
            // had its own NazwaPozycji.
            row.Name = this.Name + ".d" + @"1".ToString();

            // The row is added to details before the data check below, so adding data already in
            // the array still adds another row to the list.
            this.details.Add(row);

            row.ParentRow = this;

            TPozycjaUzytkownikaInformacjiDodatkowej[] usz = nazwaPozycji.PozycjaUzytkownika;
            bool addIt = true;
            // Contains compares by reference here unless the type overrides Equals, so only the
            // same instance counts as already present.
            if (usz != null && usz.Contains(detailsData))
            {
                addIt = false;
            }
            if (addIt)
            {
                // The array grows by one per added item; for example, 2 existing items become 3
                // with the new one last. A null array becomes a one-item array.
                int count = usz != null ? usz.Length + 1 : 1;
                Array.Resize(ref usz, count);
                usz[usz.Length - 1] = detailsData;
                // Written back because Array.Resize may create a new array, which the data object
                // would not otherwise see.
                nazwaPozycji.PozycjaUzytkownika = usz;
            }

            return row;
        }
        /// <summary>
        /// Tworzy i dodaje do listy wierzy uszczegółowienia o standardowym typie.
        /// </summary>
        /// <returns>Obiekt reprezentujący wiersz uszczegóławiający.</returns>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            // Only RB is created; the typed overload adds RP.
            TKwotaOkresInformacjiDodatkowej detailsData = new TKwotaOkresInformacjiDodatkowej();
            detailsData.RB = new TKwotaInformacjiDodatkowej();

            IInformacjaDodatkowaRow row = AddDetailsOther(detailsData);

            return row;
        }
        /// <summary>
        /// Dodaje do listy wierzy uszczegółowienia obiekt podany w parametrze.
        /// </summary>
        /// <param name="data">Obiekt reprezentujący wiersz uszczegóławiający.</param>
        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        { 
            // A null or an object of another type becomes null and fails on detailsData.RB in the
            // typed overload.
            return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }
        public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow row = null;

            if (detailsData.RB == null)
            { 
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.RP == null)
            { 
                detailsData.RP = new TKwotaInformacjiDodatkowej();
            }

            row = new InformacjaDodatkowaPozostalaRow(detailsData);

            row.Level = this.Level + 1;
            // The "other" row always takes the ".d0" suffix, e.g. "B.3" gives "B.3.d0", which
            // keeps it apart from the ".d1" user rows.
            row.Name = this.Name + ".d" + @"0".ToString();
            row.Description = @"Pozostałe:";

            this.details.Add(row);

            row.ParentRow = this;

            // There is only one Pozostale slot: a second call replaces the data while the earlier
            // row stays in details.
            nazwaPozycji.Pozostale = detailsData;


            return row;
        }
        /// <summary>
        /// Usuwa z bieżącego obiektu wiersz uszczegółowienia.
        /// </summary>
        /// <param name="wierszUszczegolowienia">Obiekt reprezentujący wiersz, którego usuwamy.</param>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia) {
            IInformacjaDodatkowaRow item = wierszUszczegolowienia;
            // The parent link is cleared first; the row is then removed from the list even if it
            // was never a child here.
            item.ParentRow = null;
            this.details.Remove(item);
            // User rows are told apart by RowType DetailsPodstawaPrawna; every other row type is
            // taken to be the "other" row.
            if (item.RowType == Calrivio.Forms.RowType.DetailsPodstawaPrawna)
            {
                TPozycjaUzytkownikaInformacjiDodatkowej[] zaktualizowaneDodatkowePozycje = nazwaPozycji.PozycjaUzytkownika;
                // Matches by reference to the row's data, so only that entry is dropped; a null
                // PozycjaUzytkownika array would throw here.
                zaktualizowaneDodatkowePozycje = zaktualizowaneDodatkowePozycje.Where(e => e != item.DataSource).ToArray();
                nazwaPozycji.PozycjaUzytkownika = zaktualizowaneDodatkowePozycje;
            }
            else
            {
                // Clears the single "other" slot in the document data to match the removed row.
                nazwaPozycji.Pozostale = null;
            }
        }

        #endregion
    }
}
