/*
 * Wraps one user-defined additional-information item as a row in the additional-information tree,
 * reading and writing its amounts, name and legal-basis parts directly on the wrapped data object.
 * The constructor first creates any missing Kwoty, RB, RB.Kwota, RB.PodstawaPrawna and RP objects,
 * and every accessor relies on that to walk the chain without null checks. Optional amounts pair a
 * value with a Specified flag, while RB A and RP A are plain decimals. The row accepts no details:
 * CanHaveDetails is false and each AddDetails overload returns null, yet RemoveDetails still
 * detaches a given row from ChildRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Pozycja użytkownika
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        #region Zawartość
		
		/// <summary>
		/// The wrapped data object; every amount and text property below works on it in place, and
		/// DataSource hands out this same reference.
		/// </summary>
		private TPozycjaUzytkownikaInformacjiDodatkowej _dane;
        private bool _mozliwoscUstawieniaKwotyRBB;
        private bool _mozliwoscUstawieniaKwotyRBC;
        private bool _mozliwoscUstawieniaKwotyRPA;
        private bool _mozliwoscUstawieniaKwotyRPB;
        private bool _mozliwoscUstawieniaKwotyRPC;
        private bool _mozliwoscDodawaniaUszczegolowienia;

        private string _nazwa = null;
        private int _poziom = 0;
        private RowType _typ;


        private List<IInformacjaDodatkowaRow> _uszczegolowienia = new List<IInformacjaDodatkowaRow>();
        private IInformacjaDodatkowaRow _obiektNadrzedny = null;

        #endregion
        #region ctor

        /// <summary>
        /// data must not be null, because data.NazwaPozycji is read while choosing the chained
        /// constructor's arguments; Name becomes String.Empty.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, String.Empty, data.NazwaPozycji)
        {
        }
       
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {
         
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            _dane = data;
            _nazwa = name;
            // The Description setter writes _dane.NazwaPozycji, so a description passed here
            // replaces the item name on the data object; the shorter constructors pass
            // data.NazwaPozycji back, leaving it unchanged.
            this.Description = description;
            // The row type and the column flags have private setters and are set only here, so
            // every instance allows all five amounts and no details.
            this.RowType = RowType.DetailsPodstawaPrawna;
            this.CanHaveDetails = false;
            this.KwotaRBBCanHaveValue = true;
            this.KwotaRBCCanHaveValue = true;
            this.KwotaRPACanHaveValue = true;
            this.KwotaRPBCanHaveValue = true;
            this.KwotaRPCCanHaveValue = true;

            // Missing Kwoty, RB, RB.Kwota, RB.PodstawaPrawna and RP objects are created in the data
            // object itself, so the accessors can dereference them without null checks. Because the
            // passed object is modified, it will serialize with these elements present.
            if (data.Kwoty == null)
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            if(data.Kwoty.RB == null)
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            if (data.Kwoty.RB.Kwota == null)
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            if (data.Kwoty.RB.PodstawaPrawna == null)
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            if (data.Kwoty.RP == null)
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
        }
        #endregion

        #region Kwoty
        /// <summary>
        /// No Specified flag backs this amount, so it always has a value and nothing here can mark
        /// it as absent.
        /// </summary>
        public decimal KwotaRBA 
        { 
            get 
            {
                return _dane.Kwoty.RB.Kwota.KwotaA; 
            } 
            set 
            {
                _dane.Kwoty.RB.Kwota.KwotaA = value;
            } 
        }
        
        public decimal? KwotaRBB
        {
            get
            {
                if (_dane.Kwoty.RB.Kwota.KwotaBSpecified)
                    return _dane.Kwoty.RB.Kwota.KwotaB;
                return null;
            }
            set
            {
                // Setting null only clears KwotaBSpecified and leaves the old KwotaB in place:
                // after setting 5 and then null, the getter returns null while the field still
                // holds 5. KwotaRBC, KwotaRPB and KwotaRPC behave the same way.
                if (value != null)
                {
                    _dane.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    _dane.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
                else
                    _dane.Kwoty.RB.Kwota.KwotaBSpecified = false;
            }
        }

        public decimal? KwotaRBC 
        {
            get
            {
                if (_dane.Kwoty.RB.Kwota.KwotaCSpecified)
                    return _dane.Kwoty.RB.Kwota.KwotaC;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _dane.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    _dane.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
                else
                    _dane.Kwoty.RB.Kwota.KwotaCSpecified = false;
            }
        }

        /// <summary>
        /// Nullable only in its signature: the getter always returns RP.KwotaA, and setting null
        /// stores 0m, so reading it back gives 0 rather than null.
        /// </summary>
        public decimal? KwotaRPA 
        {
            get
            {
                return _dane.Kwoty.RP.KwotaA;
            }
            set
            {
                if (value != null)
                    _dane.Kwoty.RP.KwotaA = value.Value;
                else
                    _dane.Kwoty.RP.KwotaA = 0m;
            }
        }

        public decimal? KwotaRPB 
        {
            get
            {
                if (_dane.Kwoty.RP.KwotaBSpecified)
                    return _dane.Kwoty.RP.KwotaB;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _dane.Kwoty.RP.KwotaBSpecified = true;
                    _dane.Kwoty.RP.KwotaB = value.Value;
                }
                else
                    _dane.Kwoty.RP.KwotaBSpecified = false;
            }
        }

        public decimal? KwotaRPC 
        {
            get
            {
                if (_dane.Kwoty.RP.KwotaCSpecified)
                    return _dane.Kwoty.RP.KwotaC;
                return null;
            }
            set
            {
                if (value != null)
                {
                    _dane.Kwoty.RP.KwotaCSpecified = true;
                    _dane.Kwoty.RP.KwotaC = value.Value;
                }
                else
                    _dane.Kwoty.RP.KwotaCSpecified = false;
            }
        }

        #endregion

        #region Widoczność komórek w wierszu
        /// <summary>
        /// All six flags are set to fixed values in the constructor and cannot change afterwards.
        /// </summary>
        public bool KwotaRBBCanHaveValue { get { return _mozliwoscUstawieniaKwotyRBB; } private set { _mozliwoscUstawieniaKwotyRBB = value; } }
        public bool KwotaRBCCanHaveValue { get { return _mozliwoscUstawieniaKwotyRBC; } private set { _mozliwoscUstawieniaKwotyRBC = value; } }
        public bool KwotaRPACanHaveValue { get { return _mozliwoscUstawieniaKwotyRPA; } private set { _mozliwoscUstawieniaKwotyRPA = value; } }
        public bool KwotaRPBCanHaveValue { get { return _mozliwoscUstawieniaKwotyRPB; } private set { _mozliwoscUstawieniaKwotyRPB = value; } }
        public bool KwotaRPCCanHaveValue { get { return _mozliwoscUstawieniaKwotyRPC; } private set { _mozliwoscUstawieniaKwotyRPC = value; } }
        public bool CanHaveDetails { get { return _mozliwoscDodawaniaUszczegolowienia; } private set { _mozliwoscDodawaniaUszczegolowienia = value; } }

        #endregion

        #region Właściwości wiersza

        public string Name { get { return _nazwa; } set { _nazwa = value;} }

        /// <summary>
        /// The getter appends each non-empty legal-basis part to the item name, in the order art.,
        /// ust., pkt, lit.; with name "X", Art "5" and Pkt "2" it returns "X art. 5 pkt 2". The
        /// setter stores only the name, so reading back returns the value set plus any of these
        /// suffixes.
        /// </summary>
        public string Description 
        { 
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(_dane.NazwaPozycji);
                var pp = _dane.Kwoty.RB.PodstawaPrawna; ;
                
                if(!String.IsNullOrEmpty(pp.Art))
                {
                    sb.Append(" art. ").Append(pp.Art);
                }
                if (!String.IsNullOrEmpty(pp.Ust))
                {
                    sb.Append(" ust. ").Append(pp.Ust);

                }

                if (!String.IsNullOrEmpty(pp.Pkt))
                {

                    sb.Append(" pkt ").Append(pp.Pkt);
                }

                if (!String.IsNullOrEmpty(pp.Lit))
                {

                    sb.Append(" lit. ").Append(pp.Lit);
                }
                return sb.ToString();
            }
            set
            {
                _dane.NazwaPozycji = value;
            }
        }


        /// <summary>
        /// Reads and writes the same NazwaPozycji field as the Description setter, not the
        /// RB.PodstawaPrawna object that backs Art, Ust, Pkt and Lit.
        /// </summary>
        public string PodstawaPrawna 
        {
            get
            {
                return _dane.NazwaPozycji;
            }
            set
            {
                _dane.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Art, Ust, Pkt and Lit use RB.PodstawaPrawna, which the constructor creates when it is
        /// missing.
        /// </summary>
        public string Art
        {
            get
            {
                return _dane.Kwoty.RB.PodstawaPrawna.Art;
            }
            set
            {
                _dane.Kwoty.RB.PodstawaPrawna.Art = value;
            }
        }

        public string Ust
        {
            get
            {
                return _dane.Kwoty.RB.PodstawaPrawna.Ust;
            }
            set
            {
                _dane.Kwoty.RB.PodstawaPrawna.Ust = value;
            }
        }

        public string Pkt
        {
            get
            {
                return _dane.Kwoty.RB.PodstawaPrawna.Pkt;
            }
            set
            {
                _dane.Kwoty.RB.PodstawaPrawna.Pkt = value;
            }
        }

        public string Lit 
        {
            get
            {
                return _dane.Kwoty.RB.PodstawaPrawna.Lit;
            }
            set
            {
                _dane.Kwoty.RB.PodstawaPrawna.Lit = value;
            }
        }


        public int Level { get { return _poziom; } set { _poziom = value; } }

        public RowType RowType { get { return _typ; } private set { _typ = value; } }

        /// <summary>
        /// Returns the live list, so callers that add or remove rows through it change this row
        /// directly, and ParentRow is not set for them.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows { get { return _uszczegolowienia; } }

        public IInformacjaDodatkowaRow ParentRow { get { return _obiektNadrzedny; } set { _obiektNadrzedny = value;} }
        #endregion

        #region Interfejs
        public object DataSource { get { return _dane; } }

        /// <summary>
        /// Each of the four AddDetails overloads returns null, matching CanHaveDetails being false,
        /// so callers must check the result before using it.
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
        /// ParentRow is cleared before removal even when the row is not in the list, in which case
        /// List.Remove leaves the list unchanged; a null argument throws NullReferenceException.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            _uszczegolowienia.Remove(wierszUszczegolowienia);
        }
        #endregion
    }

}
