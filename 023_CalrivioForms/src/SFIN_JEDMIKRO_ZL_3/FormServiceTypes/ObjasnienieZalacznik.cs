/*
 * Exposes one TInformacjaDodatkowa entry as an explanation text plus an optional attached file.
 * Objasnienie maps to Opis, and the attachment's name and bytes map to a single shared Plik
 * object.
 */
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormServiceTypes
{
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        private TInformacjaDodatkowa data;

        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            this.data = data;
        }

        public object ObiektDanych { get { return data; } }

        public string Objasnienie { get { return data.Opis; } set { data.Opis = value; } }

        /// <summary>
        /// Plik is created on the first non-null write to either the name or the content, and both
        /// properties share it. Writing null to either one removes the whole Plik, so clearing the
        /// name also drops the bytes, and the other property then reads null.
        /// </summary>
        public string NazwaZalacznika
        {
            get
            {
                string nazwa = null;
                if (this.data.Plik != null)
                {
                    nazwa = this.data.Plik.Nazwa;
                }
                return nazwa;
            }
            set
            {
                if (value != null)
                {
                    if (this.data.Plik == null)
                    {
                        this.data.Plik = new TZalacznik();
                    }
                    this.data.Plik.Nazwa = value;
                }
                else
                {
                    this.data.Plik = null;
                }
            }
        }

        /// <summary>
        /// Reads null while no Plik exists. Writes create or remove Plik in the same way as
        /// NazwaZalacznika.
        /// </summary>
        public byte[] PlikZalacznika
        {
            get
            {
                byte[] zrodlo = null;
                if (this.data.Plik != null)
                {
                    zrodlo = this.data.Plik.Zawartosc;
                }
                return zrodlo;
            }
            set
            {
                if (value != null)
                {
                    if (this.data.Plik == null)
                    {
                        this.data.Plik = new TZalacznik();
                    }
                    this.data.Plik.Zawartosc = value;
                }
                else
                {
                    this.data.Plik = null;
                }
            }
        }
    }
}
