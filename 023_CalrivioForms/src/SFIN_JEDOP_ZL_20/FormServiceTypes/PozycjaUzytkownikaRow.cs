using System;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Implementacja interfejsu IPozycjaUzytkownikaRow.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        #region Initialization

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy PozycjaUzytkownikaRow używając określonych danych.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
        {
            // Holds the passed object; all edits go straight into it.
            this.data = data;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Pobiera dane obiektu.
        /// </summary>
        public object ObiektDanych
        {
            get { return this.data; }
        }

        /// <summary>
        /// Pobiera lub ustawia wartość reprezentującą nazwę pozycji.
        /// </summary>
        public string NazwaPozycji
        {
            get
            {
                return this.data.NazwaPozycji;
            }
            set
            {
                this.data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia wartość reprezentującą treść dodatkowych informacji.
        /// </summary>
        public string Opis
        {
            get
            {
                string ret = null;
                // Both a null and an empty array read back as null, so no empty string is ever
                // returned.
                if (this.data.Opis != null && this.data.Opis.Length > 0)
                {
                    // The stored pieces are joined with no separator, so splitting and joining
                    // round-trips the text unchanged.
                    ret = string.Join(string.Empty, this.data.Opis);
                }
                return ret;
            }
            set
            {
                // An empty string is stored as null, so it reads back as null rather than "".
                if (string.IsNullOrEmpty(value))
                {
                    this.data.Opis = null;
                }
                else
                {
                    // Long text is stored as a sequence of pieces limited to 3500 characters each;
                    // for example 8000 characters becomes three pieces.
                    this.data.Opis = Tools.StringSplitLength(value, 3500);
                }
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Przechowuje dane obiektu.
        /// </summary>
        private TPozycjaUzytkownika data;
        #endregion
    }
}
