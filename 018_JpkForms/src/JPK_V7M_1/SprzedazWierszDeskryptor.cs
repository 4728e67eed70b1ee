/*
 * Builds the column metadata for one sales row of the form as a static list of WartoscDeskryptor
 * entries. Each entry pairs a property name with a short header and a long description, sets flags
 * for editing, calculation and nulls, and gives the stored value type and the type used while
 * editing. Three methods return the option lists for the document type, goods group and procedure
 * columns. The list's initializer calls each of them once, so those three descriptors each hold
 * their own array as ParametrEdytora. Nothing else runs here: other code reads the list and calls
 * the methods as shared, static data.
 */
namespace Jpk.Forms.JPK_V7M_1
{
    using System;
    using System.Collections.Generic;
    using Jpk.Forms.Common;
    
    /// <summary>
    /// Holds no instance state; the only stored data is Wlasciwosci, which is built when the type
    /// is initialized and then shared by every caller. Since it is a public, assignable field
    /// holding a mutable List, any code that adds, removes or replaces entries, or assigns a new
    /// list, changes what all later readers see. Nulls are allowed on the TIN country code, sale
    /// date, document type, correction flag, every K_ amount and the margin, but not on the row
    /// number, counterparty number and name, document number, issue date, GTU or Procedury.
    /// </summary>
    public static class SprzedazWierszDeskryptor
    {
        #region stałe wyliczalne
        /// <summary>
        /// Returns the choices for the document type column. The first entry has a null Nazwa and
        /// the description "(brak)", so the editor can offer a choice that clears the value; this
        /// matches the TypDokumentu descriptor below, which sets CzyDozwolonyNull. The other three
        /// entries carry a short code as Nazwa and repeat that code at the start of Opis, e.g. "RO"
        /// with "RO - Raport okresowy z kas". Entries here are set through property initializers
        /// rather than the two-argument constructor used by the other two methods.
        /// </summary>
        public static WartoscWyliczana[] TypDokumentu()
        {
            // A new array and new entry objects are created on every call. A caller that edits or
            // reorders the result therefore affects neither other callers nor the array already
            // stored in the descriptor list, and each call allocates again, so code that only
            // reads the choices can reuse one result.
            return new WartoscWyliczana[]
            {
                new WartoscWyliczana() { Nazwa = null, Opis = "(brak)"},
                new WartoscWyliczana() { Nazwa = "RO", Opis = "RO - Raport okresowy z kas"},
                new WartoscWyliczana() { Nazwa = "WEW", Opis = "WEW - Dokument wewnętrzny"},
                new WartoscWyliczana() { Nazwa = "FP", Opis = "FP - Faktura do pragonu"}
            };
        }
    
        /// <summary>
        /// Returns thirteen goods group codes, GTU_01 through GTU_13, in ascending order. The two
        /// digits at the start of each description match the code's suffix, e.g. GTU_06 with "06 -
        /// Elektronika". There is no null entry here, unlike TypDokumentu: the GTU descriptor uses
        /// a CheckBoxComboBox with a string[] value type, so a row holds a set of selected codes
        /// rather than a single value, and that descriptor does not set CzyDozwolonyNull.
        /// </summary>
        public static WartoscWyliczana[] GTU()
        {
            // Built anew on each call, so the array handed to the GTU descriptor during static
            // initialization is separate from any array returned later. Adding or removing a code
            // here changes both the descriptor's options and what later callers receive, because
            // both come from this one method.
            return new WartoscWyliczana[]
            {
                new WartoscWyliczana("GTU_01", "01 - Alkohole"),
                new WartoscWyliczana("GTU_02", "02 - Paliwa"),
                new WartoscWyliczana("GTU_03", "03 - Oleje i smary"),
                new WartoscWyliczana("GTU_04", "04 - Wyroby tytoniowe i płyn do e-papierosów"),
                new WartoscWyliczana("GTU_05", "05 - Odpady"),
                new WartoscWyliczana("GTU_06", "06 - Elektronika"),
                new WartoscWyliczana("GTU_07", "07 - Pojazdy i części samochodowe"),
                new WartoscWyliczana("GTU_08", "08 - Metale szlachetne i nieszlachetne"),
                new WartoscWyliczana("GTU_09", "09 - Leki i wyroby medyczne"),
                new WartoscWyliczana("GTU_10", "10 - Budynki i budowle"),
                new WartoscWyliczana("GTU_11", "11 - Uprawnienia do emisji gazów cieplarnianych"),
                new WartoscWyliczana("GTU_12", "12 - Usługi niematerialne"),
                new WartoscWyliczana("GTU_13", "13 - Transport i magazynowanie")
            };        
        }
        
