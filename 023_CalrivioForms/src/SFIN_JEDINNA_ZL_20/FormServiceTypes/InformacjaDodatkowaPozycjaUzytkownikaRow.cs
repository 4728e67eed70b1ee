/*
 * Wraps one user-defined additional-information item as a leaf row of a view tree, and exposes its
 * amounts and legal-basis parts as flat properties that read and write the wrapped object
 * directly. Every accessor relies on the constructor having filled the nested Kwoty objects first.
 * Optional amounts map C# nullable decimals onto a value plus a Specified flag, while KwotaRPA
 * turns null into zero. Description is built from the item name and the legal-basis parts. Tree
 * links and Name are held only in this row, not in the wrapped data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Klasa opisuje model danych, wyświetlany w widoku dla pozycji 
    /// użytkowników w ramach dodatkowej informacji.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// Obiekt reprezentujący dane wiersza
        /// </summary>
        TPozycjaUzytkownikaInformacjiDodatkowej _data;

        /// <summary>
        /// Przechowuje informację czy pole "KwotaRBB" może mieć wartość.
        /// </summary>
        private bool _isKwotaRBAenabled;

        /// <summary>
        /// Przechowuje informację czy pole "KwotaRBC" może mieć wartość.
        /// </summary>
        private bool _isKwotaRBBintEnabled;

        /// <summary>
        /// Przechowuje informację czy pole "KwotaRPA" może mieć wartość.
        /// </summary>
        private bool _isKwotaRBCintEnabled;  
            
        /// <summary>
        /// Przechowuje informację czy pole "KwotaRPB" może mieć wartość.
        /// </summary>
        private bool _isKwotaRPAintEnabled;

        /// <summary>
        /// Przechowuje informację czy pole "KwotaRPC" może mieć wartość.
        /// </summary>
        private bool _isKwotaRPBintEnabled;

        /// <summary>
        /// Przechowuje informację czy mogą zaistnieć wiersze podrzędne.
        /// </summary>
        private bool _canHaveDetails;
        /// <summary>
        /// Held only in the row and never copied into the wrapped data; the first constructor
        /// leaves it as an empty string.
        /// </summary>
        private string _name;        

        /// <summary>
        /// Poziom zagłębienia
        /// </summary>
        private int _level = 0;
        private RowType _rowType;
        /// <summary>
        /// Set by the code that builds the tree and cleared by RemoveDetails; this class never sets
        /// it to a non-null value.
        /// </summary>
        private IInformacjaDodatkowaRow _parentRow = null;
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Reads data.NazwaPozycji before the body runs, so a null data argument throws at once.
        /// Passing that value back as the description writes the same name back unchanged.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {
        }

        /// <summary>
        /// Assigning Description only writes data.NazwaPozycji and does not touch Kwoty. That is
        /// why it can run before the missing amount objects are created below.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            _data = data;
            Name = name;
            Description = description;
            // Fixed for this row, together with CanHaveDetails being false: the row is a leaf that
            // never gets detail rows of its own.
            SetRowType(RowType.DetailsPodstawaPrawna);
            SetCanHaveDetails(false);

            // All five flags are set to true here, and their private setters have no other
            // callers, so every CanHaveValue property returns true.
            SetIsKwotaRBAenabled(true);
            SetIsKwotaRBBintEnabled(true);
            SetIsKwotaRBCintEnabled(true);

            SetIsKwotaRPAintEnabled(true);
            SetIsKwotaRPBintEnabled(true);

            // The amount objects are filled in one level at a time, and only where they are
            // missing, so amounts already loaded are kept. The Kwota* properties below dereference
            // this chain without null checks, so they depend on these steps. PodstawaPrawna is
            // created the same way.
            if (data.Kwoty == null)
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();

            if (data.Kwoty.RB == null)
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();

            if (data.Kwoty.RB.Kwota == null)
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();

            if (data.Kwoty.RB.PodstawaPrawna == null)
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();

            if (data.Kwoty.RP == null)
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
        }

        /// <summary>
        /// Not nullable, so the grid always gets a number; KwotaA has no Specified flag to clear.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return _data.Kwoty.RB.Kwota.KwotaA; }
            set { _data.Kwoty.RB.Kwota.KwotaA = value; }
        }

        /// <summary>
        /// The Specified flag, not the stored number, decides whether a value exists. For example,
        /// setting 12.5 sets the flag and stores 12.5; setting null afterwards clears only the
        /// flag, so the getter returns null while KwotaB still holds 12.5.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (_data.Kwoty.RB.Kwota.KwotaBSpecified == true)
                    return _data.Kwoty.RB.Kwota.KwotaB;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    _data.Kwoty.RB.Kwota.KwotaB = (decimal)value;
                }
                else
                {
                    _data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                }
            }
        }


        /// <summary>
        /// Works the same way as KwotaRBB, but on KwotaC and KwotaCSpecified of the same RB amount.
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (_data.Kwoty.RB.Kwota.KwotaCSpecified == true)
                    return _data.Kwoty.RB.Kwota.KwotaC;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    _data.Kwoty.RB.Kwota.KwotaC = (decimal)value;
                }
                else
                {
                    _data.Kwoty.RB.Kwota.KwotaCSpecified = false;                    
                }
            }
        }

        /// <summary>
        /// Zwraca albo ustawia RPA.
        /// </summary>
        /// <value>Pole nie zawiera wartości wymaganej (o czym informuje właściwość KwotaRPACanHaveValue),
        /// jednakże ze względu na wymóg podony właściwości, musi być zwrócona albo ustawiona.
        /// KwotaRPA jest zwracana domyślnie, a w set, jeżeli przekazana wartość ma wartość null,
        /// to jest interpretowana jako wartość domyślna dla właściwości KwotaRPA (0.00).</value>
        public decimal? KwotaRPA
        {
            // Never returns null, because the stored field is a plain decimal.
            get { return _data.Kwoty.RP.KwotaA; }
            set 
            {
                if (value != null)
                    _data.Kwoty.RP.KwotaA = (decimal)value;
                else
                {
                    // Null is stored as 0, so a null write reads back as 0.00.
                    _data.Kwoty.RP.KwotaA = default(decimal);
                }
            }
        }

        /// <summary>
        /// Works the same way as KwotaRBB, but on the RP amount object, which has no legal-basis
        /// part.
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (_data.Kwoty.RP.KwotaBSpecified == true)
                    return _data.Kwoty.RP.KwotaB;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _data.Kwoty.RP.KwotaBSpecified = true;
                    _data.Kwoty.RP.KwotaB = (decimal)value;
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
                if (_data.Kwoty.RP.KwotaCSpecified == true)
                    return _data.Kwoty.RP.KwotaC;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _data.Kwoty.RP.KwotaCSpecified = true;
                    _data.Kwoty.RP.KwotaC = (decimal)value;
                }
                else
                {
                    _data.Kwoty.RP.KwotaCSpecified = false;
                }
            }
        }

        /// <summary>
        /// Each CanHaveValue getter returns the flag that the constructor set through the setter
        /// just below it.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return _isKwotaRBAenabled; }
        }

        private void SetIsKwotaRBAenabled(bool value)
        {
            _isKwotaRBAenabled = value;
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return _isKwotaRBBintEnabled; }
        }

        private void SetIsKwotaRBBintEnabled(bool value)
        {
            _isKwotaRBBintEnabled = value;
        }

        public bool KwotaRPACanHaveValue
        {
            get { return _isKwotaRBCintEnabled; }
        }

        private void SetIsKwotaRBCintEnabled(bool value)
        {
            _isKwotaRBCintEnabled = value;
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return _isKwotaRPAintEnabled; }
        }


        private void SetIsKwotaRPAintEnabled(bool value)
        {
            _isKwotaRPAintEnabled = value;
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return _isKwotaRPBintEnabled; }
        }

        private void SetIsKwotaRPBintEnabled(bool value)
        {
            _isKwotaRPBintEnabled = value;
        }



        /// <summary>
        /// False for every instance, because only the constructor calls SetCanHaveDetails.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return _canHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            _canHaveDetails = value;
        }        

        /// <summary>
        /// Zwraca albo ustawia nazwę.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// Zwraca opis pozycji.
        /// </summary>
        public string Description
        {
            // Rebuilt on every read, using the RB legal basis the constructor guaranteed exists.
            // For example, name "X" with Art "5" and Lit "b" gives "X art. 5, lit. b".
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(_data.NazwaPozycji);
               
                TPodstawaPrawna podstawa = _data.Kwoty.RB.PodstawaPrawna;

                if (!String.IsNullOrEmpty(podstawa.Art))
                    sb.Append(" art. " + podstawa.Art);

                // The comma is added even when Art is empty: with only Ust "2", the result is "X,
                // ust. 2".
                if (!String.IsNullOrEmpty(podstawa.Ust))
                    sb.Append(", ust. " + podstawa.Ust);

                if (!String.IsNullOrEmpty(podstawa.Pkt))
                    sb.Append(", pkt. " + podstawa.Pkt);

                if (!String.IsNullOrEmpty(podstawa.Lit))
                    sb.Append(", lit. " + podstawa.Lit);

                return sb.ToString();
            }
            // Writes only the name, so reading the property back also returns any legal-basis
            // parts and may differ from the value just set.
            set
            {
                _data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Reads and writes NazwaPozycji, the same field as the Description setter, and not the RB
        /// PodstawaPrawna object.
        /// </summary>
        public string PodstawaPrawna
        {
            get { return _data.NazwaPozycji; }
            set { _data.NazwaPozycji = value; }
        }

        /// <summary>
        /// Art, Ust, Pkt and Lit write into RB.PodstawaPrawna, which the Description getter reads
        /// on its next call.
        /// </summary>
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


        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public RowType RowType
        {
            get { return _rowType; }
        }

        private void SetRowType(RowType value)
        {
            _rowType = value;
        }

        /// <summary>
        /// Returns the live list, not a copy. Adding to it directly does not set the child's
        /// ParentRow.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return _childRows; }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get { return _parentRow; }
            set { _parentRow = value; }
        }

        /// <summary>
        /// Returns the wrapped object itself, so every change made through this row's properties
        /// can be seen there at once.
        /// </summary>
        public object DataSource
        {
            get { return _data; }
        }

        


        /// <summary>
        /// All four AddDetails overloads return null and leave ChildRows unchanged, which matches
        /// CanHaveDetails being false.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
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
            return null;
        }

        /// <summary>
        /// A null argument throws before the list is touched. A row that is not in ChildRows still
        /// has its ParentRow cleared, and List.Remove then returns false and changes nothing.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            _childRows.Remove(wierszUszczegolowienia);
        }
    }
}
