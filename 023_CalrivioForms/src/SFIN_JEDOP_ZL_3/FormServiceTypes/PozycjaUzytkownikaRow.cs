/*
 * Wraps a TPozycjaUzytkownika so that its name and description can be edited as plain strings,
 * while the model keeps the description as an array of parts.
 */
using Calrivio.Forms.SFIN_JEDOP_ZL_3;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        TPozycjaUzytkownika data;

        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
        {
            this.data = data;
        }

        public object ObiektDanych
        {
            get { return data; }
        }

        public string NazwaPozycji
        {
            get { return data.NazwaPozycji; }
            set { data.NazwaPozycji = value; }
        }

        public string Opis
        {
            // Concatenates the parts with no separator, so text split by the setter reads back as
            // one string; a null or empty array gives null.
            get
            {
                string ret = null;
                if (data.Opis != null && data.Opis.Length > 0)
                {
                    ret = string.Join(string.Empty, data.Opis);
                }
                return ret;
            }
            set
            {
                // Empty text is stored as null, not as an empty array.
                if (string.IsNullOrEmpty(value))
                {
                    data.Opis = null;
                    return;
                }
                // Splits the text into parts of at most 3500 characters.
                data.Opis = Tools.StringSplitLength(value, 3500);
            }
        }
    }
}
