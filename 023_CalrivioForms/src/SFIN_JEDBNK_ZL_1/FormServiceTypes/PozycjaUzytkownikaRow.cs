using System;
using System.Linq;
using Calrivio.Forms.Common;

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1.FormServiceTypes
{
    /// <summary>
    /// Wrapper over TPozycjaUzytkownika exposing the description as one string while the data
    /// stores it as an array of pieces.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        /// <summary>
        /// Wskaźnik na pozycję użytkownika
        /// </summary>
        private TPozycjaUzytkownika _data;

        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
        {
            _data = data;
        }

        /// <summary>
        /// Obiekt przechowujący dany wiersza
        /// </summary>
        public object ObiektDanych { get { return _data; } }
        /// <summary>
        /// Pole, w którym opisana jest pozycja.
        /// </summary>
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

        /// <summary>
        /// Pole, w którym opisywana jest podpozycja skonstruowana przez użytkownika.
        /// </summary>
        public string Opis
        {
            get
            {
                string result = null;
                // A null or empty array reads back as null, never as an empty string.
                if (_data.Opis != null && _data.Opis.Length>0) 
                { 
                    // Pieces are joined with no separator, so splitting and rejoining gives back
                    // the original text.
                    result = String.Join(string.Empty,_data.Opis); 
                }
                return result;
            }
            set
            {
                // An empty string is stored as null, so it reads back as null rather than "".
                if (String.IsNullOrEmpty(value))
                {
                    _data.Opis = null;
                }
                else
                {
                    // The text is stored as chunks of at most 3500 characters; e.g. a
                    // 7200-character text becomes 3500, 3500 and 200.
                    _data.Opis = value.SplitToArray(3500);
                }
            
            }
        }
    }
}
