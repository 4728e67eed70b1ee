/*
 * Describes the columns of a purchase row: option lists for drop-down editors and the Wlasciwosci
 * list of column descriptors. Each descriptor gives a field's name, header, long description,
 * whether it may be null, whether it is editable or computed, its stored and edited data types,
 * and an optional number format or custom editor. The option-list methods are called while
 * Wlasciwosci is initialized, and their arrays become the ParametrEdytora of the OznaczeniaKsef,
 * DokumentZakupu and Procedury columns. LpZakupu is the only column marked CzyObliczana.
 */
using System;
using System.Collections.Generic;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_V7K_3 {
    /// <summary>
    /// The class holds only static data and helpers, so every user shares the same descriptor list.
    /// </summary>
    public static class ZakupWierszDeskryptor {

		/// <summary>
		/// Options for the DokumentZakupu combo box. The first entry, with a null Nazwa and the
		/// text "(brak)", lets the user choose no document type.
		/// </summary>
		public static WartoscWyliczana[] TypDokumentu() {
            // A new array is built on each call, but Wlasciwosci calls this once and keeps that
            // array.
            return new WartoscWyliczana[] {
                new WartoscWyliczana { Nazwa = null, Opis = "(brak)" },
                new WartoscWyliczana { Nazwa = "MK", Opis = "MK - Metoda kasowa" },
                new WartoscWyliczana { Nazwa = "WEW", Opis = "WEW - Dokument wewnętrzny" },
                new WartoscWyliczana { Nazwa = "VAT_RR", Opis = "VAT_RR - FV rolink ryczałtowy" },
            };
        }

        /// <summary>
        /// Options for the OznaczeniaKsef combo box, used when a purchase has no KSeF number. The
        /// leading null entry stands for no marking.
        /// </summary>
        public static WartoscWyliczana[] OznaczeniaKSeF() {
            // The Nazwa values are the codes the column holds, and Opis is the text shown to the
            // user.
            return new WartoscWyliczana[] {
                new WartoscWyliczana { Nazwa = null, Opis = "(brak)" },
                new WartoscWyliczana { Nazwa = "OFF", Opis = "OFF - Faktura, o której mowa w art. 106nf ust. 1 ustawy, która na dzień złożenia ewidencji nie posiada numeru identyfikującego tę fakturę w Krajowym Systemie e-Faktur" },
                new WartoscWyliczana { Nazwa = "BFK", Opis = "BFK - Faktura elektroniczna lub faktura w postaci papierowej" },
                new WartoscWyliczana { Nazwa = "DI",  Opis = "DI - Dowód inny niż faktura" },
            };
        }

        /// <summary>
        /// Options for the Procedury multi-select editor. Unlike the two single-choice lists, it
        /// has no null "(brak)" entry.
        /// </summary>
        public static WartoscWyliczana[] Procedury() {
            // Uses the two-argument constructor instead of an object initializer to build its
            // single option.
            return new WartoscWyliczana[] {
                new WartoscWyliczana("IMP", "IMP - Import w procedurze uproszczonej"),
            };
        }

        /// <summary>
        /// Created once when the type is first used. LpZakupu is both editable and computed, stored
        /// as a string but edited as an int. Procedury is stored as string[] but edited as text.
        /// The amount columns K_40–K_47 and ZakupVAT_Marza store decimal, edit decimal? so a cell
        /// can be empty, and use the standard "N2" format, two decimals with group separators
        /// (1234.5 shows as 1,234.50 in en-US). LpZakupu, NrDostawcy, NazwaDostawcy, DowodZakupu,
        /// DataZakupu and Procedury don't set CzyDozwolonyNull.
        /// </summary>
        public static List<WartoscDeskryptor> Wlasciwosci = new List<WartoscDeskryptor>() {

            new WartoscDeskryptor() { Nazwa = "LpZakupu",
				Naglowek = "Lp",
				Opis = "Lp. wiersza ewidencji w zakresie rozliczenia podatku naliczonego",
				CzyEdycja = true, CzyObliczana = true,
				TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(int) },

            new WartoscDeskryptor() { Nazwa = "KodKrajuNadaniaTIN",
				Naglowek = "Kraj TIN (kod)",
				Opis = "Kod kraju nadania numeru, za pomocą którego dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej",
				CzyDozwolonyNull = true,
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },

            new WartoscDeskryptor() { Nazwa = "NrDostawcy",
				Naglowek = "Nr Kth",
				Opis = "Numer, za pomocą którego dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej (wyłącznie kod cyfrowo-literowy)",
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },

            new WartoscDeskryptor() { Nazwa = "NazwaDostawcy",
				Naglowek = "Nazwa Kth",
				Opis = "Imię i nazwisko lub nazwa dostawcy lub usługodawcy",
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },

            new WartoscDeskryptor() { Nazwa = "DowodZakupu",
				Naglowek = "Numer dowodu",
				Opis = "Numer dowodu zakupu",
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },

            new WartoscDeskryptor() { Nazwa = "DataZakupu",
				Naglowek = "Data zakupu",
				Opis = "Data wystawienia dowodu zakupu",
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(DateTime), TypDanychEdycji = typeof(DateTime) }, 

			new WartoscDeskryptor() { Nazwa = "DataWplywu",
				Naglowek = "Data wpływu",
				Opis = "Data otrzymania dowodu zakupu",
				CzyDozwolonyNull = true,
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(DateTime), TypDanychEdycji = typeof(DateTime) }, 

            new WartoscDeskryptor() { Nazwa = "NrKsef",
				Naglowek = "Numer KSeF",
				Opis = "Numer identyfikujący fakturę w Krajowym Systemie e-Faktur",
				CzyDozwolonyNull = true,   
				CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string) },

            new WartoscDeskryptor() { Nazwa = "OznaczeniaKsef",
				Naglowek = "Ozn. KSeF",
				Opis = "Oznaczenia gdy brak numeru KSeF",
				CzyDozwolonyNull = true,  
                CzyEdycja = true, CzyObliczana = false,
                TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string),
				WlasnyTypEdytora = "ComboBox", ParametrEdytora = OznaczeniaKSeF() },

			new WartoscDeskryptor() { Nazwa = "DokumentZakupu",
				Naglowek = "Typ dokumentu",
				Opis = "Oznaczenie dowodu zakupu",             
				CzyDozwolonyNull = true, 
                CzyEdycja = true, CzyObliczana = false,
                TypDanychWartosci = typeof(string), TypDanychEdycji = typeof(string),
				WlasnyTypEdytora = "ComboBox", ParametrEdytora = TypDokumentu() },

            new WartoscDeskryptor() { Nazwa = "Procedury",
				Naglowek = "Procedury",
				Opis = "Oznaczenia dotyczące procedur",
				CzyEdycja = true, CzyObliczana = false,
                TypDanychWartosci = typeof(string[]), TypDanychEdycji = typeof(string),
				WlasnyTypEdytora = "CheckBoxComboBox", ParametrEdytora = Procedury() },

            new WartoscDeskryptor() { Nazwa = "K_40",
				Naglowek = "40.",
				Opis = "Wartość netto wynikająca z nabycia towarów i usług zaliczanych u podatnika do środków trwałych",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
                FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_41",
				Naglowek = "41.",
				Opis = "Wysokość podatku naliczonego przysługująca do odliczenia z podstaw określonych w art. 86 ust. 2 ustawy, na warunkach określonych w ustawie wynikająca z nabycia towarów i usług zaliczanych u podatnika do środków trwałych",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_42",
				Naglowek = "42.",
				Opis = "Wartość netto wynikająca z nabycia pozostałych towarów i usług",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
                FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_43",
				Naglowek = "43.",
				Opis = "Wysokość podatku naliczonego przysługująca do odliczenia z podstaw określonych w art. 86 ust. 2 ustawy, na warunkach określonych w ustawie wynikająca z nabycia pozostałych towarów i usług",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_44",
				Naglowek = "44.",
				Opis = "Wysokość podatku naliczonego wynikająca z korekt podatku naliczonego, o których mowa w art. 90a-90c oraz art. 91 ustawy, z tytułu nabycia towarów i usług zaliczanych u podatnika do środków trwałych",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_45",
				Naglowek = "45.",
				Opis = "Wysokość podatku naliczonego wynikająca z korekt podatku naliczonego, o których mowa w art. 90a-90c oraz art. 91 ustawy, z tytułu nabycia pozostałych towarów i usług",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_46",
				Naglowek = "46.",
				Opis = "Wysokość podatku naliczonego wynikająca z korekty podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "K_47",
				Naglowek = "47.",
				Opis = "Wysokość podatku naliczonego wynikająca z korekty podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

            new WartoscDeskryptor() { Nazwa = "ZakupVAT_Marza",
				Naglowek = "Marża",
				Opis = "Wartość nabycia towarów i usług nabytych od innych podatników dla bezpośredniej korzyści turysty, a także nabycia towarów używanych, dzieł sztuki, przedmiotów kolekcjonerskich i antyków związanych ze sprzedażą opodatkowaną na zasadzie marży zgodnie z art. 120 ustawy",
				CzyDozwolonyNull = true,                                      
                CzyEdycja = true, CzyObliczana = false,
				TypDanychWartosci = typeof(decimal), TypDanychEdycji = typeof(decimal?),
				FormatEdycji = "N2" },

        };

    }
}
