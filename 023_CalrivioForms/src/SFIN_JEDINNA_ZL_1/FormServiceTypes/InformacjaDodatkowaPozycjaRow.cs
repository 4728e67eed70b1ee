/*
 * Wraps one TPozycjaInformacjiDodatkowej record as a Main node in the additional-information tree
 * and exposes its RB and RP amounts as row properties that read and write straight through to the
 * record. The constructor first fills in any missing amount containers, so the accessors can
 * dereference them without null checks. Detail rows are created as children. User rows with a
 * legal basis are appended to the record's PozycjaUzytkownika array, and the "other" row's data is
 * stored in Pozostale. RemoveDetails undoes either addition by unlinking the child row and
 * dropping its data from the record, which keeps the tree and the record in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Klasa dla obslugi dynamicznego drzewa "Informacji dodatkowej" - wiersz "pozycji" informacji dodatkowej (zagregowane kwoty ze wszystkich szczegolowien oraz pozostalej pozycji)
    /// </summary>
    public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
    {
        #region Properties

        /// <summary>
        /// Obiekt przechowujacy dane dla wiersza pozycji informacji dodatkowej 
        /// </summary>
        TPozycjaInformacjiDodatkowej data;
        /// <summary>
        /// Czy kwota RB/B mozez miec wartosc
        /// </summary>
        bool canHaveRBBValue;
        /// <summary>
        /// Czy kwota RB/C mozez miec wartosc
        /// </summary>
        bool canHaveRBCValue;
        /// <summary>
        /// Czy kwota RP/A mozez miec wartosc
        /// </summary>
        bool canHaveRPAValue;
        /// <summary>
        /// Czy kwota RP/B mozez miec wartosc
        /// </summary>
        bool canHaveRPBValue;
        /// <summary>
        /// Czy kwota RP/C mozez miec wartosc
        /// </summary>
        bool canHaveRPCValue;
        /// <summary>
        /// Czy wiersz moze miec szczegolowe dane 
        /// </summary>
        bool canHaveDetails;
        /// <summary>
        /// Nazwa wiersza
        /// </summary>
        string name;
        /// <summary>
        /// Opis wiersza
        /// </summary>
        string description;
        /// <summary>
        /// Poziom w hierarchii danych
        /// </summary>
        int level;
        /// <summary>
        /// Typ wiersza
        /// </summary>
        RowType rowType;
        /// <summary>
        /// Wiersz-rodzic
        /// </summary>
        IInformacjaDodatkowaRow parentRow;

        #endregion

        #region Constructors

        /// <summary>
        /// Konstruktor inicujacy obiekt wiersza pozycji informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Pozycja informacji dodatkowej obejmujaca id oraz kwoty (RB i RP)</param>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Konstruktor inicujacy obiekt wiersza pozycji informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Pozycja informacji dodatkowej obejmujaca id oraz kwoty (RB i RP)</param>
        /// <param name="name">Nazwa wiersza</param>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
            : this(data, name, null)
        { }

        /// <summary>
        /// Wiersze bedace "dziecmi" obecnego wiersza
        /// </summary>
        List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Konstruktor inicujacy obiekt wiersza pozycji informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Pozycja informacji dodatkowej obejmujaca id oraz kwoty (RB i RP)</param>
        /// <param name="name">Nazwa wiersza</param>
        /// <param name="description">Opis wiersza</param>
        public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, 
                                                string description)
        {
            // data must be non-null, because the initialization steps below read data.Kwota
            // directly.
            this.data = data;
            this.Name = name;
            this.Description = description;

            // This row is the one kind in this group that allows details, so CanHaveDetails is
            // true; all five optional amounts are editable as well.
            this.SetRowType(RowType.Main);

            // Uszczegolowienia
            this.SetCanHaveDetails(true);
            // RB/B
            this.SetCanHaveRBBValue(true);
            // RB/C 
            this.SetCanHaveRBCValue(true);
            // RP/A 
            this.SetCanHaveRPAValue(true);
            // RP/B 
            this.SetCanHaveRPBValue(true);
            // RP/C 
            this.SetCanHaveRPCValue(true);


            // Inicjalizacje danych
            if(data.Kwota == null)
            {
                // Missing containers are created outermost first. Kwota must exist before its RB
                // and RP can be checked, so reordering these checks would throw on a record with
                // no Kwota.
                data.Kwota = new TKwotaOkresInformacjiDodatkowej();
            }
            if (data.Kwota.RB == null)
            {
                data.Kwota.RB = new TKwotaInformacjiDodatkowej();
            }
            if (data.Kwota.RP == null)
            {
                data.Kwota.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        #endregion

        #region RB
        /// <summary>
        /// RB/A
        /// </summary>
        public decimal KwotaRBA
        {
            // RB/A is a plain decimal with no Specified flag, so it always reports a value.
            get { return this.data.Kwota.RB.KwotaA; }
            set { this.data.Kwota.RB.KwotaA = value; }
        }

        /// <summary>
        /// RB/B
        /// </summary>
        public decimal? KwotaRBB
        {
            // The getter reports null whenever KwotaBSpecified is false, whatever KwotaB currently
            // holds.
            get { return this.data.Kwota.RB.KwotaBSpecified ? (decimal?)this.data.Kwota.RB.KwotaB : null; }
            set
            {
                // Clearing only lowers the flag and leaves the old KwotaB in place. For example,
                // setting 5 and then null makes the getter return null while KwotaB still holds 5.
                if (value.HasValue == false)
                {
                    this.data.Kwota.RB.KwotaBSpecified = false;
                }
                else
                {
                    // Both the flag and the value must be set for the getter to return the number.
                    this.data.Kwota.RB.KwotaBSpecified = true;
                    this.data.Kwota.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// RB/C
        /// </summary>
        public decimal? KwotaRBC
        {
            get { return this.data.Kwota.RB.KwotaCSpecified ? (decimal?)this.data.Kwota.RB.KwotaC : null; }
            set
            {
                // Same pattern as RB/B: null lowers KwotaCSpecified only and keeps the stored
                // KwotaC.
                if (value.HasValue == false)
                {
                    this.data.Kwota.RB.KwotaCSpecified = false;
                }
                else
                {
                    this.data.Kwota.RB.KwotaCSpecified = true;
                    this.data.Kwota.RB.KwotaC = value.Value;
                }
            }
        }

        #endregion

        #region RP
        /// <summary>
        /// RP/A
        /// </summary>
        public decimal? KwotaRPA
        {
            // RP/A has no Specified flag, so this getter never returns null even though the
            // property type is nullable.
            get { return this.data.Kwota.RP.KwotaA; }
            set
            {
                // Null is stored as 0, so it does not survive a round trip: setting null and then
                // reading gives 0.
                if (value.HasValue == false)
                {
                    this.data.Kwota.RP.KwotaA = 0;
                }
                else
                {
                    this.data.Kwota.RP.KwotaA = value.Value;
                }
            }
        }

        /// <summary>
        /// RP/B
        /// </summary>
        public decimal? KwotaRPB
        {
            // Reads null whenever KwotaBSpecified is false.
            get { return this.data.Kwota.RP.KwotaBSpecified ? (decimal?)this.data.Kwota.RP.KwotaB : null; }
            set
            {
                if (value.HasValue == false)
                {
                    this.data.Kwota.RP.KwotaBSpecified = false;
                }
                else
                {
                    this.data.Kwota.RP.KwotaBSpecified = true;
                    this.data.Kwota.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// RP/C
        /// </summary>
        public decimal? KwotaRPC
        {
            get { return this.data.Kwota.RP.KwotaCSpecified ? (decimal?)this.data.Kwota.RP.KwotaC : null; }
            set
            {
                // Same flag-only clearing as the other optional amounts; KwotaC is left untouched
                // on null.
                if (value.HasValue == false)
                {
                    this.data.Kwota.RP.KwotaCSpecified = false;
                }
                else
                {
                    this.data.Kwota.RP.KwotaCSpecified = true;
                    this.data.Kwota.RP.KwotaC = value.Value;
                }
            }
        }
        #endregion

        #region IInformacjaDodatkowaRow Properties

        /// <summary>
        /// These flags are fixed once in the constructor through the private setters, so callers
        /// can read them but not change them.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return this.canHaveRBBValue; }
        }
        private void SetCanHaveRBBValue(bool b)
        {
            this.canHaveRBBValue = b;
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return this.canHaveRBCValue; }
        }
        private void SetCanHaveRBCValue(bool b)
        {
            this.canHaveRBCValue = b;
        }

        public bool KwotaRPACanHaveValue
        {
            get { return this.canHaveRPAValue; }
        }
        private void SetCanHaveRPAValue(bool b)
        {
            this.canHaveRPAValue = b;
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return this.canHaveRPBValue; }
        }
        private void SetCanHaveRPBValue(bool b)
        {
            this.canHaveRPBValue = b;
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return this.canHaveRPCValue; }
        }
        private void SetCanHaveRPCValue(bool b)
        {
            this.canHaveRPCValue = b;
        }

        /// <summary>
        /// True for this row type, which is what lets callers offer AddDetailsUser and
        /// AddDetailsOther here.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return this.canHaveDetails; }
        }
        private void SetCanHaveDetails(bool b)
        {
            this.canHaveDetails = b;
        }

        #endregion

        #region IInformacjaDodatkowaRow Members

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// This row carries no legal-basis fields: each of these getters returns null and each
        /// setter discards the assigned value.
        /// </summary>
        public string PodstawaPrawna
        {
            get { return null; }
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
        /// Level is set by whoever builds the tree; child rows created below take this value plus
        /// one.
        /// </summary>
        public int Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        public RowType RowType
        {
            get { return this.rowType; }
        }
        private void SetRowType(RowType rowType)
        {
            this.rowType = rowType;
        }
        
        #endregion

        #region IInformacjaDodatkowaRow Members


        /// <summary>
        /// The list instance itself is returned, so changes made through it alter this row's
        /// children without touching the data record.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return this.childRows; }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get { return this.parentRow; }
            set { this.parentRow = value; }
        }

        /// <summary>
        /// Exposes the wrapped record. RemoveDetails uses a child's DataSource to find which array
        /// entry to drop.
        /// </summary>
        public object DataSource
        {
            get { return data; }
        }

        /// <summary>
        /// Starts a blank user entry with an empty Kwoty container; the typed overload fills in the
        /// nested parts.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
            detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return this.AddDetailsUser(detailsData);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // An argument that is not a TPozycjaUzytkownikaInformacjiDodatkowej reaches the typed
            // overload as null.
            return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow detailsRow = null;

            // Each missing nested container is filled in dependency order, so the new row's
            // accessors can dereference RB.Kwota, RB.PodstawaPrawna and RP.
            if(detailsData.Kwoty == null)
            {
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }
            if(detailsData.Kwoty.RB == null)
            {
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }
            if(detailsData.Kwoty.RB.Kwota == null)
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

            // A position name is generated only when none was supplied, built from this row's
            // name: a parent named "X" gives "X/@Podstawa_Prawna".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string newDetailsName = this.Name + "/@Podstawa_Prawna";
                detailsData.NazwaPozycji = newDetailsName;
            }

            detailsRow = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            // The child sits one level deeper, so a parent at level 1 yields a child at level 2.
            // The row's Name is set to the parent-derived name even when the data kept its own
            // NazwaPozycji.
            detailsRow.Level = this.Level + 1;
            detailsRow.Name = this.Name + "/@Podstawa_Prawna";
            // The child is linked both ways: it is added to this row's list and then pointed back
            // at this row as its parent.
            this.childRows.Add(detailsRow);
            // Ustawienia rodzica
            detailsRow.ParentRow = this;


            // Zmiany w danych dla InformacjaDodatkowa
            var tab = this.data.PozycjaUzytkownika;
            // isThere ends true when the entry is not yet in the array. Appending therefore
            // happens only for new entries, and re-adding an existing record does not duplicate
            // it.
            bool isThere = true;
            if (tab != null && tab.Contains(detailsData))
            {
                isThere = false;
            }

            if (isThere == true)
            {
                // The array grows by one. A null array becomes length 1, and a length-2 array
                // becomes length 3 with the new entry at index 2.
                int len = tab != null ? (tab.Length + 1) : 1;

                Array.Resize<TPozycjaUzytkownikaInformacjiDodatkowej>(ref tab, len);
                tab[tab.Length - 1] = detailsData;
                // Array.Resize creates a new array, so it must be written back to the record for
                // the addition to be visible there.
                this.data.PozycjaUzytkownika = tab;
            }

            return detailsRow;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            // Only RB is created here; the typed overload adds RP.
            TKwotaOkresInformacjiDodatkowej detailsData = new TKwotaOkresInformacjiDodatkowej();
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            return this.AddDetailsOther(detailsData);
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return this.AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow detailsRow = null;

            if (detailsData.RB == null)
            {
                detailsData.RB = new TKwotaInformacjiDodatkowej();
            }
            if (detailsData.RP == null)
            {
                detailsData.RP = new TKwotaInformacjiDodatkowej();
            }

            // Pozostale is replaced rather than appended to, so the record holds one other-data
            // object at a time, the most recently added.
            detailsRow = new InformacjaDodatkowaPozostalaRow(detailsData);
            detailsRow.Level = this.Level + 1;
            detailsRow.Name = this.Name + "/@Pozostale";
            // Description is fixed text, while Name follows the parent, for example
            // "X/@Pozostale".
            detailsRow.Description = "Pozostałe";
            this.childRows.Add(detailsRow);
            // Ustawienia rodzica
            detailsRow.ParentRow = this;


            // Zmiany w danych dla InformacjaDodatkowa
            this.data.Pozostale = detailsData;

            return detailsRow;
        }

        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // Zmiany w polach klasy
            wierszUszczegolowienia.ParentRow = null;
            // The child is unlinked first; the record is then updated according to the child's row
            // type.
            this.childRows.Remove(wierszUszczegolowienia);

            // Zmiany w danych dla InformacjaDodatkowa 
            if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
            {
                var tab = this.data.PozycjaUzytkownika;
                // Builds a new array without the removed row's data. When the last entry is
                // removed, ToArray yields an empty array rather than null.
                tab = tab.Where(x => x != (wierszUszczegolowienia.DataSource as TPozycjaUzytkownikaInformacjiDodatkowej)).ToArray();
                this.data.PozycjaUzytkownika = tab;
            }
            else
            {
                // Any child type other than DetailsPodstawaPrawna is treated as the other-data
                // row, so its data is removed by clearing Pozostale.
                this.data.Pozostale = null;
            }
        }

        #endregion
    }
}
