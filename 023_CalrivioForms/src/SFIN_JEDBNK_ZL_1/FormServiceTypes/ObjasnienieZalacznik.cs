/*
 * Wraps one additional-information record and exposes its description and its attached file's name
 * and bytes, reading and writing straight through to that record. The file name and file content
 * share one attachment object: setting either to a non-null value creates it if it is missing, and
 * setting either to null removes it entirely.
 */
namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1.FormServiceTypes
{
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        /// <summary>
        /// Wskaźnik do obiektu przechowującego dane informacji dodatkowej (załącznika)
        /// </summary>
        private TInformacjaDodatkowa _data;


        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            _data = data;
        }

        /// <summary>
        /// Zwraca referencję do obiektu danych
        /// </summary>
        public object ObiektDanych { get { return _data; } }

        /// <summary>
        /// Objaśnienie nazwy załącznika
        /// </summary>
        public string Objasnienie
        {
            get
            {
                return _data.Opis;
            }
            set
            {
                _data.Opis = value;
            }
        }


        public string NazwaZalacznika
        {
            get
            {
                string result = null;
                // With no attachment object the getter returns null instead of throwing.
                if (_data.Plik != null) 
                {
                    result = _data.Plik.Nazwa; 
                }
                return result;


            }
            set
            {
                // Null clears the whole attachment, so setting the name to null also makes
                // PlikZalacznika return null.
                if (value == null)
                {
                    // skasowanie załącznika 
                    _data.Plik = null;
                }
                else 
                { 
                    // Utworzenie lub zmiana załącznika
                    if (_data.Plik == null)
                    {
                        // Created on the first non-null value, so a name set before any content
                        // leaves the content at the attachment's default until PlikZalacznika is
                        // set.
                        _data.Plik = new TZalacznik();
                    }
                    _data.Plik.Nazwa = value;
                }
            }
        }


        public byte[] PlikZalacznika
        {
            get
            {
                byte[] result = null;
                if (_data.Plik != null)
                {
                    result = _data.Plik.Zawartosc;
                }
                return result;
            }
            set
            {
                // Null drops the whole attachment, which clears NazwaZalacznika as well.
                if (value == null)
                {
                    // skasowanie załącznika 
                    _data.Plik = null;
                }
                else
                {
                    // Utworzenie lub zmiana załącznika
                    if (_data.Plik == null)
                    {
                        _data.Plik = new TZalacznik();
                    }
                    _data.Plik.Zawartosc = value;
                }
            }
        }
    }
}
