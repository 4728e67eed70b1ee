/*
 * Implements IPozycjaUzytkownikaRow as a row that carries only a name and a description, with no
 * backing data object.
 */
namespace Calrivio.Forms
{
    public class PozycjaUzytkownikaStaticRow : IPozycjaUzytkownikaRow
    {
        private string nazwaPozycji;
        private string opis;

        /// <summary>
        /// Always returns null, so callers must handle a missing data object for this kind of row.
        /// </summary>
        public object ObiektDanych
        {
            get
            {
                return null;
            }
        }

        public string NazwaPozycji
        {
            get
            {
                return this.nazwaPozycji;
            }
            set
            {
                this.nazwaPozycji = value;
            }
        }

        public string Opis
        {
            get
            {
                return this.opis;
            }
            set
            {
                this.opis = value;
            }
        }
    }
}
