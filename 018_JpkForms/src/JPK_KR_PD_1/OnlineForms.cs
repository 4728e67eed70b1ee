/*
 * Describes two groups of form fields as static lists of WartoscDeskryptor. Each entry pairs a
 * field name with a header, a long description, flags for editing, computation and null, and the
 * types used for the value and for editing. KontrahentDeskryptor covers T_1 to T_3 and
 * DziennikDeskryptor covers D_1 to D_12. Neither class does anything beyond building its list. The
 * only outside input is KrajeHelper's country array, which the T_2 entry takes as the parameter
 * for a ComboBox editor.
 */
using System.Collections.Generic;
namespace Jpk.Forms.JPK_KR_PD_1
{
    /// <summary>
    /// Holds the descriptors for T_1, T_2 and T_3 in that order. All three are editable, not
    /// computed and may not be null, and all use string as both the value type and the editing
    /// type.
    /// </summary>
    public static class KontrahentDeskryptor
    {
        /// <summary>
        /// Returns KrajeHelper.Kraje unchanged. It is called from the Wlasciwosci initializer
        /// below, so it runs while this class's static fields are initialized, and that is the
        /// moment KrajeHelper.Kraje is read.
        /// </summary>
        private static Common.WartoscWyliczana[] DajKraje()
        {
            // Because the value is read only at that point, assigning a different array to
            // KrajeHelper.Kraje afterwards does not change the T_2 descriptor's ParametrEdytora.
            return KrajeHelper.Kraje;
        }

        /// <summary>
        /// A public static field, built once when the class is first used. Entries follow field
        /// order, and Nazwa is the only member that names the field; the rest is display text,
        /// flags and types.
        /// </summary>
        public static List<Common.WartoscDeskryptor> Wlasciwosci = new List<Common.WartoscDeskryptor>
        {
            new Common.WartoscDeskryptor
            {
            // T_2 is the only entry in this list that sets WlasnyTypEdytora and ParametrEdytora,
            // giving a ComboBox filled from the country array. T_1 and T_3 leave both unset.
            Nazwa = "T_1",
            Naglowek = "Kod kontrahenta",
            Opis = "T_1 Kod kontrahenta identyfikujący jednoznacznie podmiot w systemie finansowo-księgowym jednostki",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "T_2",
            Naglowek = "Kod kraju",
            Opis = "T_2 Kod kraju nadania identyfikatora podatkowego",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            WlasnyTypEdytora = "ComboBox",
            ParametrEdytora = DajKraje(),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "T_3",
            Naglowek = "NIP kontrahenta",
            Opis = "T_3 Numer identyfikacji podatkowej kontrahenta",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
        };
    }