        /// <summary>
        /// Returns thirteen procedure markings for the Procedury column. Each has a code in Nazwa
        /// and a description that begins with the same code, e.g. "TT_D" with "TT_D - WDT w
        /// transakcji trójstronnej". Like GTU, the matching descriptor edits through a
        /// CheckBoxComboBox and stores string[], so one row may carry several of these codes at
        /// once. Unlike TypDokumentu, this list has no null choice.
        /// </summary>
        public static WartoscWyliczana[] Procedury()
        {
            // The order is the order written here, not alphabetical, and an editor that shows
            // ParametrEdytora as given will list the codes in this sequence. A fresh array is
            // returned on every call, so changes a caller makes to it stay local to that caller.
            return new WartoscWyliczana[]
            {
                new WartoscWyliczana("SW", "SW - Sprzedaż wysyłkowa z terytorium kraju"),
                new WartoscWyliczana("EE", "EE - Procedura MOSS"),
                new WartoscWyliczana("TP", "TP - Podmioty powiązane"),
                new WartoscWyliczana("TT_WNT", "TT_WNT - WNT w transakcji trójstronnej"),
                new WartoscWyliczana("TT_D", "TT_D - WDT w transakcji trójstronnej"),
                new WartoscWyliczana("MR_T", "MR_T - Marża turystyka"),
                new WartoscWyliczana("MR_UZ", "MR_UZ - Marża przedmioty używane"),
                new WartoscWyliczana("I_42", "I_42 - Import 42"),
                new WartoscWyliczana("I_63", "I_63 - Import 63"),
                new WartoscWyliczana("B_SPV", "B_SPV - Wydanie bodnu"),
                new WartoscWyliczana("B_SPV_DOSTAWA", "B_SPV_DOSTAWA - Sprzedaż za bon"),
                new WartoscWyliczana("B_MPV_PROWIZJA", "B_MPV_PROWIZJA - Prowizja z bonu"),
                new WartoscWyliczana("MPP", "MPP - MPP")
            };        
        }
        #endregion

