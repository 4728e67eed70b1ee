/*
 * Keeps the sales rows in the JPK document's Ewidencja.SprzedazWiersz array and adapts them for an
 * editing grid. StworzNowy appends a row, and Usun rebuilds the array without one. Both methods
 * replace the array reference, so code still holding the old array does not see the change. Oblicz
 * works out the tax for the 5%, 8% and 23% rates and numbers the row from its position in the
 * array. DajWartosc and UstawWartosc turn the per-code flag fields into one comma-separated string
 * for the GTU and Procedury columns. They also split the single Item choice field into separate
 * TerminPlatnosci and DataZaplaty date columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7M_2
{
    /// <summary>
    /// Obsługuje obliczenia dla wierszy sprzedaży JPKV7M-2 VAT.
    /// </summary>
    public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
    {

        #region IObliczObiekt Members

        /// <summary>
        /// Tworzy nowy wiersz.
        /// </summary>
        /// <param name="daneDodatkowe">Dane dodatkowe przypisane do obiektów listy.</param>
        /// <returns>Wiersz.</returns>
        public object StworzNowy(object daneDodatkowe)
        {
            // Precondition: daneDodatkowe is the JPK document that owns the rows; any other
            // runtime type throws InvalidCastException here.
            JPK jpk = (JPK)daneDodatkowe;

            // Missing containers are created on demand, so the first row can be added to a
            // document that has no register yet.
            if (jpk.Ewidencja == null)
                jpk.Ewidencja = new JPKEwidencja();

            // Starting from a zero-length array lets the resize below handle the first row and
            // later rows the same way.
            if (jpk.Ewidencja.SprzedazWiersz == null)
                jpk.Ewidencja.SprzedazWiersz = new JPKEwidencjaSprzedazWiersz[0];

            // Powiększ tablice o 1.

            JPKEwidencjaSprzedazWiersz[] tabWiersze = jpk.Ewidencja.SprzedazWiersz;
            // Array.Resize allocates a new array and copies the existing row references into it,
            // so the result must be written back to jpk.Ewidencja. tabWiersze still points at the
            // new array, so its empty last slot can be filled below.
            Array.Resize(ref tabWiersze, tabWiersze.Length + 1);
            jpk.Ewidencja.SprzedazWiersz = tabWiersze;

            // Utwórz wiersz i ustaw domyślne wartości.

            JPKEwidencjaSprzedazWiersz wiersz = new JPKEwidencjaSprzedazWiersz();
            // The ordinal is the new array length. For example, two existing rows give length 3
            // and "3". Invariant culture keeps plain digits whatever the UI culture is.
            wiersz.LpSprzedazy = tabWiersze.Length.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // DateTime.Today is the local date with a midnight time, used as the default issue
            // date.
            wiersz.DataWystawienia = DateTime.Today;

            // Wstaw wiersz do tablicy i zwróć.

            tabWiersze[tabWiersze.Length - 1] = wiersz;

            // The returned row is the same instance stored in the array, so grid edits reach the
            // document and Array.IndexOf in Usun and Oblicz can find it.
            return wiersz;

        }

        /// <summary>
        /// Usuwa wiersz.
        /// </summary>
        /// <param name="obiekt">Obiekt do usunięcia.</param>
        /// <param name="daneDodatkowe">Dane dodatkowe przypisane do obiektów listy.</param>
        public void Usun(object obiekt, object daneDodatkowe)
        {
            // Usun needs the document, the register and the row array to be present; otherwise it
            // throws InvalidOperationException rather than quietly doing nothing.
            JPK jpk = (JPK)daneDodatkowe;
            if (jpk == null || jpk.Ewidencja == null || jpk.Ewidencja.SprzedazWiersz == null) throw new InvalidOperationException();

            // Pobierz indeks wiersza.

            int indeks = Array.IndexOf(jpk.Ewidencja.SprzedazWiersz, obiekt);

            // Utwórz nową tablicę, o 1 mniej niż poprzednia. Skopiuj pozostałe wiersze i przypisz do jpk.

            if (indeks >= 0)
            {
                // Reached only when the row was found; a row not in the array gives -1 and leaves
                // the array as it was. The first copy takes the rows before indeks and the second
                // shifts the rest one place left. For example, with length 4 and indeks 1, tmp has
                // 3 slots, element 0 is copied, then source 2..3 goes to tmp 1..2 (count 3 - 1 =
                // 2). Removing the last row copies zero items in the second step.
                JPKEwidencjaSprzedazWiersz[] tmp = new JPKEwidencjaSprzedazWiersz[jpk.Ewidencja.SprzedazWiersz.Length - 1];
                Array.Copy(jpk.Ewidencja.SprzedazWiersz, tmp, indeks);
                Array.Copy(jpk.Ewidencja.SprzedazWiersz, indeks + 1, tmp, indeks, tmp.Length - indeks);
                // The remaining rows keep their old LpSprzedazy strings; each is renumbered only
                // when Oblicz runs for it.
                jpk.Ewidencja.SprzedazWiersz = tmp;
            }

        }

        /// <summary>
        /// Oblicza kwoty podatku dla stawek 5%, 8% i 23% oraz numer porządkowy wiersza.
        /// </summary>
        /// <param name="obiekt">Obiekt obliczany na podstawie wartości w kontrolkach ekranu.</param>
        public void Oblicz(IObiektObliczany obiekt)
        {
            // Oblicz podatek według stawki 5%.

            decimal? K_15 = (decimal?)obiekt.DajWartoscObowiazujaca("K_15");
            // K_16 is 5% of K_15 rounded to two places. A null K_15 gives a null product, so the
            // computed tax is null too. For example, K_15 = 200.00 gives 10.00.
            decimal? K_16 = Math2.Round(K_15 * 0.05m, 2);
            obiekt.UstawWartoscObliczona("K_16", K_16);

            // Oblicz podatek według stawki 8%.

            K_16 = (decimal?)obiekt.DajWartoscObowiazujaca("K_16");
            // The net amount is read the same way as K_15 and can be null.
            decimal? K_17 = (decimal?)obiekt.DajWartoscObowiazujaca("K_17");
            // 8% of K_17 rounded to two places; for example, K_17 = 250.00 gives 20.00.
            decimal? K_18 = Math2.Round(K_17 * 0.08m, 2);
            obiekt.UstawWartoscObliczona("K_18", K_18);

            // Oblicz podatek według stawki 23%.

            K_18 = (decimal?)obiekt.DajWartoscObowiazujaca("K_18");
            // A null K_19 leads to a null K_20 through the lifted multiplication.
            decimal? K_19 = (decimal?)obiekt.DajWartoscObowiazujaca("K_19");
            // 23% of K_19 rounded to two places; for example, K_19 = 1000.00 gives 230.00.
            decimal? K_20 = Math2.Round(K_19 * 0.23m, 2);
            obiekt.UstawWartoscObliczona("K_20", K_20);
            K_20 = (decimal?)obiekt.DajWartoscObowiazujaca("K_20");

            // DaneDodatkowe must be a JPK or null. A null value skips renumbering and leaves
            // LpSprzedazy unchanged.
            JPK jpk = (JPK)obiekt.DaneDodatkowe;
            if (jpk != null)
                if (jpk?.Ewidencja?.SprzedazWiersz != null)
                {
                    // The position becomes the 1-based ordinal, so the third row (indeks 2) gets
                    // 3. A row not yet in the array gives -1, and Math.Max raises that to 1.
                    int indeks = Array.IndexOf(jpk.Ewidencja.SprzedazWiersz, obiekt.Obiekt);
                    obiekt.UstawWartoscObliczona("LpSprzedazy", Math.Max(1, indeks + 1));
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
            // Every named case reports the value as handled; only the default branch returns
            // false.
            bool tak = true;
            switch (nazwa)
            {
                case "GTU":
                    // The row must be a JPKEwidencjaSprzedazWiersz; the cast throws for any other
                    // type.
                    JPKEwidencjaSprzedazWiersz wierszGTU = (JPKEwidencjaSprzedazWiersz)obiekt;
                    List<string> lstGTU = new List<string>();
                    // A code is listed only when its Specified flag is set and its value is 1. A
                    // value of 1 without the flag, or the flag with another value, is left out.
                    if (wierszGTU.GTU_01Specified && wierszGTU.GTU_01 == 1) lstGTU.Add("GTU_01");
                    if (wierszGTU.GTU_02Specified && wierszGTU.GTU_02 == 1) lstGTU.Add("GTU_02");
                    if (wierszGTU.GTU_03Specified && wierszGTU.GTU_03 == 1) lstGTU.Add("GTU_03");
                    if (wierszGTU.GTU_04Specified && wierszGTU.GTU_04 == 1) lstGTU.Add("GTU_04");
                    if (wierszGTU.GTU_05Specified && wierszGTU.GTU_05 == 1) lstGTU.Add("GTU_05");
                    if (wierszGTU.GTU_06Specified && wierszGTU.GTU_06 == 1) lstGTU.Add("GTU_06");
                    if (wierszGTU.GTU_07Specified && wierszGTU.GTU_07 == 1) lstGTU.Add("GTU_07");
                    if (wierszGTU.GTU_08Specified && wierszGTU.GTU_08 == 1) lstGTU.Add("GTU_08");
                    if (wierszGTU.GTU_09Specified && wierszGTU.GTU_09 == 1) lstGTU.Add("GTU_09");
                    if (wierszGTU.GTU_10Specified && wierszGTU.GTU_10 == 1) lstGTU.Add("GTU_10");
                    if (wierszGTU.GTU_11Specified && wierszGTU.GTU_11 == 1) lstGTU.Add("GTU_11");
                    if (wierszGTU.GTU_12Specified && wierszGTU.GTU_12 == 1) lstGTU.Add("GTU_12");
                    if (wierszGTU.GTU_13Specified && wierszGTU.GTU_13 == 1) lstGTU.Add("GTU_13");
                    // Codes are joined in fixed numeric order, so GTU_01 and GTU_12 give "GTU_01,
                    // GTU_12". No codes gives null, not an empty string.
                    wartosc = lstGTU.Count > 0 ? string.Join(", ", lstGTU.ToArray()) : null;
                    break;
                case "Procedury":
                    JPKEwidencjaSprzedazWiersz wierszProcedury = (JPKEwidencjaSprzedazWiersz)obiekt;
                    List<string> lstProcedury = new List<string>();
                    // Same rule as for GTU: the flag must be set and the value must be 1. The
                    // output order is the order of these lines, not the order the user picked.
                    if (wierszProcedury.WSTO_EESpecified && wierszProcedury.WSTO_EE == 1) lstProcedury.Add("WSTO_EE");
                    if (wierszProcedury.IEDSpecified && wierszProcedury.IED == 1) lstProcedury.Add("IED");
                    if (wierszProcedury.TPSpecified && wierszProcedury.TP == 1) lstProcedury.Add("TP");
                    if (wierszProcedury.TT_WNTSpecified && wierszProcedury.TT_WNT == 1) lstProcedury.Add("TT_WNT");
                    if (wierszProcedury.TT_DSpecified && wierszProcedury.TT_D == 1) lstProcedury.Add("TT_D");
                    if (wierszProcedury.MR_TSpecified && wierszProcedury.MR_T == 1) lstProcedury.Add("MR_T");
                    if (wierszProcedury.MR_UZSpecified && wierszProcedury.MR_UZ == 1) lstProcedury.Add("MR_UZ");
                    if (wierszProcedury.I_42Specified && wierszProcedury.I_42 == 1) lstProcedury.Add("I_42");
                    if (wierszProcedury.I_63Specified && wierszProcedury.I_63 == 1) lstProcedury.Add("I_63");
                    if (wierszProcedury.B_SPVSpecified && wierszProcedury.B_SPV == 1) lstProcedury.Add("B_SPV");
                    if (wierszProcedury.B_SPV_DOSTAWASpecified && wierszProcedury.B_SPV_DOSTAWA == 1) lstProcedury.Add("B_SPV_DOSTAWA");
                    if (wierszProcedury.B_MPV_PROWIZJASpecified && wierszProcedury.B_MPV_PROWIZJA == 1) lstProcedury.Add("B_MPV_PROWIZJA");
                    // UstawWartosc parses this exact format back, so a value read here and written
                    // back leaves the flags unchanged.
                    wartosc = lstProcedury.Count > 0 ? string.Join(", ", lstProcedury.ToArray()) : null;
                    break;
                case "TerminPlatnosci":
                    JPKEwidencjaSprzedazWiersz wierszTP = (JPKEwidencjaSprzedazWiersz)obiekt;
                    // TerminPlatnosci and DataZaplaty share the one Item slot, and ItemElementName
                    // says which one it holds. Each column shows the date only when the slot holds
                    // its own kind, so at most one of the two columns is non-null.
                    if (wierszTP.ItemSpecified && wierszTP.ItemElementName == ItemChoiceType1.TerminPlatnosci)
                        wartosc = wierszTP.Item;
                    else
                        wartosc = null;
                    break;
                case "DataZaplaty":
                    JPKEwidencjaSprzedazWiersz wierszDZ = (JPKEwidencjaSprzedazWiersz)obiekt;
                    // Mirror of the TerminPlatnosci case with the other ItemChoiceType1 value.
                    if (wierszDZ.ItemSpecified && wierszDZ.ItemElementName == ItemChoiceType1.DataZaplaty)
                        wartosc = wierszDZ.Item;
                    else
                        wartosc = null;
                    break;
                default:
                    // For other names, the caller reads the property itself, so the output is only
                    // a placeholder.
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
            // As in DajWartosc, only the default branch hands the name back to the caller.
            bool tak = true;
            switch (nazwa)
            {
                case "GTU":
                    JPKEwidencjaSprzedazWiersz wierszGTU = (JPKEwidencjaSprzedazWiersz)obiekt;
                    // The value is split on commas and spaces with empty entries dropped, so
                    // "GTU_01, GTU_12" gives two tokens. A null or non-string value gives an empty
                    // array, which clears every GTU flag.
                    string[] tabGTU = (wartosc as string)?.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
                    // Each code is matched as an exact, case-sensitive token; unknown tokens are
                    // ignored. The whole set is replaced, not merged. A code that is absent only
                    // has its Specified flag cleared, and its stored value is left as it was.
                    if (tabGTU != null && tabGTU.Contains("GTU_01")) { wierszGTU.GTU_01 = 1; wierszGTU.GTU_01Specified = true; } else wierszGTU.GTU_01Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_02")) { wierszGTU.GTU_02 = 1; wierszGTU.GTU_02Specified = true; } else wierszGTU.GTU_02Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_03")) { wierszGTU.GTU_03 = 1; wierszGTU.GTU_03Specified = true; } else wierszGTU.GTU_03Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_04")) { wierszGTU.GTU_04 = 1; wierszGTU.GTU_04Specified = true; } else wierszGTU.GTU_04Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_05")) { wierszGTU.GTU_05 = 1; wierszGTU.GTU_05Specified = true; } else wierszGTU.GTU_05Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_06")) { wierszGTU.GTU_06 = 1; wierszGTU.GTU_06Specified = true; } else wierszGTU.GTU_06Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_07")) { wierszGTU.GTU_07 = 1; wierszGTU.GTU_07Specified = true; } else wierszGTU.GTU_07Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_08")) { wierszGTU.GTU_08 = 1; wierszGTU.GTU_08Specified = true; } else wierszGTU.GTU_08Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_09")) { wierszGTU.GTU_09 = 1; wierszGTU.GTU_09Specified = true; } else wierszGTU.GTU_09Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_10")) { wierszGTU.GTU_10 = 1; wierszGTU.GTU_10Specified = true; } else wierszGTU.GTU_10Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_11")) { wierszGTU.GTU_11 = 1; wierszGTU.GTU_11Specified = true; } else wierszGTU.GTU_11Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_12")) { wierszGTU.GTU_12 = 1; wierszGTU.GTU_12Specified = true; } else wierszGTU.GTU_12Specified = false;
                    if (tabGTU != null && tabGTU.Contains("GTU_13")) { wierszGTU.GTU_13 = 1; wierszGTU.GTU_13Specified = true; } else wierszGTU.GTU_13Specified = false;
                    break;
                case "Procedury":
                    JPKEwidencjaSprzedazWiersz wierszProcedury = (JPKEwidencjaSprzedazWiersz)obiekt;
                    // Parsed the same way as GTU, so an empty or null value clears every procedure
                    // flag.
                    string[] tabProcedury = (wartosc as string)?.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
                    if (tabProcedury != null && tabProcedury.Contains("WSTO_EE")) { wierszProcedury.WSTO_EE = 1; wierszProcedury.WSTO_EESpecified = true; } else wierszProcedury.WSTO_EESpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("IED")) { wierszProcedury.IED = 1; wierszProcedury.IEDSpecified = true; } else wierszProcedury.IEDSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("TP")) { wierszProcedury.TP = 1; wierszProcedury.TPSpecified = true; } else wierszProcedury.TPSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("TT_WNT")) { wierszProcedury.TT_WNT = 1; wierszProcedury.TT_WNTSpecified = true; } else wierszProcedury.TT_WNTSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("TT_D")) { wierszProcedury.TT_D = 1; wierszProcedury.TT_DSpecified = true; } else wierszProcedury.TT_DSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("MR_T")) { wierszProcedury.MR_T = 1; wierszProcedury.MR_TSpecified = true; } else wierszProcedury.MR_TSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("MR_UZ")) { wierszProcedury.MR_UZ = 1; wierszProcedury.MR_UZSpecified = true; } else wierszProcedury.MR_UZSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("I_42")) { wierszProcedury.I_42 = 1; wierszProcedury.I_42Specified = true; } else wierszProcedury.I_42Specified = false;
                    if (tabProcedury != null && tabProcedury.Contains("I_63")) { wierszProcedury.I_63 = 1; wierszProcedury.I_63Specified = true; } else wierszProcedury.I_63Specified = false;
                    // Exact token matching keeps "B_SPV" from also setting B_SPV_DOSTAWA, and the
                    // reverse.
                    if (tabProcedury != null && tabProcedury.Contains("B_SPV")) { wierszProcedury.B_SPV = 1; wierszProcedury.B_SPVSpecified = true; } else wierszProcedury.B_SPVSpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("B_SPV_DOSTAWA")) { wierszProcedury.B_SPV_DOSTAWA = 1; wierszProcedury.B_SPV_DOSTAWASpecified = true; } else wierszProcedury.B_SPV_DOSTAWASpecified = false;
                    if (tabProcedury != null && tabProcedury.Contains("B_MPV_PROWIZJA")) { wierszProcedury.B_MPV_PROWIZJA = 1; wierszProcedury.B_MPV_PROWIZJASpecified = true; } else wierszProcedury.B_MPV_PROWIZJASpecified = false;
                    break;
                case "TerminPlatnosci":
                    JPKEwidencjaSprzedazWiersz wierszTP = (JPKEwidencjaSprzedazWiersz)obiekt;
                    if (wartosc == null)
                    {
                        // A null value clears the slot only when it holds a TerminPlatnosci. If it
                        // holds a DataZaplaty, that date stays, so clearing one column never
                        // erases the other.
                        if (wierszTP.ItemSpecified && wierszTP.ItemElementName == ItemChoiceType1.TerminPlatnosci) wierszTP.ItemSpecified = false;
                    }
                    else
                    {
                        // A non-null value takes the shared slot whatever it held before, so
                        // setting TerminPlatnosci replaces an existing DataZaplaty. The value must
                        // be a boxed DateTime; any other type throws InvalidCastException.
                        wierszTP.ItemSpecified = true;
                        wierszTP.ItemElementName = ItemChoiceType1.TerminPlatnosci;
                        wierszTP.Item = (DateTime)wartosc;
                    }
                    break;
                case "DataZaplaty":
                    JPKEwidencjaSprzedazWiersz wierszDZ = (JPKEwidencjaSprzedazWiersz)obiekt;
                    if (wartosc == null)
                    {
                        // Mirror of the TerminPlatnosci case: a null value removes only a
                        // DataZaplaty, and a non-null value takes over the slot.
                        if (wierszDZ.ItemSpecified && wierszDZ.ItemElementName == ItemChoiceType1.DataZaplaty) wierszDZ.ItemSpecified = false;
                    }
                    else
                    {
                        wierszDZ.ItemSpecified = true;
                        wierszDZ.ItemElementName = ItemChoiceType1.DataZaplaty;
                        wierszDZ.Item = (DateTime)wartosc;
                    }
                    break;
                default:
                    // Unknown names are left untouched, so the caller assigns them as ordinary
                    // properties.
                    tak = false;
                    break;
            }
            return tak;
        }

        #endregion

    }

}
