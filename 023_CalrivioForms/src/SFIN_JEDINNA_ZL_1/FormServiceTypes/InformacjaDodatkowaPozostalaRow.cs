using System.Collections.Generic;
using Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Klasa dla obslugi dynamicznego drzewa "Informacji dodatkowej" - wiersz dla danych pozostalych (nie bedacych pozycja informacji dodatkowej)
    /// </summary>
    public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
    {
        #region Properties

        /// <summary>
        /// Obiekt przechowujacy dane dla wiersza pozostalych danych informacji dodatkowej 
        /// </summary>
        TKwotaOkresInformacjiDodatkowej data;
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
        /// Konstruktor inicujacy obiekt wiersza pozostalych danych informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Kwoty dodatkowe RB i RP</param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data)
            : this(data, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Konstruktor inicujacy obiekt wiersza pozostalych danych informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Kwoty dodatkowe RB i RP</param>
        /// <param name="name">Nazwa wiersza</param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name)
            : this(data, name, null)
        { }

        /// <summary>
        /// Wiersze bedace "dziecmi" obecnego wiersza
        /// </summary>
        List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Konstruktor inicujacy obiekt wiersza pozostalych danych informacji dodatkowej dla jedostki
        /// </summary>
        /// <param name="data">Kwoty dodatkowe RB i RP</param>
        /// <param name="name">Nazwa wiersza</param>
        /// <param name="description">Opis wiersza</param>
        public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, 
                                                string description)
        {
            this.data = data;
            this.Name = name;
            this.Description = description;

            // This row is always of type Details. The setter is private, so the type stays fixed
            // for the row's lifetime.
            this.SetRowType(RowType.Details);
         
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
            if (data.RB == null)
            {
                // The constructor fills in missing RB and RP so the accessors need no null checks.
                // It changes the passed object itself, and a null data argument throws here.
                data.RB = new TKwotaInformacjiDodatkowej();
            }
            if (data.RP == null)
            {
                data.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        #endregion

        #region RB
        /// <summary>
        /// RB/A
        /// </summary>
        public decimal KwotaRBA
        {
            // RB/A is not nullable, so this column always holds a value, 0 by default.
            get { return this.data.RB.KwotaA; }
            set { this.data.RB.KwotaA = value; }
        }

        /// <summary>
        /// RB/B
        /// </summary>
        public decimal? KwotaRBB
        {
            // The getter returns null whenever KwotaBSpecified is false, whatever KwotaB still
            // holds. The Specified flag also tells XmlSerializer whether to write the element.
            get { return this.data.RB.KwotaBSpecified ? (decimal?)this.data.RB.KwotaB : null; }
            set
            {
                if (value.HasValue == false)
                {
                    // Clearing resets only the flag. The old KwotaB stays in the data object but
                    // is hidden from the getter and from serialization.
                    this.data.RB.KwotaBSpecified = false;
                }
                else
                {
                    // Both the flag and the value must be set, or the amount is neither read back
                    // nor written out.
                    this.data.RB.KwotaBSpecified = true;
                    this.data.RB.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// RB/C
        /// </summary>
        public decimal? KwotaRBC
        {
            // Same rule as RB/B: a null result means KwotaCSpecified is false.
            get { return this.data.RB.KwotaCSpecified ? (decimal?)this.data.RB.KwotaC : null; }
            set
            {
                if (value.HasValue == false)
                {
                    this.data.RB.KwotaCSpecified = false;
                }
                else
                {
                    this.data.RB.KwotaCSpecified = true;
                    this.data.RB.KwotaC = value.Value;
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
            // RP/A has no Specified flag, so this getter never returns null, even though the
            // property type is nullable.
            get { return this.data.RP.KwotaA; }
            set
            {
                if (value.HasValue == false)
                {
                    // Null is stored as 0. Reading back after setting null therefore gives 0, not
                    // null.
                    this.data.RP.KwotaA = 0;
                }
                else
                {
                    this.data.RP.KwotaA = value.Value;
                }
            }
        }

        /// <summary>
        /// RP/B
        /// </summary>
        public decimal? KwotaRPB
        {
            get { return this.data.RP.KwotaBSpecified ? (decimal?)this.data.RP.KwotaB : null; }
            set
            {
                if (value.HasValue == false)
                {
                    this.data.RP.KwotaBSpecified = false;
                }
                else
                {
                    this.data.RP.KwotaBSpecified = true;
                    this.data.RP.KwotaB = value.Value;
                }
            }
        }

        /// <summary>
        /// RP/C
        /// </summary>
        public decimal? KwotaRPC
        {
            get { return this.data.RP.KwotaCSpecified ? (decimal?)this.data.RP.KwotaC : null; }
            set
            {
                if (value.HasValue == false)
                {
                    this.data.RP.KwotaCSpecified = false;
                }
                else
                {
                    this.data.RP.KwotaCSpecified = true;
                    this.data.RP.KwotaC = value.Value;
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
            // This row type has no legal basis. Legal-basis fields always read null, and anything
            // written to them is discarded.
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
        /// The live list is returned. Adding to it directly bypasses ParentRow and leaves the
        /// underlying data unchanged.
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
        /// Returns the same object given to the constructor, so edits made through the row appear
        /// in it.
        /// </summary>
        public object DataSource
        {
            get { return data; }
        }

        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            // This row never takes detail rows. All Add methods return null, so callers must check
            // for null or check CanHaveDetails first.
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

        /// <summary>
        /// Nothing happens here, because this row never holds detail rows.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // DoNothing - brak uszczegolowien
        }
        #endregion
    }
}
