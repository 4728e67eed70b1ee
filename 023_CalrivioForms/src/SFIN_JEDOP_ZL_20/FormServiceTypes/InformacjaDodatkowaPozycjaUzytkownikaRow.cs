using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Implementacja interfejsu IInformacjaDodatkowaRow.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        #region Initialization

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy InformacjaDodatkowaPozycjaUzytkownikaRow używając określonych danych.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy InformacjaDodatkowaPozycjaUzytkownikaRow używając określonych danych.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        /// <param name="name">Nazwa wiersza.</param>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {
        }

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy InformacjaDodatkowaPozycjaUzytkownikaRow używając określonych danych.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        /// <param name="name">Nazwa wiersza.</param>
        /// <param name="description">Opis wiersza.</param>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            // The row wraps the passed object directly, so every setter below writes straight into
            // the serialized data.
            this.data = data;
            this.Name = name;
            this.Description = description;
            // Fixed for every instance; the interpreter reads it through RowType and nothing here
            // changes it.
            this.rowType = RowType.DetailsPodstawaPrawna;

            // Wiersz nie może zawierać informacji szczegółowych
            this.canHaveDetails = false;

            // Wartości RB.B, RB.C, RP.A, RP.B, RP.C są polami opcjonalnymi
            this.kwotaRBBCanHaveValue = true;
            this.kwotaRBCCanHaveValue = true;
            this.kwotaRPACanHaveValue = true;
            this.kwotaRPBCanHaveValue = true;
            this.kwotaRPCCanHaveValue = true;

            // Uzupełnianie obiektu, jeśli nie został zainicjowany (co być nie powinno)
            if (data.Kwoty == null)
            {
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }
            if (data.Kwoty.RB == null)
            {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }
            if (data.Kwoty.RB.Kwota == null)
            {
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }
            if (data.Kwoty.RB.PodstawaPrawna == null)
            {
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }
            if (data.Kwoty.RP == null)
            {
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }
        #endregion

        #region Properties

        #region General properties

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                // KwotaA is not nullable, so the current-year amount A is always present and
                // always serialized.
                return this.data.Kwoty.RB.Kwota.KwotaA;
            }
            set
            {
                this.data.Kwoty.RB.Kwota.KwotaA = value;
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                // The Specified flag, not the stored number, decides presence: a KwotaB left
                // behind after clearing is ignored and reads as null.
                if (this.data.Kwoty.RB.Kwota.KwotaBSpecified)
                {
                    return this.data.Kwoty.RB.Kwota.KwotaB;
                }
                return null;
            }
            set
            {
                // Setting the flag without a value leaves the old KwotaB in place, but the getter
                // hides it because the flag is false.
                if (value.HasValue)
                {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
                else
                {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                }
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public decimal? KwotaRBC
        {
            get
            {
                if (this.data.Kwoty.RB.Kwota.KwotaCSpecified)
                {
                    return this.data.Kwoty.RB.Kwota.KwotaC;
                }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
                else
                {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                }
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                // Unlike the other optional amounts, RP.KwotaA has no Specified flag, so it can
                // never read back as null.
                return this.data.Kwoty.RP.KwotaA;
            }
            set
            {
                // Clearing the prior-year amount A stores 0 rather than removing it, so null in
                // and 0 out: after setting null the getter returns 0.
                if (value.HasValue)
                {
                    this.data.Kwoty.RP.KwotaA = value.Value;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaA = 0;
                }
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public decimal? KwotaRPB
        {
            get
            {
                if (this.data.Kwoty.RP.KwotaBSpecified)
                {
                    return this.data.Kwoty.RP.KwotaB;
                }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RP.KwotaBSpecified = true;
                    this.data.Kwoty.RP.KwotaB = value.Value;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaBSpecified = false;
                }
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public decimal? KwotaRPC
        {
            get
            {
                if (this.data.Kwoty.RP.KwotaCSpecified)
                {
                    return this.data.Kwoty.RP.KwotaC;
                }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RP.KwotaCSpecified = true;
                    this.data.Kwoty.RP.KwotaC = value.Value;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaCSpecified = false;
                }
            }
        }
        #endregion

        #region Enable editing fields

        /// <summary>
        /// Pobiera wartość mówiącą o tym, czy wartość KwotaRBB można edytować.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return this.kwotaRBBCanHaveValue; }
        }

        /// <summary>
        /// Pobiera wartość mówiącą o tym, czy wartość KwotaRBC można edytować.
        /// </summary>
        public bool KwotaRBCCanHaveValue
        {
            get { return this.kwotaRBCCanHaveValue; }
        }

        /// <summary>
        /// Pobiera wartość mówiącą o tym, czy wartość KwotaRPA można edytować.
        /// </summary>
        public bool KwotaRPACanHaveValue
        {
            get { return this.kwotaRPACanHaveValue; }
        }

        /// <summary>
        /// Pobiera wartość mówiącą o tym, czy wartość KwotaRPB można edytować.
        /// </summary>
        public bool KwotaRPBCanHaveValue
        {
            get { return this.kwotaRPBCanHaveValue; }
        }

        /// <summary>
        /// Pobiera wartość mówiącą o tym, czy wartość KwotaRPC można edytować.
        /// </summary>
        public bool KwotaRPCCanHaveValue
        {
            get { return this.kwotaRPCCanHaveValue; }
        }

        /// <summary>
        /// Pobiera wartość mówiącą o tym, czy wiersz może zawierać informacje szczegółowe.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return this.canHaveDetails; }
        }
        #endregion

        /// <summary>
        /// Pobiera lub ustawia wartość reprezentującą wiersz używany przez interpreter.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public string Description
        {
            get
            {
                // Builds the display text from the item name and the legal-basis parts, skipping
                // empty ones in the fixed order art, ust, pkt, lit. Example: name "X", Art "12",
                // Pkt "3" gives "X, art. 12, pkt 3".
                StringBuilder sb = new StringBuilder();
                sb.Append(this.data.NazwaPozycji);

                TPodstawaPrawna pp = this.data.Kwoty.RB.PodstawaPrawna;
                if (!string.IsNullOrEmpty(pp.Art))
                {
                    sb.Append(", art. ").Append(pp.Art);
                }

                if (!string.IsNullOrEmpty(pp.Ust))
                {
                    sb.Append(", ust. ").Append(pp.Ust);
                }

                if (!string.IsNullOrEmpty(pp.Pkt))
                {
                    sb.Append(", pkt ").Append(pp.Pkt);
                }

                if (!string.IsNullOrEmpty(pp.Lit))
                {
                    sb.Append(", lit. ").Append(pp.Lit);
                }

                return sb.ToString();
            }
            // Only the item name is written; the legal-basis suffix added by the getter is not
            // parsed back, so setting the getter's own output would append the suffix to the name.
            set
            {
                this.data.NazwaPozycji = value;
            }
        }

        #region Row integration properties

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public string PodstawaPrawna
        {
            get
            {
                // This maps to the item name, the same field Description writes, not to the
                // RB.PodstawaPrawna object.
                return this.data.NazwaPozycji;
            }
            set
            {
                this.data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public string Art
        {
            get
            {
                return this.data.Kwoty.RB.PodstawaPrawna.Art;
            }
            set
            {
                this.data.Kwoty.RB.PodstawaPrawna.Art = value;
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public string Ust
        {
            get
            {
                return this.data.Kwoty.RB.PodstawaPrawna.Ust;
            }
            set
            {
                this.data.Kwoty.RB.PodstawaPrawna.Ust = value;
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public string Pkt
        {
            get
            {
                return this.data.Kwoty.RB.PodstawaPrawna.Pkt;
            }
            set
            {
                this.data.Kwoty.RB.PodstawaPrawna.Pkt = value;
            }
        }

        /// <summary>
        /// Pobiera bieżące dane wiersza oraz ustawia (bez zmian).
        /// </summary>
        public string Lit
        {
            get
            {
                return this.data.Kwoty.RB.PodstawaPrawna.Lit;
            }
            set
            {
                this.data.Kwoty.RB.PodstawaPrawna.Lit = value;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia poziom wiersza używany przez interpreter.
        /// </summary>
        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }

        /// <summary>
        /// Pobiera typ wiersza używany przez interpreter.
        /// </summary>
        public RowType RowType
        {
            get { return this.rowType; }
        }

        /// <summary>
        /// Pobiera listę wierszy podrzędnych używaną przez interpreter.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return this.childRows; }
        }

        /// <summary>
        /// Pobiera lub ustawia wiersz nadrzędny używany przez interpreter.
        /// </summary>
        public IInformacjaDodatkowaRow ParentRow
        {
            get { return this.parentRow; }
            set { this.parentRow = value; }
        }
        #endregion

        #region Data

        /// <summary>
        /// Pobiera dane wiersza.
        /// </summary>
        public object DataSource
        {
            get { return this.data; }
        }
        #endregion
        #endregion

        #region Methods

        #region Row integration methods

        /// <summary>
        /// Dodaje wiersz uszczegółowienia z podstawą prawną używaną przez interpreter.
        /// </summary>
        /// <returns>Wiersz uszczegółowienia.</returns>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            return null;
        }

        /// <summary>
        /// Dodaje wiersz uszczegółowienia z podstawą prawną używaną przez interpreter.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        /// <returns>Wiersz uszczegółowienia.</returns>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return null;
        }

        /// <summary>
        /// Dodaje wiersz informacji szczegółowych używany przez interpreter.
        /// </summary>
        /// <returns>Wiersz informacji szczegółowych.</returns>
        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            return null;
        }

        /// <summary>
        /// Dodaje wiersz informacji szczegółowych używany przez interpreter.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        /// <returns>Wiersz informacji szczegółowych.</returns>
        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        /// <summary>
        /// Usuwa wiersz szczegółowienia używany przez interpreter.
        /// </summary>
        /// <param name="wierszUszczegolowienia">Wiersz szczegółowienia do usunięcia.</param>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // The parent link is cleared first, even when the row is not in childRows; Remove then
            // returns false and the list is unchanged. A null argument throws here.
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);
        }
        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Przechowuje dane wiersza.
        /// </summary>
        private TPozycjaUzytkownikaInformacjiDodatkowej data;

        /// <summary>
        /// Przechowuje wartość mówiącą o tym, czy wartość KwotaRBB można edytować.
        /// </summary>
        private bool kwotaRBBCanHaveValue;

        /// <summary>
        /// Przechowuje wartość mówiącą o tym, czy wartość KwotaRBC można edytować.
        /// </summary>
        private bool kwotaRBCCanHaveValue;

        /// <summary>
        /// Przechowuje wartość mówiącą o tym, czy wartość KwotaRPA można edytować.
        /// </summary>
        private bool kwotaRPACanHaveValue;

        /// <summary>
        /// Przechowuje wartość mówiącą o tym, czy wartość KwotaRPB można edytować.
        /// </summary>
        private bool kwotaRPBCanHaveValue;

        /// <summary>
        /// Przechowuje wartość mówiącą o tym, czy wartość KwotaRPC można edytować.
        /// </summary>
        private bool kwotaRPCCanHaveValue;

        /// <summary>
        /// Przechowuje wartość mówiącą o tym, czy wiersz może zawierać informacje szczegółowe.
        /// </summary>
        private bool canHaveDetails;

        /// <summary>
        /// Przechowuje wartość reprezentującą nazwę wiersza.
        /// </summary>
        private string name;

        /// <summary>
        /// Przechowuje poziom wiersza.
        /// </summary>
        private int level;

        /// <summary>
        /// Przechowuje wartość reprezentującą typ wiersza.
        /// </summary>
        private RowType rowType;

        /// <summary>
        /// Przechowuje listę wierszy podrzędnych.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Przechowuje wartość reprezentującą wiersz nadrzędny.
        /// </summary>
        private IInformacjaDodatkowaRow parentRow;
        #endregion
    }
}
