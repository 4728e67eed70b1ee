/*
 * Adapts a TInformacjaDodatkowa for the explanation-with-attachment interface, exposing its
 * description text and an attachment whose name and content share one Plik object. A non-null name
 * or content creates Plik when it is missing. Setting either of them to null drops the whole Plik,
 * so the other value is lost as well.
 */
namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        TInformacjaDodatkowa _data;

        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            _data = data;
        }

        public object ObiektDanych { get { return _data;  } }

        public string Objasnienie { get { return _data.Opis; } set { _data.Opis = value; } }

        public string NazwaZalacznika 
        { 
            get 
            {
                // With no Plik the name is null, the same result as a Plik whose Nazwa is null.
                string nazwa = null;
                if(_data.Plik != null)
                    nazwa = _data.Plik.Nazwa;
                return nazwa;
            } 
            set
            {
                // Clearing the name discards the content too: after NazwaZalacznika = "a.pdf" and
                // PlikZalacznika = null, Plik is null and both getters return null.
                if (value == null)
                {
                    _data.Plik = null;
                }
                else
                {
                    if (_data.Plik == null)
                        _data.Plik = new TZalacznik();
                    _data.Plik.Nazwa = value;
                }
            }
        }

        public byte[] PlikZalacznika 
        { 
            get 
            {
                byte[] data = null;
                if (_data.Plik != null)
                    data = _data.Plik.Zawartosc;
                return data;
            } 
            set
            {
                if (value == null)
                {
                    _data.Plik = null;
                }
                else
                {
                    if (_data.Plik == null)
                        _data.Plik = new TZalacznik();
                    _data.Plik.Zawartosc = value;
                }
            }
        }
    }
}
