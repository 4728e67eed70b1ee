/*
 * Wraps a TPozycjaUzytkownika for IPozycjaUzytkownikaRow. NazwaPozycji is passed straight through,
 * while Opis is kept in the data object as a series of string pieces.
 */
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormServiceTypes
{
  /// <summary>
  /// Wiersz "PozycjaUzytkownika".
  /// </summary>
  public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
  {
    private TPozycjaUzytkownika fileData;

    public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
    {
      fileData = data;
    }

    public object ObiektDanych
    {
      get
      {
        return fileData;
      }
    }

    public string NazwaPozycji
    {
      get
      {
        return fileData.NazwaPozycji;
      }

      set
      {
        fileData.NazwaPozycji = value;
      }
    }

    public string Opis
    {
      get
      {
        string result = null;
        // A null or zero-length Opis reads as null. Otherwise the pieces are joined with no
        // separator, which rebuilds the text the setter split.
        if ((fileData.Opis != null) && (fileData.Opis.Length > 0)) {
          result = string.Join(string.Empty, fileData.Opis);
        }

        return result;
      }

      set
      {
        // Null and empty input both store null, so reading it back gives null, not an empty
        // string.
        if (string.IsNullOrEmpty(value)) {
          fileData.Opis = null;
        }
        else {
          // The text is split by Tools.StringSplitLength, with 3500 passed as the piece length.
          fileData.Opis = Tools.StringSplitLength(value, 3500);
        }
      }
    }
  }
}
