/*
 * Exposes a TInformacjaDodatkowa as an explanation text plus an optional attachment whose name and
 * bytes sit together in its Plik object. Text goes straight to Opis. Both attachment getters
 * return null while Plik is absent. Both setters create Plik when first needed, and assigning null
 * to either one removes the whole Plik, so name and content are only ever cleared together.
 */
using Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20.FormServiceTypes
{
    /// <summary>
    /// Implementacja interfejsu IObjasnienieZalacznik.
    /// </summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        #region Initialization

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy ObjasnienieZalacznik używając określonych danych.
        /// </summary>
        /// <param name="data">Obiekt danych.</param>
        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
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
        /// Pobiera lub ustawia wartość reprezentującą objaśnienie kwoty.
        /// </summary>
        public string Objasnienie
        {
            get
            {
                return this.data.Opis;
            }
            set
            {
                this.data.Opis = value;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia nazwę pliku załącznika.
        /// </summary>
        public string NazwaZalacznika
        {
            get
            {
                string ret = null;
                // A missing Plik reads as no name instead of failing on the nested access.
                if (this.data.Plik != null)
                {
                    ret = this.data.Plik.Nazwa;
                }
                return ret;
            }
            set
            {
                if (value == null)
                {
                    // Null drops the entire Plik, so bytes set earlier through PlikZalacznika are
                    // lost as well; for example, after setting content and then a null name, both
                    // getters return null.
                    this.data.Plik = null;
                }
                else
                {
                    if (this.data.Plik == null)
                    {
                        // Plik is created lazily, so name and content can be set in either order;
                        // whichever is set second fills in the same object.
                        this.data.Plik = new TZalacznik();
                    }
                    this.data.Plik.Nazwa = value;
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia plik załącznika.
        /// </summary>
        public byte[] PlikZalacznika
        {
            get 
            { 
                byte[] ret = null;
                if (this.data.Plik != null)
                {
                    ret = this.data.Plik.Zawartosc;
                }
                return ret; 
            }
            set
            {
                if (value == null)
                {
                    // Mirrors the name setter: null clears the whole attachment, including its
                    // name.
                    this.data.Plik = null;
                }
                else
                {
                    if (this.data.Plik == null)
                    {
                        this.data.Plik = new TZalacznik();
                    }
                    this.data.Plik.Zawartosc = value;
                }
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Przechowuje dane obiektu.
        /// </summary>
        private TInformacjaDodatkowa data;
        #endregion
    }
}
