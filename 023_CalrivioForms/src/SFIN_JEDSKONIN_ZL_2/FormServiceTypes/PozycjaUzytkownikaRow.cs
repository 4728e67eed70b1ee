namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes
{
    /// <summary>
    /// Reprezentuje pozycję sprawozdania nieprzewidzianą przez żadną z kategorii
    /// standardowych pozycji.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        /// <summary>Obiekt przechowujacy dane fromularza</summary>
        private TPozycjaUzytkownika Data;

        /// <summary> Inicjuje obiekt klasy FormServiceTypes.PozycjaUzytkownikaRow ustawiajac parametry Obiektu danych  </summary>
        public PozycjaUzytkownikaRow( TPozycjaUzytkownika data)
        {
            this.Data = data;
        }

        /// <summary>Zwraca (nie da sie ustawic) obiekt danych</summary>
        public object ObiektDanych
        {
            get
            {
                return this.Data;
            }
        }

        /// <summary>
        /// Pobiera / ustawia nazwę pozycji określonej przez użytkownika.
        /// </summary>
        public string NazwaPozycji
        {
            get
            {
                return this.Data.NazwaPozycji;
            }
            set
            {
                this.Data.NazwaPozycji = value;
            }
        }

        /// <summary>Pobiera / ustawia dodatkowe objasnienia definiujace pozycje</summary>
        public string Opis
        {
            get
            {
                // An empty array and a null array both read as null, so the getter never returns
                // an empty string.
                return (this.Data.Opis != null && this.Data.Opis.Length > 0) ? string.Join(string.Empty, this.Data.Opis) : null;
            }
            set
            {
                // An empty string is stored as null, so saving "" and reading it back gives null.
                if (string.IsNullOrEmpty(value))
                {
                    this.Data.Opis = null;
                }
                else
                {
                    // Long text is stored in pieces of up to 3500 characters each, so 8000
                    // characters become three pieces. The getter joins them with no separator to
                    // rebuild the original text.
                    this.Data.Opis = Tools.StringSplitLength(value, 3500);
                }
            }
        }

    }
}
