namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes
{
    /// <summary>Obudowuje objaśnienie wraz z dołączonym plikiem załącznika</summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        /// <summary>Obiekt przechowujacy dane fromularza</summary>
        private TInformacjaDodatkowa Data;

        /// <summary> Inicjuje obiekt klasy FormServiceTypes.ObjasnienieZalacznik ustawiajac parametry Obiektu danych  </summary>
        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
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
        /// Pobiera / ustawia tekst objaśnienia
        /// </summary>
        public string Objasnienie
        {
            get
            {
                return this.Data.Opis;
            }
            set
            {
                this.Data.Opis = value;
            }
        }

        /// <summary>Pobiera / ustawia nazwę pliku załącznika</summary>
        public string NazwaZalacznika
        {
            get
            {
                // With no attachment both the name and the content read as null rather than
                // throwing.
                return (this.Data.Plik != null) ? this.Data.Plik.Nazwa : null;
            }
            set
            {
                // Setting the name to null drops the whole attachment, including any content
                // already set through PlikZalacznika.
                if (value == null)
                {
                    this.Data.Plik = null;
                    return;
                }

                // The attachment is created lazily by whichever of the name or content setters
                // runs first, and the other setter reuses it.
                if (this.Data.Plik == null)
                {
                    this.Data.Plik = new TZalacznik();
                }

                this.Data.Plik.Nazwa = value;
            }
        }

        /// <summary>
        /// Pobiera / ustawia zawartość pliku załącznika
        /// </summary>
        public byte[] PlikZalacznika
        {
            get
            {
                return (this.Data.Plik != null) ? this.Data.Plik.Zawartosc : null;
            }
            set
            {
                // A null content likewise removes the attachment and its name, so clearing either
                // field clears both.
                if (value == null)
                {
                    this.Data.Plik = null;
                    return;
                }

                if (this.Data.Plik == null)
                {
                    this.Data.Plik = new TZalacznik();
                }

                this.Data.Plik.Zawartosc = value;
            }
        }

    }
}
