using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Row wrapper over a TPozycjaUzytkownikaInformacjiDodatkowej; every amount and legal-basis
    /// property reads and writes straight through to the wrapped data object, so edits here change
    /// what gets serialized.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Wskaźnik na obiekt przechowujący dane
        /// </summary>
        private TPozycjaUzytkownikaInformacjiDodatkowej _data;

        /// <summary>
        /// Czy pole KwotaRBB może mieć wartość przypisaną
        /// </summary>
        private bool _kwotaRBBCanHaveValue;

        /// <summary>
        /// Czy pole KwotaRBC może mieć wartość przypisaną
        /// </summary>
        private bool _kwotaRBCCanHaveValue;

        /// <summary>
        /// Czy pole KwotaRPA może mieć wartość przypisaną
        /// </summary>
        private bool _kwotaRPACanHaveValue;

        /// <summary>
        /// Czy pole KwotaRPB może mieć wartość przypisaną
        /// </summary>
        private bool _kwotaRPBCanHaveValue;

        /// <summary>
        /// Czy pole KwotaRPC może mieć wartość przypisaną
        /// </summary>
        private bool _kwotaRPCCanHaveValue;

        /// <summary>
        /// Czy wiersz może posiadać uszczegółowienia
        /// </summary>
        private bool _canHaveDetails;

        /// <summary>
        /// Nazwa wiersza
        /// </summary>
        private string _name;

        /// <summary>
        /// Określa poziom danego wiersza
        /// </summary>
        private int _level;

        /// <summary>
        /// Rodzaj wiersza
        /// </summary>
        private RowType _rowType;

        private IInformacjaDodatkowaRow _parentRow;

        /// <summary>
        /// Podrzędne wiersze
        /// </summary>
        private System.Collections.Generic.List<IInformacjaDodatkowaRow> _childRows = new System.Collections.Generic.List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Passes the data's own NazwaPozycji as description, and the Description setter writes it
        /// back into NazwaPozycji, so construction leaves the item name unchanged.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        {

        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {

        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            // wskazanie na obiekt danych
            _data = data;
            // informacja o rodzaju wiersza
            this.Name = name;
            // Description's setter overwrites NazwaPozycji, so the description argument replaces
            // the item name stored in the data.
            this.Description = description;
            SetRowType(RowType.DetailsPodstawaPrawna);

            // określenie czy może mieć szczegółowienie
            SetCanHaveDetails(true);

            // określenie, które pola mogą mieć wartość przypisaną
            SetKwotaRBBCanHaveValue(true);
            SetKwotaRBCCanHaveValue(true);
            SetKwotaRPACanHaveValue(true);
            SetKwotaRPBCanHaveValue(true);
            SetKwotaRPCCanHaveValue(true);

            // The property getters dereference Kwoty.RB.Kwota and Kwoty.RP without null checks, so
            // these fills must run before any getter is used.
            if (data.Kwoty == null)
            {
                // jeżeli nie będzie ustawione w programie, musi pozostać tylko podstawa prawna z generowania szablonu, w tym przypadku bez wartości
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }

            // As in AddDetailsUser, RB.PodstawaPrawna is created here, so Description and
            // Art/Ust/Pkt/Lit find it even if the incoming data lacks it.
            if (data.Kwoty.RB == null)
            {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }

            if (data.Kwoty.RB.PodstawaPrawna == null)
            {
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }

            if (data.Kwoty.RB.Kwota == null)
            {
                // jeżeli nie będzie ustawione w programie, musi pozostać tylko podstawa prawna z generowania szablonu, w tym przypadku bez wartości
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }

            if (data.Kwoty.RP == null)
            {
                // jeżeli nie będzie ustawione w programie, musi pozostać tylko podstawa prawna z generowania szablonu, w tym przypadku bez wartości
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        #region Pola **********************************************************************************************************
        /// <summary>
        /// Current-year amount A is a plain decimal with no Specified flag, so it is always present
        /// and cannot be cleared.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return _data.Kwoty.RB.Kwota.KwotaA;

            }

            set
            {
                _data.Kwoty.RB.Kwota.KwotaA = value;
            }
        }

        /// <summary>
        /// Null maps to KwotaBSpecified = false; the stored KwotaB is left as it was but is ignored
        /// by the getter.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                return _data.Kwoty.RB.Kwota.KwotaBSpecified ? (decimal?)_data.Kwoty.RB.Kwota.KwotaB : null;
            }

            set
            {
                if (value != null)
                {
                    _data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    _data.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
                else
                {
                    _data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                return _data.Kwoty.RB.Kwota.KwotaCSpecified ? (decimal?)_data.Kwoty.RB.Kwota.KwotaC : null;
            }

            set
            {
                if (value != null)
                {
                    _data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    _data.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
                else
                {
                    _data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                }
            }
        }

        public decimal? KwotaRPA
        {
            get
            {
                // Prior-year amount A has no Specified flag; a stored zero and a cleared value
                // both read back as 0, never null.
                return _data.Kwoty.RP.KwotaA;
            }

            set
            {
                // Null is stored as 0 because RP.KwotaA cannot express absence.
                if (value != null)
                    _data.Kwoty.RP.KwotaA = value.Value;
                else
                    _data.Kwoty.RP.KwotaA = 0;
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                return _data.Kwoty.RP.KwotaBSpecified ? (decimal?)_data.Kwoty.RP.KwotaB : null;
            }

            set
            {
                if (value != null)
                {
                    _data.Kwoty.RP.KwotaBSpecified = true;
                    _data.Kwoty.RP.KwotaB = value.Value;
                }
                else
                {
                    _data.Kwoty.RP.KwotaBSpecified = false;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                return _data.Kwoty.RP.KwotaCSpecified ? (decimal?)_data.Kwoty.RP.KwotaC : null;
            }

            set
            {
                if (value != null)
                {
                    _data.Kwoty.RP.KwotaCSpecified = true;
                    _data.Kwoty.RP.KwotaC = value.Value;
                }
                else
                {
                    _data.Kwoty.RP.KwotaCSpecified = false;
                }
            }
        }

        public bool KwotaRBBCanHaveValue { get { return _kwotaRBBCanHaveValue; } }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            _kwotaRBBCanHaveValue = value;
        }

        public bool KwotaRBCCanHaveValue { get { return _kwotaRBCCanHaveValue; } }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            _kwotaRBCCanHaveValue = value;
        }

        public bool KwotaRPACanHaveValue { get { return _kwotaRPACanHaveValue; } }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            _kwotaRPACanHaveValue = value;
        }

        public bool KwotaRPBCanHaveValue { get { return _kwotaRPBCanHaveValue; } }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            _kwotaRPBCanHaveValue = value;
        }

        public bool KwotaRPCCanHaveValue { get { return _kwotaRPCCanHaveValue; } }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            _kwotaRPCCanHaveValue = value;
        }

        public bool CanHaveDetails { get { return _canHaveDetails; } }
        private void SetCanHaveDetails(bool value)
        {
            _canHaveDetails = value;
        }

        /// <summary>
        /// Nazwa wiersza
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Getter composes the item name with the legal basis, skipping null or empty parts, e.g.
        /// name "X", Art "5", Pkt "2" gives "X Art. 5 pkt 2"; the setter writes only the name, so
        /// the value read back differs from what was set.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(_data.NazwaPozycji);

                var podstawaPrawna = _data.Kwoty.RB.PodstawaPrawna;

                if (!System.String.IsNullOrEmpty(podstawaPrawna.Art))
                {
                    sb.Append(" Art. ").Append(podstawaPrawna.Art);
                }

                if (!System.String.IsNullOrEmpty(podstawaPrawna.Ust))
                {
                    sb.Append(" ust. ").Append(podstawaPrawna.Ust);
                }

                if (!System.String.IsNullOrEmpty(podstawaPrawna.Pkt))
                {
                    sb.Append(" pkt ").Append(podstawaPrawna.Pkt);
                }

                if (!System.String.IsNullOrEmpty(podstawaPrawna.Lit))
                {
                    // This separator contains a tab character after "lit.", not a space like the
                    // others.
                    sb.Append(" lit.	").Append(podstawaPrawna.Lit);
                }

                return sb.ToString();
            }

            set
            {
                _data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Despite its name this property reads and writes NazwaPozycji, the same field as
        /// Description's setter, not the legal basis parts.
        /// </summary>
        public string PodstawaPrawna
        {
            get { return _data.NazwaPozycji; }
            set { _data.NazwaPozycji = value; }
        }

        public string Art
        {
            get { return _data.Kwoty.RB.PodstawaPrawna.Art; }
            set { _data.Kwoty.RB.PodstawaPrawna.Art = value; }
        }

        public string Ust
        {
            get { return _data.Kwoty.RB.PodstawaPrawna.Ust; }
            set { _data.Kwoty.RB.PodstawaPrawna.Ust = value; }
        }

        public string Pkt
        {
            get { return _data.Kwoty.RB.PodstawaPrawna.Pkt; }
            set { _data.Kwoty.RB.PodstawaPrawna.Pkt = value; }
        }

        public string Lit
        {
            get { return _data.Kwoty.RB.PodstawaPrawna.Lit; }
            set { _data.Kwoty.RB.PodstawaPrawna.Lit = value; }
        }

        /// <summary>
        /// Określa poziom danego wiersza
        /// </summary>
        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Rodzaj wiersza
        /// </summary>
        public RowType RowType
        {
            get { return _rowType; }
        }

        private void SetRowType(RowType rowType)
        {
            _rowType = rowType;
        }
        #endregion
        #region Metody i właściwości z interfejsu ITableRow ********************************************************************
        /// <summary>
        /// Właściwość zwraca wszystkie wiersze podrzędne danego wiersza
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _childRows; }
        }

        /// <summary>
        /// Referencja do wiersza nadrzędnego danego wiersza
        /// </summary>
        public IInformacjaDodatkowaRow ParentRow
        {
            get { return _parentRow; }
            set { _parentRow = value; }
        }


        /// <summary>
        /// Właściwość zwraca referencje do obiektu źródła danych danego wiersza
        /// </summary>
        public object DataSource
        {
            get { return _data; }
        }
        #endregion
        #region Metody dodające wiersze szczegółowień ********************************************************************
        /// <summary>
        /// Metoda tworząca dane dla nowego wiersza szczegółowienia i tworząca wiersz. Domyślnie nawet przy braku wartości zostaną wypełnione dane podstawy prawnej i okresu
        /// </summary>
        /// <returns>Zwraca referencje do nowego wiersza informacji dodatkowych</returns>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            // Kwoty is created here, but the remaining sub-objects are filled by the overload
            // below.
            TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
            detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return AddDetailsUser(detailsData);
        }

        /// <summary>
        /// Metoda dodająca nowy wiersz do wiersza informacji dodatkowych na podstawie podanych danych. Domyślnie nawet przy braku wartości zostaną wypełnione dane podstawy prawnej i okresu
        /// </summary>
        /// <param name="data">Referencja na dane szczegółowienia</param>
        /// <returns>Zwraca referencje do nowego wiersza informacji dodatkowych</returns>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Metoda dodająca nowy wiersz do wiersza informacji dodatkowych na podstawie podanych danych. Domyślnie nawet przy braku wartości zostaną wypełnione dane podstawy prawnej i okresu
        /// </summary>
        /// <param name="detailsData">Referencja na dane szczegółowienia</param>
        /// <returns>Zwraca referencje do nowego wiersza informacji dodatkowych</returns>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow newRow = null;

            // Fill every nested object, including PodstawaPrawna, so the child's constructor and
            // getters find no null, and even an empty detail row carries a legal basis and period.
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

            // An unnamed detail gets the parent's name with ".p" appended, e.g. parent "A" gives
            // "A.p"; a nested child of that gives "A.p.p".
            if (System.String.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                var itemName = Name + ".p";
                detailsData.NazwaPozycji = itemName;
            }

            // The child constructor gets only the data, so Name starts empty and is set just
            // below; Level is one deeper than this row.
            newRow = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            newRow.Level = this.Level + 1;
            newRow.Name = this.Name + ".p";
            _childRows.Add(newRow);

            // The parent link is set after the child is added to _childRows; RemoveDetails undoes
            // both.
            newRow.ParentRow = this;

            var dataParent = _data.Podpozycja;
            bool addElement = true;
            // Contains compares references, so data already present in Podpozycja (e.g. when rows
            // are rebuilt from loaded data) is not appended a second time.
            if (dataParent != null && dataParent.Contains(detailsData))
                addElement = false;
            if (addElement)
            {
                // Array.Resize on a null array creates one of the given size, so the first detail
                // yields a one-element array.
                int count = dataParent != null ? dataParent.Length + 1 : 1;
                Array.Resize(ref dataParent, count);
                dataParent[dataParent.Length - 1] = detailsData;
                // Resize swaps in a new array, so the result must be written back to the data
                // object.
                _data.Podpozycja = dataParent;
            }
            return newRow;
        }

        /// <summary>
        /// This row type only supports user details; both overloads return null and add nothing.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Metoda usuwa referencje do szczegółowienia
        /// </summary>
        /// <param name="wierszUszczegolowienia"></param>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // The row is detached and dropped from ChildRows before its data is filtered out of
            // Podpozycja by reference.
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);

            var dataParent = _data.Podpozycja;
            // Throws if Podpozycja is null; the filtered result replaces the array even when
            // nothing was removed.
            dataParent = dataParent.Where(d => d != wierszUszczegolowienia.DataSource).ToArray();
            _data.Podpozycja = dataParent;
        }
    }
}
