/*
 * Adapts a TPozycjaUzytkownika record to IPozycjaUzytkownikaRow. The name passes straight through,
 * while the description is stored as pieces that the getter joins back together.
 */
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{
  public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
  {
    private TPozycjaUzytkownika _data;
    public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
    {
      _data = data;
    }

    public object ObiektDanych
    {
      get { return _data; }
    }

    public string NazwaPozycji
    {
      get
      {
        return _data.NazwaPozycji;
      }
      set
      {
        _data.NazwaPozycji = value;
      }
    }

    public string Opis
    {
      get
      {
        string result = null;
        // Null or empty storage reads as null, so an empty string set below comes back as null.
        if (_data.Opis != null && _data.Opis.Length > 0)
        {
          result = string.Join("", _data.Opis);
        }
        return result;
      }
      set
      {
        if (string.IsNullOrEmpty(value))
        {
          _data.Opis = null;
        }
        else
        {
          // The text goes through Tools.StringSplitLength with 3500, and the getter joins the
          // stored pieces with no separator.
          _data.Opis = Tools.StringSplitLength(value, 3500);
        }
      }
    }
  }
}
