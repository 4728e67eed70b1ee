/*
 * Wraps one TInformacjaDodatkowa as an explanation with an optional attachment. Objasnienie maps
 * to Opis, while the attachment name and bytes share one TZalacznik under Plik, created by
 * whichever setter first receives a non-null value.
 */
namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
  public class ObjasnienieZalacznik : IObjasnienieZalacznik
  {
    private TInformacjaDodatkowa fileData;

    public ObjasnienieZalacznik(TInformacjaDodatkowa data)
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

    public string Objasnienie
    {
      get
      {
        return fileData.Opis;
      }

      set
      {
        fileData.Opis = value;
      }
    }

    public string NazwaZalacznika
    {
      get
      {
        string result = null;
        // Without a Plik there is no attachment, so the name reads null.
        if (fileData.Plik != null) {
          result = fileData.Plik.Nazwa;
        }

        return result;
      }

      set
      {
        // Assigning null drops the whole Plik, so PlikZalacznika reads null afterwards too.
        if (value == null) {
          fileData.Plik = null;
        }
        else {
          if (fileData.Plik == null) {
            fileData.Plik = new TZalacznik();
          }
          fileData.Plik.Nazwa = value;
        }
      }
    }

    public byte[] PlikZalacznika
    {
      get
      {
        byte[] result = null;

        if (fileData.Plik != null) {
          result = fileData.Plik.Zawartosc;
        }

        return result;
      }

      set
      {
        // Null content likewise discards Plik, and with it the stored name.
        if (value == null) {
          fileData.Plik = null;
        }
        else {
          if (fileData.Plik == null) {
            fileData.Plik = new TZalacznik();
          }

          fileData.Plik.Zawartosc = value;
        }
      }
    }
  }
}
