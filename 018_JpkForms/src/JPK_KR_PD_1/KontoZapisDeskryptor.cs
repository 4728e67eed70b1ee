/*
 * Describes the fields of one account entry, Z_1 to Z_9, as WartoscDeskryptor entries. Each entry
 * gives a grid header, a long description, its value and edit types, and whether it may be left
 * null.
 */
using System.Collections.Generic;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_KR_PD_1
{
    /// <summary>
    /// Holds only data, and Wlasciwosci is a public static field that is not readonly, so any code
    /// that changes the list changes the descriptors every reader sees.
    /// </summary>
    public static class KontoZapisDeskryptor
    {
        /// <summary>
        /// Every entry is editable and none is marked calculated. Only Z_1 and Z_2 forbid null. The
        /// amount fields Z_4, Z_5, Z_7 and Z_8 are decimal, and the rest are strings. Z_6 and Z_9
        /// ask for a ComboBox editor whose parameter is WalutyHelper.Waluty, so both sides use the
        /// same list.
        /// </summary>
        public static List<WartoscDeskryptor> Wlasciwosci = new List<WartoscDeskryptor>()
        {
            new WartoscDeskryptor() { Nazwa = "Z_1", Naglowek = "Nr", Opis = "Z_1 Numer kolejny szczegółowego zapisu księgowania", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "Z_2", Naglowek = "Opis", Opis = "Z_2 Opis dla linii zapisu", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "Z_3", Naglowek = "Id Konta", Opis = "Z_3 Identyfikator konta ostatecznego zapisu (konta pomocniczego lub konta księgi głównej, jeżeli nie jest wymagany zapis na kontach pomocniczych) - identyczny z elementem S_1 sekcji ZOiS", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "Z_4", Naglowek = "Kwota WN", Opis = "Z_4 Kwota zapisu transakcji po stronie Winien", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal) },
            new WartoscDeskryptor() { Nazwa = "Z_5", Naglowek = "Kwota WN Wal", Opis = "Z_5 Kwota zapisu transakcji po stronie Winien w walucie obcej dla operacji walutowych", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal) },
            new WartoscDeskryptor() { Nazwa = "Z_6", Naglowek = "Waluta WN", Opis = "Z_6 Kod waluty dla operacji walutowych dla księgowań po stronie Winien", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "ComboBox", ParametrEdytora = WalutyHelper.Waluty },
            new WartoscDeskryptor() { Nazwa = "Z_7", Naglowek = "Kwota MA", Opis = "Z_7 Kwota zapisu transakcji po stronie Ma", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal) },
            new WartoscDeskryptor() { Nazwa = "Z_8", Naglowek = "Kwota MA Wal", Opis = "Z_8 Kwota zapisu transakcji po stronie Ma w walucie obcej dla operacji walutowych", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal) },
            new WartoscDeskryptor() { Nazwa = "Z_9", Naglowek = "Waluta MA", Opis = "Z_9 Kod waluty dla operacji walutowych księgowanych po stronie Ma", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "ComboBox", ParametrEdytora = WalutyHelper.Waluty },
        };
    }
}