        /// <summary>
        /// Thirty-nine descriptors in list order: the row number, the TIN country code and
        /// counterparty fields, the document fields, the three markings, the correction flag, the
        /// amounts K_10 to K_36, and then the margin value. Every entry sets CzyEdycja.
        /// CzyObliczana is set only on LpSprzedazy and on the tax columns K_16, K_18 and K_20;
        /// their bases K_15, K_17 and K_19 are plain input. LpSprzedazy stores a string but is
        /// edited as an int, and KorektaPodstawyOpodt stores an sbyte but is edited as a bool. The
        /// amounts store decimal but are edited as decimal? with format N2.
        /// </summary>
        public static List<WartoscDeskryptor> Wlasciwosci = new List<WartoscDeskryptor>()
        {
            new WartoscDeskryptor() { Nazwa = "LpSprzedazy", Naglowek="Lp", Opis = "Lp. wiersza ewidencji w zakresie rozliczenia podatku należnego", CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(int) },
            new WartoscDeskryptor() { Nazwa = "KodKrajuNadaniaTIN", Naglowek="Kraj TIN (kod)", Opis = "Kod kraju nadania numeru, za pomocą którego nabywca, dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "NrKontrahenta", Naglowek="Nr Kth", Opis = "Numer, za pomocą którego nabywca, dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej (wyłącznie kod cyfrowo-literowy)", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "NazwaKontrahenta", Naglowek="Nazwa Kth", Opis = "Imię i nazwisko lub nazwa nabywcy, dostawcy lub usługodawcy", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "DowodSprzedazy", Naglowek="Numer dowodu", Opis = "Numer dowodu", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },
            new WartoscDeskryptor() { Nazwa = "DataWystawienia", Naglowek="Data wystawienia", Opis = "Data wystawienia dowodu", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(DateTime), TypDanychEdycji = typeof(DateTime) },
            new WartoscDeskryptor() { Nazwa = "DataSprzedazy", Naglowek="Data sprzedaży", Opis = "Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia dowodu. W przeciwnym przypadku - pole puste", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(DateTime), TypDanychEdycji = typeof(DateTime) },
            new WartoscDeskryptor() { Nazwa = "TypDokumentu", Naglowek="Typ dokumentu", Opis = "Oznaczenie dowodu sprzedaży", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "ComboBox", ParametrEdytora = TypDokumentu() },
            new WartoscDeskryptor() { Nazwa = "GTU", Naglowek="Grupy towarów", Opis = "Oznaczenie dotyczące dostawy i świadczenia usług", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string[]), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "CheckBoxComboBox", ParametrEdytora = GTU() },
            new WartoscDeskryptor() { Nazwa = "Procedury", Naglowek="Procedury", Opis = "Oznaczenia dotyczące procedur", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string[]), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "CheckBoxComboBox", ParametrEdytora = Procedury() },
            new WartoscDeskryptor() { Nazwa = "KorektaPodstawyOpodt", Naglowek="Korekta pod.op.", Opis = "Korekta podstawy opodatkowania oraz podatku należnego, o której mowa w art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(sbyte), TypDanychEdycji = typeof(bool) },
            new WartoscDeskryptor() { Nazwa = "K_10", Naglowek="10." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, zwolnionych od podatku", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_11", Naglowek="11." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług poza terytorium kraju", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_12", Naglowek="12." , Opis = "Wysokość podstawy opodatkowania wynikająca ze świadczenia usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_13", Naglowek="13." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 0%", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_14", Naglowek="14." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów, o której mowa w art. 129 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_15", Naglowek="15." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 5%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_16", Naglowek="16." , Opis = "Wysokość podatku należnego wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 5%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_17", Naglowek="17." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 7% albo 8%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_18", Naglowek="18." , Opis = "Wysokość podatku należnego wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 7% albo 8%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_19", Naglowek="19." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 22% albo 23%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_20", Naglowek="20." , Opis = "Wysokość podatku należnego wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 22% albo 23%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_21", Naglowek="21." , Opis = "Wysokość podstawy opodatkowania wynikająca z wewnątrzwspólnotowej dostawy towarów, o której mowa w art. 13 ust. 1 i 3 ustawy", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), CzyDozwolonyNull = true, TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_22", Naglowek="22." , Opis = "Wysokość podstawy opodatkowania wynikająca z eksportu towarów", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_23", Naglowek="23." , Opis = "Wysokość podstawy opodatkowania wynikająca z wewnątrzwspólnotowego nabycia towarów", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_24", Naglowek="24." , Opis = "Wysokość podatku należnego wynikająca z wewnątrzwspólnotowego nabycia towarów", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_25", Naglowek="25." , Opis = "Wysokość podstawy opodatkowania wynikająca z importu towarów rozliczanego zgodnie z art. 33a ustawy, potwierdzona zgłoszeniem celnym lub deklaracją importową, o której mowa w art. 33b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_26", Naglowek="26." , Opis = "Wysokość podatku należnego wynikająca z importu towarów rozliczanego zgodnie z art. 33a ustawy, potwierdzona zgłoszeniem celnym lub deklaracją importową, o której mowa w art. 33b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_27", Naglowek="27." , Opis = "Wysokość podstawy opodatkowania wynikająca z importu usług, z wyłączeniem usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_28", Naglowek="28." , Opis = "Wysokość podatku należnego wynikająca z importu usług, z wyłączeniem usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_29", Naglowek="29." , Opis = "Wysokość podstawy opodatkowania wynikająca z importu usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_30", Naglowek="30." , Opis = "Wysokość podatku należnego wynikająca z importu usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_31", Naglowek="31." , Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów, dla których podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_32", Naglowek="32." , Opis = "Wysokość podatku należnego wynikająca z dostawy towarów, dla których podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_33", Naglowek="33." , Opis = "Wysokość podatku należnego od towarów objętych spisem z natury, o którym mowa w art. 14 ust. 5 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_34", Naglowek="34." , Opis = "Wysokość zwrotu odliczonej lub zwróconej kwoty wydanej na zakup kas rejestrujących, o którym mowa w art. 111 ust. 6 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_35", Naglowek="35." , Opis = "Wysokość podatku należnego od wewnątrzwspólnotowego nabycia środków transportu, wykazana w wysokości podatku należnego z tytułu wewnątrzwspólnotowego nabycia towarów, podlegająca wpłacie w terminie, o którym mowa w art. 103 ust. 3, w związku z ust. 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "K_36", Naglowek="36." , Opis = "Wysokość podatku należnego od wewnątrzwspólnotowego nabycia towarów, o których mowa w art. 103 ust. 5aa ustawy, podlegająca wpłacie w terminie, o którym mowa w art. 103 ust. 5a i 5b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" },
            new WartoscDeskryptor() { Nazwa = "SprzedazVAT_Marza", Naglowek="Marża", Opis = "Wartość sprzedaży brutto dostawy towarów i świadczenia usług opodatkowanych na zasadach marży zgodnie z art. 119 i art. 120 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji = "N2" }
        };
    }
}
