using Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Klasa opisuje model danych, wyświetlany w widoku dla pozycji Objasnienia/Zalaczniki 
    /// z struktury sprawozdania finansowego.
    /// </summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        /// <summary>
        ///  Obiekt reprezentujący dane wiersza
        /// </summary>
        private TInformacjaDodatkowa _data;

        /// <summary>
        /// Konstruktor klasy reprezentującej model danych, wyświetlany dla pozycji 
        /// Objasnienia/Zalaczniki z struktury sprawozdania finansowego.
        /// </summary>
        /// <param name="data">Obiekt zawierający dane do wyświetlenia</param>
        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            // The row keeps a reference to data, not a copy, so every setter below writes straight
            // into the object that gets serialized.
            _data = data;
        }               

        public object ObiektDanych
        {
            get { return _data; }
        }

        public string Objasnienie
        {
            get { return _data.Opis; }
            set { _data.Opis = value; }
        }

        public string NazwaZalacznika
        {
            get
            {
                string result = null;

                if(_data.Plik != null)
                    result = _data.Plik.Nazwa;   

                return result;
            }
            // A non-null name creates Plik on demand and keeps any existing content. Null removes
            // the whole Plik, so the content set through PlikZalacznika is dropped too.
            set
            {
                if (value != null)
                {
                    if (_data.Plik == null)
                        _data.Plik = new TZalacznik();

                    _data.Plik.Nazwa = value;
                }
                else
                    _data.Plik = null;
            }
        }

        public byte[] PlikZalacznika
        {
            get
            {
                byte[] result = null;

                if (_data.Plik != null)
                    result = _data.Plik.Zawartosc;

                return result;
            }
            // This mirrors NazwaZalacznika. Null removes the whole Plik, including its name, so
            // clearing only the content is not possible.
            set
            { 
                if (value != null)
                {
                    if (_data.Plik == null)
                        _data.Plik = new TZalacznik();

                    _data.Plik.Zawartosc = value;
                }
                else
                    _data.Plik = null;                     
            }
        }

    }
}
