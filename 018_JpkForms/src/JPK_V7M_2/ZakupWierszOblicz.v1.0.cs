using System;
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7M_2
{

    /// <summary>
    /// Obsługuje obliczenia dla wierszy zakupu JPKV7M-2 VAT.
    /// </summary>
    public class ZakupWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
    {

        #region IObliczObiekt Members

        /// <summary>
        /// Tworzy nowy wiersz.
        /// </summary>
        /// <param name="daneDodatkowe">Dane dodatkowe przypisane do obiektów listy.</param>
        /// <returns>Wiersz.</returns>
        public object StworzNowy(object daneDodatkowe)
        {

            // As in the sales class, the extra data must be the owning JPK document; the register
            // and array are created on demand.
            JPK jpk = (JPK)daneDodatkowe;

            if (jpk.Ewidencja == null)
                jpk.Ewidencja = new JPKEwidencja();

            if (jpk.Ewidencja.ZakupWiersz == null)
                jpk.Ewidencja.ZakupWiersz = new JPKEwidencjaZakupWiersz[0];

            // Powiększ tablice o 1.

            JPKEwidencjaZakupWiersz[] tabWiersze = jpk.Ewidencja.ZakupWiersz;
            // Resize allocates a new array, so it must be assigned back to the document.
            Array.Resize(ref tabWiersze, tabWiersze.Length + 1);
            jpk.Ewidencja.ZakupWiersz = tabWiersze;

            // Utwórz wiersz i ustaw domyślne wartości.

            JPKEwidencjaZakupWiersz wiersz = new JPKEwidencjaZakupWiersz();
            // The initial number equals the new row count; Oblicz renumbers it from the actual
            // position afterwards.
            wiersz.LpZakupu = tabWiersze.Length.ToString(System.Globalization.CultureInfo.InvariantCulture);
            wiersz.DataZakupu = DateTime.Today;

            // Wstaw wiersz do tablicy i zwróć.

            tabWiersze[tabWiersze.Length - 1] = wiersz;

            return wiersz;

        }

        /// <summary>
        /// Usuwa wiersz.
        /// </summary>
        /// <param name="obiekt">Obiekt do usunięcia.</param>
        /// <param name="daneDodatkowe">Dane dodatkowe przypisane do obiektów listy.</param>
        public void Usun(object obiekt, object daneDodatkowe)
        {

            JPK jpk = (JPK)daneDodatkowe;
            // Removal requires an existing purchase array; a missing one throws.
            if (jpk == null || jpk.Ewidencja == null || jpk.Ewidencja.ZakupWiersz == null) throw new InvalidOperationException();

            // Pobierz indeks wiersza.

            int indeks = Array.IndexOf(jpk.Ewidencja.ZakupWiersz, obiekt);

            // Utwórz nową tablicę, o 1 mniej niż poprzednia. Skopiuj pozostałe wiersze i przypisz do jpk.

            if (indeks >= 0)
            {
                // Reached only when the row was found, so the size is at least zero. Rows after
                // indeks shift down by one.
                JPKEwidencjaZakupWiersz[] tmp = new JPKEwidencjaZakupWiersz[jpk.Ewidencja.ZakupWiersz.Length - 1];
                Array.Copy(jpk.Ewidencja.ZakupWiersz, tmp, indeks);
                Array.Copy(jpk.Ewidencja.ZakupWiersz, indeks + 1, tmp, indeks, tmp.Length - indeks);
                jpk.Ewidencja.ZakupWiersz = tmp;
            }

        }

        /// <summary>
        /// Oblicza numer porządkowy wiersza.
        /// </summary>
        /// <param name="obiekt">Obiekt obliczany na podstawie wartości w kontrolkach ekranu.</param>
        public void Oblicz(IObiektObliczany obiekt)
        {

            // Purchase rows have no computed tax; only the row number is derived.
            JPK jpk = (JPK)obiekt.DaneDodatkowe;
            if (jpk != null)
                if (jpk?.Ewidencja?.ZakupWiersz != null)
                {
                    int indeks = Array.IndexOf(jpk.Ewidencja.ZakupWiersz, obiekt.Obiekt);
                    // 1-based position; a row not found in the array gets 1.
                    obiekt.UstawWartoscObliczona("LpZakupu", Math.Max(1, indeks + 1));
                }

        }

        #endregion

        #region IUstawPobierzWartosc Members

        /// <summary>
        /// Pobiera wartość.
        /// </summary>
        /// <param name="nazwa">Nazwa właściwości definiującej wartość.</param>
        /// <param name="obiekt">Obiekt będący właścicielem wartości.</param>
        /// <param name="daneDodatkowe">Dane dodatkowe przypisane do właściciela obiektu przez CustomSerializer.WniesDaneDodatkowe.</param>
        /// <param name="deskryptor">Informacje o właściwości obiektu przechowującej daną wartość.</param>
        /// <param name="wartosc">Wartość zwracana.</param>
        /// <returns>True, jeżeli wartość została obsłużona. False, jeżeli wartość ma być pobrana jako właściwość obiektu.</returns>
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
        {
            bool tak = true;
            switch (nazwa)
            {
                // The only purchase procedure handled is IMP, which yields "IMP" or null.
                case "Procedury":
                    JPKEwidencjaZakupWiersz wierszProcedury = (JPKEwidencjaZakupWiersz)obiekt;
                    List<string> lstProcedury = new List<string>();
                    if (wierszProcedury.IMPSpecified && wierszProcedury.IMP == 1) lstProcedury.Add("IMP");
                    wartosc = lstProcedury.Count > 0 ? string.Join(", ", lstProcedury.ToArray()) : null;
                    break;
                default:
                    wartosc = null;
                    tak = false;
                    break;
            }
            return tak;
        }

        /// <summary>
        /// Ustawia wartość.
        /// </summary>
        /// <param name="nazwa">Nazwa właściwości definiującej wartość.</param>
        /// <param name="obiekt">Obiekt będący właścicielem wartości.</param>
        /// <param name="daneDodatkowe">Dane dodatkowe przypisane do właściciela obiektu przez CustomSerializer.WniesDaneDodatkowe.</param>
        /// <param name="deskryptor">Informacje o właściwości obiektu przechowującej daną wartość.</param>
        /// <param name="wartosc">Wartość do ustawienia.</param>
        /// <returns>True, jeżeli wartość została obsłużona. False, jeżeli wartość ma być ustawiona jako właściwość obiektu.</returns>
        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
        {
            bool tak = true;
            switch (nazwa)
            {
                case "Procedury":
                    JPKEwidencjaZakupWiersz wierszProcedury = (JPKEwidencjaZakupWiersz)obiekt;
                    // Null or blank text clears IMP; any listed token equal to "IMP" sets it.
                    string[] tabProcedury = (wartosc as string)?.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
                    if (tabProcedury != null && tabProcedury.Contains("IMP")) { wierszProcedury.IMP = 1; wierszProcedury.IMPSpecified = true; } else wierszProcedury.IMPSpecified = false;
                    break;
                default:
                    tak = false;
                    break;
            }
            return tak;
        }

        #endregion

    }

}
