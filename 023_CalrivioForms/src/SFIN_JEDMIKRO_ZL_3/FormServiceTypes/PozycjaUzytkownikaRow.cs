using System;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormServiceTypes
{
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        private TPozycjaUzytkownika data;

        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
        {
            this.data = data;
        }

        public object ObiektDanych { get { return data; } }

        public string NazwaPozycji { get { return data.NazwaPozycji; } set { data.NazwaPozycji = value; } }

        /// <summary>
        /// The XML stores the description as a string array; reading joins its parts with no
        /// separator, and an empty array reads as null.
        /// </summary>
        public string Opis
        {
            get
            {
                string Opis = null;
                if (data.Opis != null && data.Opis.Length > 0)
                {
                    Opis = string.Join(string.Empty, data.Opis);
                }
                return Opis;
            }
            set
            {
                // An empty string is stored as null so no empty element is written; otherwise
                // the text is split into parts of at most 3500 characters.
                if (String.IsNullOrEmpty(value))
                {
                    data.Opis = null;
                }
                else
                {
                    data.Opis = Tools.StringSplitLength(value, 3500);
                }
            }
        }
    }
}
