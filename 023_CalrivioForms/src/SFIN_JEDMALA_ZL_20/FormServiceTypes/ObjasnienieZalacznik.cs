namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes {
    /// <summary>
    /// Klasa reprezentuje wiersz dodatkowych objaśnień wraz załącznikiem.
    /// </summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik {

        /// <summary>
        /// Every property writes through to this TInformacjaDodatkowa instance, which the caller
        /// owns.
        /// </summary>
        private TInformacjaDodatkowa _dataSource;

        /// <summary>
        /// Inicjalizuje nową instancję <see cref="ObjasnienieZalacznik" />.
        /// </summary>
        /// <param name="data">Obiekt zawierający wiersze.</param>
        public ObjasnienieZalacznik(TInformacjaDodatkowa data) {
            _dataSource = data;
        }

        /// <summary>
        /// Pobiera obiekt przechowujący dane elementu.
        /// </summary>
        public object ObiektDanych {
            get { return _dataSource; }
        }

        /// <summary>
        /// Pobiera lub zwraca dodatkowe objaśnienie.
        /// </summary>
        public string Objasnienie {
            get { return _dataSource.Opis; }
            set { _dataSource.Opis = value; }
        }

        /// <summary>
        /// Pobiera lub zwraca nazwę załącznika.
        /// </summary>
        public string NazwaZalacznika {
            get { string result = null; if (_dataSource.Plik != null) { result = _dataSource.Plik.Nazwa; } return result; }
            // A null name drops the whole attachment, which also discards its file content.
            set { if (value != null) { if (_dataSource.Plik == null) { _dataSource.Plik = new TZalacznik(); } _dataSource.Plik.Nazwa = value; } else { _dataSource.Plik = null; } }
        }

        /// <summary>
        /// Pobiera lub zwraca zawartość pliku załącznika.
        /// </summary>
        public byte[] PlikZalacznika {
            get { byte[] result = null; if (_dataSource.Plik != null) { result = _dataSource.Plik.Zawartosc; } return result; }
            // A null content likewise removes the attachment object, which drops its name as well.
            // A non-null value creates the attachment if it is missing.
            set { if (value != null) { if (_dataSource.Plik == null) { _dataSource.Plik = new TZalacznik(); } _dataSource.Plik.Zawartosc = value; } else { _dataSource.Plik = null; } }
        }
    }
}
