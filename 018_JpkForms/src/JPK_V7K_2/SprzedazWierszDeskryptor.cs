/*
 * Supplies the metadata for one sales row of the JPK_V7K_2 form: a list of column descriptors and
 * the value lists used by its drop-down editors. Three static methods each build a fresh array of
 * code-and-label pairs. The static Wlasciwosci list calls each of them once while the class is
 * initialised and stores the result as the editor parameter of the matching descriptor. Each
 * descriptor pairs a field name with a header, a description, edit, calculation and null flags, a
 * stored value type and a separate editing type. No method keeps state, so the list is the only
 * shared data.
 */
using Jpk.Forms.Common;
using System;
using System.Collections.Generic;
namespace Jpk.Forms.JPK_V7K_2
{
    /// <summary>
    /// The class has no constructor logic, and its only state is the Wlasciwosci list, built during
    /// type initialisation before it is first read. The three value-list methods are called from
    /// that field initialiser, so they must work while the type is still being initialised. An
    /// exception thrown inside any of them would surface as a TypeInitializationException on the
    /// first use of the class, not at the failing call.
    /// </summary>
    public static class SprzedazWierszDeskryptor
    {
        /// <summary>
        /// Returns a new array on every call, so a caller that edits its copy does not change what
        /// other callers get. The TypDokumentu descriptor keeps only the one instance it received
        /// at initialisation. Later calls return separate arrays that the descriptor never sees.
        /// The array has four entries: index 0 is the null choice, followed by RO, WEW and FP.
        /// Entries are built with object initialisers that set Nazwa and Opis directly, not through
        /// the two-argument constructor used by the other lists.
        /// </summary>
        public static WartoscWyliczana[] TypDokumentu()
        {
            // The first entry has a null Nazwa and the label "(brak)". This gives the
            // single-choice editor an item with no code, which matches the TypDokumentu descriptor
            // setting CzyDozwolonyNull to true and using the ComboBox editor. The other three
            // entries carry a short code in Nazwa and a label that repeats the code before a dash.
            // For example, "RO" is shown as "RO - Raport okresowy z kas", so the code stays
            // readable next to its description.
            return new WartoscWyliczana[]
            {
                new WartoscWyliczana(){ Nazwa = null, Opis = "(brak)"},
                new WartoscWyliczana(){ Nazwa = "RO" , Opis = "RO - Raport okresowy z kas"},
                new WartoscWyliczana(){ Nazwa = "WEW", Opis = "WEW - Dokument wewnętrzny"},
                new WartoscWyliczana(){ Nazwa = "FP" , Opis = "FP - Faktura do pragonu"}
            };
        }
        /// <summary>
        /// Builds a new thirteen-entry array on each call, with codes GTU_01 through GTU_13 in
        /// ascending order. Each entry's position is its number minus one, so index 0 is GTU_01 and
        /// index 12 is GTU_13. Appending a new group at the end keeps the earlier indices
        /// unchanged. The GTU descriptor holds only the array built at initialisation, so it does
        /// not share arrays returned by later calls.
        /// </summary>
        public static WartoscWyliczana[] GTU()
        {
            // Each entry passes the code first and the label second to the two-argument
            // constructor. Unlike the document-type list, there is no null entry. The GTU
            // descriptor does not set CzyDozwolonyNull, uses a CheckBoxComboBox, and stores the
            // value as string[], so one row can carry several of these codes at once. Each label
            // starts with the two-digit number, e.g. GTU_02 is shown as "02 - Paliwa". The comma
            // after the last element is allowed in a C# array initialiser and adds no element.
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
                new WartoscWyliczana("GTU_13", "13 - Transport i magazynowanie"),
            };
        }
        /// <summary>
        /// Builds a new twelve-entry array on each call. The codes follow no numeric order and
        /// differ in length and number of underscore-separated parts, e.g. "I_42" and
        /// "B_MPV_PROWIZJA". As with the other lists, the Procedury descriptor keeps the array
        /// built during type initialisation. A change to this method reaches that descriptor only
        /// when the type is initialised again, for example at the next program start.
        /// </summary>
        public static WartoscWyliczana[] Procedury()
        {
            // Uses the same code-then-label constructor form as the GTU list and likewise has no
            // null entry. The Procedury descriptor stores string[], so a row can hold several
            // procedure codes together. Like GTU, it leaves CzyDozwolonyNull at its default. Each
            // label begins with the full code followed by " - ", so even long descriptions keep
            // the code visible at the start, e.g. "TP" is shown as "TP - Podmioty powiązane".
            return new WartoscWyliczana[]
            {
                new WartoscWyliczana("WSTO_EE", "WSTO_EE - Sprzedaż wysyłkowa z terytorium kraju lub procedura MOSS"),
                new WartoscWyliczana("IED", "IED - Interfejs elektroniczny spoza UE"),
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
            };
        }

