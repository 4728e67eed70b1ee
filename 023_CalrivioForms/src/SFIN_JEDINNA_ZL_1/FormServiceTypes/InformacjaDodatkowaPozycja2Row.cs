using System.Collections.Generic;
using Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Klasa dla obslugi dynamicznego drzewa "Informacji dodatkowej" - wiersz "pozycji" informacji dodatkowej (zagregowane kwoty ze wszystkich szczegolowien oraz pozostalej pozycji)
    /// </summary>
    public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
    {
        #region Properties

        /// <summary>
        /// Obiekt przechowujacy dane dla wiersza pozycji informacji dodatkowej 
        /// </summary>
        TPozycjaInformacjiDodatkowej2 data;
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
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
            : this(data, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Konstruktor inicujacy obiekt wiersza pozycji informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Pozycja informacji dodatkowej obejmujaca id oraz kwoty (RB i RP)</param>
        /// <param name="name">Nazwa wiersza</param>
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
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
        public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, 
                                                string description)
        {
            this.data = data;
            this.Name = name;
            this.Description = description;

            // This is a Main row, yet it has details turned off. All the Add methods below return
            // null.
            this.SetRowType(RowType.Main);

            // Uszczegolowienia
            this.SetCanHaveDetails(false);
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
                // Kwota must be created before RB and RP are checked, or the next two checks would
                // throw on a null Kwota.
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
            // RB/A is a plain decimal and always carries a value.
            get { return this.data.Kwota.RB.KwotaA; }
            set { this.data.Kwota.RB.KwotaA = value; }
        }

        /// <summary>
        /// RB/B
        /// </summary>
        public decimal? KwotaRBB
        {
            // A null result means KwotaBSpecified is false. The flag also controls whether
            // XmlSerializer writes the element.
            get { return this.data.Kwota.RB.KwotaBSpecified ? (decimal?)this.data.Kwota.RB.KwotaB : null; }
            set
            {
                if (value.HasValue == false)
                {
                    // Only the flag is cleared. The previous KwotaB value stays in the data
                    // object, hidden from the getter.
                    this.data.Kwota.RB.KwotaBSpecified = false;
                }
                else
                {
                    // The flag and the value are set together, so the amount is both read back and
                    // serialized.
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
            // RP/A has no Specified flag, so this getter never returns null.
            get { return this.data.Kwota.RP.KwotaA; }
            set
            {
                if (value.HasValue == false)
                {
                    // Null is stored as 0, so a cleared RP/A reads back as 0.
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

        public string PodstawaPrawna
        {
            // This row type has no legal basis. The legal-basis fields read null and ignore
            // writes.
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
        /// The live child list is returned. Changes made to it directly are not reflected in data.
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

        public object DataSource
        {
            // Returns the TPozycjaInformacjiDodatkowej2 passed in, not a copy of it.
            get { return data; }
        }

        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            // Details are not supported here, so callers get null.
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            // DoNothing - brak uszczegolowien
            return null;
        }

        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // DoNothing - brak uszczegolowien
        }
        #endregion
    }
}
