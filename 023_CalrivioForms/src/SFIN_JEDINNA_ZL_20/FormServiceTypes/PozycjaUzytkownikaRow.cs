using System;
using System.Linq;
using Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Klasa opisuje model danych, wyświetlany w widoku dla pozycji 
    /// użytkowników w ramach sprawozdania finansowego.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        /// <summary>
        /// Obiekt reprezentujący dane wiersza
        /// </summary>
        TPozycjaUzytkownika _data;

        /// <summary>
        /// Konstruktor klasy reprezentującej model danych, wyświetlany dla pozycji 
        /// użytkowników w ramach sprawozdania finansowego.
        /// </summary>
        /// <param name="data">Obiekt zawierający dane do wyświetlenia</param>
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


        /// <summary>
        /// Opis is stored as an array of text fragments. With null or an empty array the getter
        /// returns null, otherwise it joins the fragments with no separator.
        /// </summary>
        public string Opis
        {
            get 
            { 
                string result = null;

                if(_data.Opis != null && _data.Opis.Length > 0)        
                    result = String.Join(String.Empty, _data.Opis);

                return result;
            }
            set 
            {
                // Null or empty text sets Opis to null rather than an empty array. Longer text is
                // cut with a length of 3500 per fragment, and the getter rejoins the pieces.
                if (String.IsNullOrEmpty(value))
                    _data.Opis = null;
                else
                    _data.Opis = Tools.StringSplitLength(value, 3500);
            }
        }
    }
}
