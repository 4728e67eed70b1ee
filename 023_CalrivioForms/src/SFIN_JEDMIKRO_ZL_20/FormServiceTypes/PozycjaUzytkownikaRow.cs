/*
 * Wraps a TPozycjaUzytkownika, passing its name through unchanged and storing its description as a
 * string array that is rebuilt into one string on read.
 */
using System;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        TPozycjaUzytkownika _data;

        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
        {
            _data = data;
        }

        public object ObiektDanych { get { return _data; } }

        public string NazwaPozycji { get { return _data.NazwaPozycji; } set { _data.NazwaPozycji = value; } }

        public string Opis 
        { 
            get
            {
                string opis = null;
                // A null array and an empty array both read back as null.
                if (_data.Opis != null && _data.Opis.Length > 0)
                {
                    // The pieces are joined with no separator, so text split on write is rebuilt
                    // without added characters.
                    opis = String.Join(String.Empty, _data.Opis);
                }
                return opis;
            } 
            set
            {
                // Both null and "" clear the array, so the getter then returns null, never an
                // empty string.
                if (String.IsNullOrEmpty(value))
                {
                    _data.Opis = null;
                }
                else
                {
                    // The value and 3500 go to Tools.StringSplitLength, and the returned array
                    // becomes Opis.
                    _data.Opis = Tools.StringSplitLength(value, 3500);
                }
            }
        }
    }
}
