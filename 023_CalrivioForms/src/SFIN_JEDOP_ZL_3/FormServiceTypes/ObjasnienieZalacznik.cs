/*
 * Exposes a TInformacjaDodatkowa as an explanation text plus one optional attachment, reading and
 * writing the wrapped object directly. The attachment's name and content share one TZalacznik in
 * Plik, which is created on the first non-null write to either property. Assigning null to either
 * one discards the whole Plik, so the other also reads back as null: after NazwaZalacznika =
 * "a.pdf", setting PlikZalacznika = null makes NazwaZalacznika return null.
 */
using Calrivio.Forms.SFIN_JEDOP_ZL_3;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        TInformacjaDodatkowa data;

        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            this.data = data;
        }

        public object ObiektDanych
        {
            get { return data; }
        }

        public string Objasnienie
        {
            get { return data.Opis; }
            set { data.Opis = value; }
        }

        public string NazwaZalacznika
        {
            get
            {
                string ret = null;
                // When no attachment exists, both getters return null rather than throwing.
                if (data.Plik != null)
                {
                    ret = data.Plik.Nazwa;
                }
                return ret;
            }
            set
            {
                if (value == null)
                {
                    data.Plik = null;
                    return;
                }

                if (data.Plik == null)
                {
                    data.Plik = new TZalacznik();
                }
                data.Plik.Nazwa = value;
            }
        }

        public byte[] PlikZalacznika
        {
            get
            {
                byte[] ret = null;
                if (data.Plik != null)
                {
                    ret = data.Plik.Zawartosc;
                }
                return ret;
            }
            set
            {
                if (value == null)
                {
                    data.Plik = null;
                    return;
                }

                if (data.Plik == null)
                {
                    data.Plik = new TZalacznik();
                }

                data.Plik.Zawartosc = value;
            }
        }
    }
}