    /// <summary>
    /// Holds descriptors for D_1 to D_12 in the same order as the matching JPKDziennik properties.
    /// The KontoZapis array of JPKDziennik has no entry here.
    /// </summary>
    public static class DziennikDeskryptor
    {
        /// <summary>
        /// Each Nazwa equals a JPKDziennik property name, and each TypDanychWartosci equals that
        /// property's type: DateTime for D_6, D_7 and D_8, decimal for D_11, and string for the
        /// rest. TypDanychEdycji always matches TypDanychWartosci. Renaming or retyping a
        /// JPKDziennik property leaves this list out of step unless the matching entry is edited as
        /// well.
        /// </summary>
        public static List<Common.WartoscDeskryptor> Wlasciwosci = new List<Common.WartoscDeskryptor>
        {
            new Common.WartoscDeskryptor
            {
            // Every entry is editable and not computed, and only D_3 and D_12 allow null. The
            // three DateTime fields and the decimal field all disallow null, which matches their
            // non-nullable property types. The tie between D_3 and a T_1 code is stated only in
            // the Opis text.
            Nazwa = "D_1",
            Naglowek = "Nr zapisu",
            Opis = "D_1 Numer zapisu w dzienniku, nadawany w sposób ciągły w roku obrotowym, zgodnie z wymogiem określonym w art. 14 ust. 2 i ust. 4 UoR, tj.: - zapisy w dzienniku muszą być kolejno numerowane, - przy prowadzeniu ksiąg rachunkowych przy użyciu komputera zapis księgowy powinien posiadać automatycznie nadany numer pozycji, pod którą został wprowadzony do dziennika. Chronologia zapisów w dzienniku powinna być zachowana według dat zapisów księgowych, a nie według dat dokonania operacji gospodarczych. Z art. 15 ust 1 UoR wynika, że na kontach księgi głównej obowiązuje ujęcie zarejestrowanych uprzednio lub równocześnie w dzienniku zdarzeń zgodnie z zasadą podwójnego zapisu, co oznacza, że zapisy w dzienniku nie mogą być wtórne do zapisów księgowych na kontach księgi głównej - pole znakowe (dla poszczególnych dzienników), np. 1/Zak/01/2016, 280/Sprz/01/2016",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_2",
            Naglowek = "Opis",
            Opis = "D_2 Opis dziennika. Dzienniki częściowe stosowane przez jednostkę, jako element ksiąg rachunkowych zgodnie z art. 14 ust. 3 i 4 UoR. Powinny one zostać opatrzone nazwą np. Zakup, Sprzedaż",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_3",
            Naglowek = "Kod kth",
            Opis = "D_3 Kod kontrahenta identyfikujący jednoznacznie podmiot w systemie finansowo-księgowym jednostki- identyczny jak w elemencie T_1 w sekcji Kontrahent",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = true,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_4",
            Naglowek = "Nr dowodu",
            Opis = "D_4 Numer identyfikacyjny dowodu nadany przez wystawcę dowodu księgowego, zgodnie z wymogiem art. 21 ust. 1 pkt 1 UoR - pole znakowe",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_5",
            Naglowek = "Rd dowodu",
            Opis = "D_5 Rodzaj dowodu księgowego (który stanowi podstawę zapisu księgowego, o czym mowa w art. 23 ust. 2 pkt 2 UoR) umieszczony na dowodzie księgowym przez wystawcę, zgodnie z art. 21 ust. 1 pkt 1 UoR - pole znakowe",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_6",
            Naglowek = "Data operacji",
            Opis = "D_6 Data dokonania operacji gospodarczej, o której mowa w art. 23 ust. 2 pkt 1 UoR, umieszczona na dowodzie księgowym przez jego wystawcę, zgodnie z wymogiem określonym w art. 21 ust. 1 pkt 4 UoR - pole daty, np. 2016-01-02",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(System.DateTime),
            TypDanychEdycji = typeof(System.DateTime),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_7",
            Naglowek = "Data dowodu",
            Opis = "D_7 Data sporządzenia dowodu księgowego, o której mowa w art. 23 ust. 2 pkt 2 UoR, umieszczona na dowodzie księgowym przez jego wystawcę, zgodnie z wymogiem określonym w art. 21 ust. 1 pkt 4 UoR. Jeśli dowód został sporządzony pod datą dokonania operacji gospodarczej i brak jest na dowodzie daty sporządzenia dowodu księgowego, to zgodnie z art. 21 ust. 1 pkt 4, w polu należy umieścić datę operacji gospodarczej. - pole daty, np. 2016-01-02",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(System.DateTime),
            TypDanychEdycji = typeof(System.DateTime),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_8",
            Naglowek = "Data księgowania",
            Opis = "D_8 Data, pod którą ujęto dowód w księgach",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(System.DateTime),
            TypDanychEdycji = typeof(System.DateTime),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_9",
            Naglowek = "Osoba odpowiedzialna",
            Opis = "D_9 Dane pozwalające na ustalenie osoby odpowiedzialnej za treść zapisu zgodnie z wymogiem określonym w art. 14 ust. 4 UoR - pole znakowe, np. E Nowak",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_10",
            Naglowek = "Opis operacji",
            Opis = "D_10 Opis operacji gospodarczej, o której mowa w art. 23 ust. 2 pkt 3 UoR, umieszczony na dowodzie księgowym przez jego wystawcę, zgodnie z wymogiem określonym w art. 21 ust. 1 pkt 3 UoR, lub zrozumiały tekst, skrót lub kod opisu operacji, z tym że należy posiadać pisemne objaśnienia treści skrótów lub kodów – zgodnie z art. 23 ust. 2 pkt 3 UoR - pole znakowe",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_11",
            Naglowek = "Kwota operacji",
            Opis = "D_11 Kwota operacji gospodarczej, o której mowa w art. 23 ust. 2 pkt 4 UoR, wynika z wartości operacji gospodarczej zamieszczonej przez wystawcę dowodu księgowego, zgodnie z art. 21 ust. 1 pkt 3 UoR - pole kwotowe",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = false,
            TypDanychWartosci = typeof(decimal),
            TypDanychEdycji = typeof(decimal),
            },
            new Common.WartoscDeskryptor
            {
            Nazwa = "D_12",
            Naglowek = "Nr KSeF",
            Opis = "D_12 Numer identyfikujący fakturę lub fakturę korygującą w Krajowym Systemie e-Faktur (KSeF). Pole wymagane dla operacji, które dokumentowane są fakturą lub fakturą korygującą wystawioną przy użyciu KSeF przez podmiot składający JPK",
            CzyEdycja = true,
            CzyObliczana = false,
            CzyDozwolonyNull = true,
            TypDanychWartosci = typeof(string),
            TypDanychEdycji = typeof(string),
            },
        };
    }
}
