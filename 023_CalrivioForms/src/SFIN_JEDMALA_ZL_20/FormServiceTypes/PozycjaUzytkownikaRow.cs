using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes {
    /// <summary>
    /// Klasa reprezentuje pozycję użytkownika.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow {

        private TPozycjaUzytkownika _dataSource;

        /// <summary>
        /// Inicjalizuje nową instancję <see cref="PozycjaUzytkownikaRow" />.
        /// </summary>
        /// <param name="data">źródło danych.</param>
        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data) {
            _dataSource = data;
        }

        /// <summary>
        /// Pobiera obiekt przechowujący dane elementu.
        /// </summary>
        public object ObiektDanych {
            get { return _dataSource; }
        }

        /// <summary>
        /// Pobiera nazwę pozycji.
        /// </summary>
        public string NazwaPozycji {
            get { return _dataSource.NazwaPozycji; }
            set { _dataSource.NazwaPozycji = value; }
        }

        /// <summary>
        /// Pobiera opis wiersza.
        /// </summary>
        public string Opis {
            // The stored description is an array of chunks joined with no separator. An empty
            // array reads as null, not as an empty string.
            get { string result = null;  if (_dataSource.Opis != null && _dataSource.Opis.Length > 0) { result = string.Join(string.Empty, _dataSource.Opis); } return result; }
            // Empty input clears the field. Longer text is stored in chunks of at most 3500
            // characters, so 8000 characters become chunks of 3500, 3500 and 1000.
            set { if (string.IsNullOrEmpty(value)) { _dataSource.Opis = null; } else { _dataSource.Opis = Tools.StringSplitLength(value, 3500); } }
        }
    }
}
