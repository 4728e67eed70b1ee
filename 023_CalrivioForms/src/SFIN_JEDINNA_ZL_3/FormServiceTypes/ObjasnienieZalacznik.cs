
/*
 * Exposes one TInformacjaDodatkowa record as explanation text in Opis plus an optional attachment
 * in Plik, which holds a name and content. Plik is created by the first non-null name or content
 * and removed when either is set to null.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormServiceTypes
{
  public class ObjasnienieZalacznik : IObjasnienieZalacznik
  {
    private TInformacjaDodatkowa _data;
    public ObjasnienieZalacznik(TInformacjaDodatkowa data)
    {
      _data = data;
    }

    public object ObiektDanych
    {
      get { return _data; }
    }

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
        if (_data.Plik != null)
        {
          result = _data.Plik.Nazwa;
        }

        return result;
      }
      set
      {
        // Null drops the whole Plik, so clearing the name also discards the content;
        // PlikZalacznika behaves the same way in reverse.
        if (value == null)
        {
          _data.Plik = null;
        }
        else
        {
          if (_data.Plik == null)
          {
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
        if (value == null)
        {
          _data.Plik = null;
        }
        else
        {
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