        /// <summary>
        /// Public, static and mutable, so adding, removing or reordering entries affects every
        /// reader at once. TypDanychWartosci (stored type) differs from TypDanychEdycji (editing
        /// type) for several fields: LpSprzedazy is stored as string but edited as int, and
        /// KorektaPodstawyOpodt as sbyte but edited as bool. GTU and Procedury are stored as
        /// string[] but edited as string, and every K_ amount and the margin are stored as decimal
        /// but edited as decimal?. FormatEdycji "N2" shows two decimals with group separators, e.g.
        /// 1234.5 as 1,234.50 in an English culture. Only LpSprzedazy, K_16, K_18 and K_20 set
        /// CzyObliczana to true.
        /// </summary>
        public static List<WartoscDeskryptor> Wlasciwosci = new List<WartoscDeskryptor>()
        {
            new WartoscDeskryptor() { Nazwa = "LpSprzedazy", Naglowek = "Lp", Opis = "Lp. wiersza ewidencji w zakresie rozliczenia podatku należnego", CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(string), TypDanychEdycji  = typeof(int) }
            , new WartoscDeskryptor() { Nazwa = "KodKrajuNadaniaTIN", Naglowek = "Kraj TIN (kod)", Opis = "Kod kraju nadania numeru, za pomocą którego nabywca, dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej", CzyEdycja = true, CzyObliczana = false, CzyDozwolonyNull = true, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) }
            , new WartoscDeskryptor() { Nazwa = "NrKontrahenta", Naglowek = "Nr Kth", Opis = "Numer, za pomocą którego nabywca, dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej (wyłącznie kod cyfrowo-literowy)", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) }
            , new WartoscDeskryptor() { Nazwa = "NazwaKontrahenta", Naglowek = "Nazwa Kth", Opis = "Imię i nazwisko lub nazwa nabywcy, dostawcy lub usługodawcy", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) }
            , new WartoscDeskryptor() { Nazwa = "DowodSprzedazy", Naglowek = "Numer dowodu", Opis = "Numer dowodu", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji =  typeof(string) }
            , new WartoscDeskryptor() { Nazwa = "DataWystawienia", Naglowek = "Data wystawienia", Opis = "Data wystawienia dowodu", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(DateTime), TypDanychEdycji = typeof(DateTime) }
            , new WartoscDeskryptor() { Nazwa = "DataSprzedazy", Naglowek = "Data sprzedaży", Opis = "Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia dowodu. W przeciwnym przypadku - pole puste", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(DateTime), TypDanychEdycji = typeof(DateTime) }
            , new WartoscDeskryptor() { Nazwa = "TypDokumentu", Naglowek = "Typ dokumentu", Opis="Oznaczenie dowodu sprzedaży", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "ComboBox", ParametrEdytora = TypDokumentu() }
            , new WartoscDeskryptor() { Nazwa = "GTU", Naglowek = "Grupy towarów", Opis = "Oznaczenie dotyczące dostawy i świadczenia usług", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string[]), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "CheckBoxComboBox", ParametrEdytora = GTU() }
            , new WartoscDeskryptor() { Nazwa = "Procedury", Naglowek = "Procedury", Opis = "Oznaczenia dotyczące procedur", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(string[]), TypDanychEdycji = typeof(string), WlasnyTypEdytora = "CheckBoxComboBox", ParametrEdytora = Procedury() }
            , new WartoscDeskryptor() { Nazwa = "KorektaPodstawyOpodt", Naglowek = "Korekta pod.op.", Opis="Korekta podstawy opodatkowania oraz podatku należnego, o której mowa w art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(sbyte), TypDanychEdycji = typeof(bool)}
            , new WartoscDeskryptor() { Nazwa = "TerminPlatnosci", Naglowek = "K.pod.op. Termin płatności", Opis="Data upływu terminu płatności w przypadku korekt dokonanych zgodnie z art. 89a ust. 1 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(DateTime), TypDanychEdycji= typeof(DateTime) }
            , new WartoscDeskryptor() { Nazwa = "DataZaplaty", Naglowek = "K.pod.op. Data zapłaty", Opis="Data uregulowania lub zbycia należności w przypadku korekty dokonanej zgodnie z art. 89a ust. 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(DateTime), TypDanychEdycji= typeof(DateTime) }
            , new WartoscDeskryptor() { Nazwa = "K_10", Naglowek = "10.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, zwolnionych od podatku", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2" }
            , new WartoscDeskryptor() { Nazwa = "K_11", Naglowek = "11.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług poza terytorium kraju", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_12", Naglowek = "12.", Opis = "Wysokość podstawy opodatkowania wynikająca ze świadczenia usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_13", Naglowek = "13.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 0%", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_14", Naglowek = "14.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów, o której mowa w art. 129 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2" }
            , new WartoscDeskryptor() { Nazwa = "K_15", Naglowek = "15.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 5%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_16", Naglowek = "16.", Opis = "Wysokość podatku należnego wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 5%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_17", Naglowek = "17.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 7% albo 8%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false , TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_18", Naglowek = "18.", Opis = "Wysokość podatku należnego wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 7% albo 8%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_19", Naglowek = "19.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 22% albo 23%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_20", Naglowek = "20.", Opis = "Wysokość podatku należnego wynikająca z dostawy towarów oraz świadczenia usług na terytorium kraju, opodatkowanych stawką 22% albo 23%, z uwzględnieniem korekty dokonanej zgodnie z art. 89a ust. 1 i 4 ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = true, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_21", Naglowek = "21.", Opis = "Wysokość podstawy opodatkowania wynikająca z wewnątrzwspólnotowej dostawy towarów, o której mowa w art. 13 ust. 1 i 3 ustawy", CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal),CzyDozwolonyNull = true, TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "K_22", Naglowek = "22.", Opis = "Wysokość podstawy opodatkowania wynikająca z eksportu towarów",CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_23", Naglowek = "23.", Opis = "Wysokość podstawy opodatkowania wynikająca z wewnątrzwspólnotowego nabycia towarów", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_24", Naglowek = "24.", Opis = "Wysokość podatku należnego wynikająca z wewnątrzwspólnotowego nabycia towarów", CzyDozwolonyNull = true, CzyEdycja = true,CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_25", Naglowek = "25.", Opis = "Wysokość podstawy opodatkowania wynikająca z importu towarów rozliczanego zgodnie z art. 33a ustawy, potwierdzona zgłoszeniem celnym lub deklaracją importową, o której mowa w art. 33b ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_26", Naglowek = "26.", Opis = "Wysokość podatku należnego wynikająca z importu towarów rozliczanego zgodnie z art. 33a ustawy, potwierdzona zgłoszeniem celnym lub deklaracją importową, o której mowa w art. 33b ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_27", Naglowek = "27.", Opis = "Wysokość podstawy opodatkowania wynikająca z importu usług, z wyłączeniem usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy",CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "K_28", Naglowek = "28.", Opis = "Wysokość podatku należnego wynikająca z importu usług, z wyłączeniem usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy", CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_29", Naglowek = "29.", Opis = "Wysokość podstawy opodatkowania wynikająca z importu usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy",CzyDozwolonyNull = true, CzyEdycja = true,CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "K_30", Naglowek = "30.", Opis = "Wysokość podatku należnego wynikająca z importu usług nabywanych od podatników podatku od wartości dodanej, do których stosuje się art. 28b ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_31", Naglowek = "31.", Opis = "Wysokość podstawy opodatkowania wynikająca z dostawy towarów, dla których podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_32", Naglowek = "32.", Opis = "Wysokość podatku należnego wynikająca z dostawy towarów, dla których podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "K_33", Naglowek = "33.", Opis = "Wysokość podatku należnego od towarów objętych spisem z natury, o którym mowa w art. 14 ust. 5 ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "K_34", Naglowek = "34.", Opis = "Wysokość zwrotu odliczonej lub zwróconej kwoty wydanej na zakup kas rejestrujących, o którym mowa w art. 111 ust. 6 ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "K_35", Naglowek = "35.", Opis = "Wysokość podatku należnego od wewnątrzwspólnotowego nabycia środków transportu, wykazana w wysokości podatku należnego z tytułu wewnątrzwspólnotowego nabycia towarów, podlegająca wpłacie w terminie, o którym mowa w art. 103 ust. 3, w związku z ust. 4 ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false, TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),FormatEdycji="N2"  }
            , new WartoscDeskryptor() { Nazwa = "K_36", Naglowek = "36.", Opis = "Wysokość podatku należnego od wewnątrzwspólnotowego nabycia towarów, o których mowa w art. 103 ust. 5aa ustawy, podlegająca wpłacie w terminie, o którym mowa w art. 103 ust. 5a i 5b ustawy",CzyDozwolonyNull = true, CzyEdycja = true, CzyObliczana = false,TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
            , new WartoscDeskryptor() { Nazwa = "SprzedazVAT_Marza", Naglowek = "Marża", Opis = "Wartość sprzedaży brutto dostawy towarów i świadczenia usług opodatkowanych na zasadach marży zgodnie z art. 119 i art. 120 ustawy", CzyDozwolonyNull = true,CzyEdycja = true, CzyObliczana = false,TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?), FormatEdycji="N2"   }
        };
    }
}
