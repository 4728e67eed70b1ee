/*
 * Describes the editable columns of the purchase register, one WartoscDeskryptor per row property.
 * Each entry gives the name, header, description, edit and computed flags, and the value and edit
 * types. Two methods build the fixed choice lists that the document-type ComboBox and the
 * procedures CheckBoxComboBox receive as editor parameters. Procedury has a string[] value type
 * but is edited as a string; ZakupWierszOblicz turns the IMP and MPP flags into a comma-separated
 * text under that name and back. All amount columns, K_40 through K_47 and ZakupVAT_Marza, allow
 * null, are edited as decimal? and use the N2 format.
 */
namespace Jpk.Forms.JPK_V7K_1
{
    using Jpk.Forms.Common;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Deskryptor właściwości tabeli Zakup(ZakupWiersz).
    /// </summary>
    public static class ZakupWierszDeskryptor
    {
        
        #region Wartości edytorów

        /// <summary>
        /// Wartości edytora wyliczanego [TypDokumentu].
        /// </summary>
        public static WartoscWyliczana[] TypDokumentu()
        {
            // The first entry has a null Nazwa and the label "(brak)", giving the user a choice
            // that clears the document type. This matches CzyDozwolonyNull on DokumentZakupu, the
            // column this list is attached to. In each entry Nazwa holds the code and Opis the
            // text shown in the list. A new array is built on every call.
            return new WartoscWyliczana[]
			{
				new WartoscWyliczana { Nazwa = null, Opis = "(brak)" },
                new WartoscWyliczana { Nazwa = "MK", Opis = "MK - Metoda kasowa" },
                new WartoscWyliczana { Nazwa = "WEW", Opis = "WEW - Dokument wewnętrzny" },
                new WartoscWyliczana { Nazwa = "VAT_RR", Opis = "VAT_RR - FV rolink ryczałtowy" },
			};
        }

        /// <summary>
        /// Wartości edytora wyliczanego [Procedury].
        /// </summary>
        public static WartoscWyliczana[] Procedury()
        {
            // These codes must be exactly the tokens that ZakupWierszOblicz looks for ("IMP" and
            // "MPP"). Its parsing is whole-token and case-sensitive, so a renamed or unmatched
            // code here would never set a flag. There is no null entry here because leaving every
            // box unchecked already clears both flags.
            return new WartoscWyliczana[] 
		    {
                new WartoscWyliczana("IMP", "IMP - Import w procedurze uproszczonej"),
                new WartoscWyliczana("MPP", "MPP - MPP"),
            };
        }

        #endregion

        /// <summary>
        /// Lista wszystkich wartości i ich kontrolek.
        /// </summary>
        public static List<WartoscDeskryptor> Wlasciwosci = new List<WartoscDeskryptor>() 
		{
			 new WartoscDeskryptor
		    {
		        // The name must match the one ZakupWierszOblicz.Oblicz uses to set the computed
		        // row number. The column is marked both editable and computed. It holds a string
		        // but is edited as an int, the type Oblicz passes in. StworzNowy fills the string
		        // when it adds a row, and DataZakupu, unlike DataWplywu, does not allow null and
		        // receives today's date at that point. Wlasciwosci is a static, mutable list
		        // shared by every user of this class.
		        Nazwa = "LpZakupu",
				Naglowek = "Lp",
		        Opis = "Lp. wiersza ewidencji w zakresie rozliczenia podatku naliczonego",
		        CzyEdycja = true,
		        CzyObliczana = true,
		        TypDanychWartosci = typeof(string),
                TypDanychEdycji = typeof(int),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "KodKrajuNadaniaTIN",
				Naglowek = "Kraj TIN (kod)",
		        Opis = "Kod kraju nadania numeru, za pomocą którego dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej",
				CzyEdycja = true,
				CzyObliczana = false,
				CzyDozwolonyNull = true,
		        TypDanychWartosci = typeof(string),
                TypDanychEdycji = typeof(string),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "NrDostawcy",
				Naglowek = "Nr Kth",
		        Opis = "Numer, za pomocą którego dostawca lub usługodawca jest zidentyfikowany na potrzeby podatku lub podatku od wartości dodanej (wyłącznie kod cyfrowo-literowy)",
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(string),
                TypDanychEdycji = typeof(string),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "NazwaDostawcy",
				Naglowek = "Nazwa Kth",
		        Opis = "Imię i nazwisko lub nazwa dostawcy lub usługodawcy",
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(string),
                TypDanychEdycji = typeof(string),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "DowodZakupu",
				Naglowek = "Numer dowodu",
		        Opis = "Numer dowodu zakupu",
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(string),
                TypDanychEdycji = typeof(string),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "DataZakupu",
				Naglowek = "Data zakupu",
		        Opis = "Data wystawienia dowodu zakupu",
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(System.DateTime),
                TypDanychEdycji = typeof(System.DateTime),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "DataWplywu",
				Naglowek = "Data wpływu",
		        Opis = "Data wpływu dowodu zakupu",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(System.DateTime),
                TypDanychEdycji = typeof(System.DateTime?),
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "DokumentZakupu",
				Naglowek = "Typ dokumentu",
		        Opis = "Oznaczenie dowodu zakupu",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(string),
                TypDanychEdycji = typeof(string),
			    // Edytor z wartościami wyliczanymi.
			    WlasnyTypEdytora = "ComboBox",
			    ParametrEdytora = TypDokumentu(), // Wartości podłączone do edytora.
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "Procedury",
  				Naglowek = "Procedury",
		        Opis = "Oznaczenia dotyczące procedur",
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(string[]),
                TypDanychEdycji = typeof(string),
 			    // Edytor z wartościami wyliczanymi.
			    WlasnyTypEdytora = "CheckBoxComboBox",
			    ParametrEdytora = Procedury(), // Wartości podłączone do edytora.
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_40",
				Naglowek = "40.",
		        Opis = "Wartość netto wynikająca z nabycia towarów i usług zaliczanych u podatnika do środków trwałych",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_41",
				Naglowek = "41.",
		        Opis = "Wysokość podatku naliczonego przysługująca do odliczenia z podstaw określonych w art. 86 ust. 2 ustawy, na warunkach określonych w ustawie wynikająca z nabycia towarów i usług zaliczanych u podatnika do środków trwałych",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_42",
				Naglowek = "42.",
		        Opis = "Wartość netto wynikająca z nabycia pozostałych towarów i usług",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_43",
				Naglowek = "43.",
		        Opis = "Wysokość podatku naliczonego przysługująca do odliczenia z podstaw określonych w art. 86 ust. 2 ustawy, na warunkach określonych w ustawie wynikająca z nabycia pozostałych towarów i usług",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_44",
				Naglowek = "44.",
		        Opis = "Wysokość podatku naliczonego wynikająca z korekt podatku naliczonego, o których mowa w art. 90a-90c oraz art. 91 ustawy, z tytułu nabycia towarów i usług zaliczanych u podatnika do środków trwałych",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_45",
				Naglowek = "45.",
		        Opis = "Wysokość podatku naliczonego wynikająca z korekt podatku naliczonego, o których mowa w art. 90a-90c oraz art. 91 ustawy, z tytułu nabycia pozostałych towarów i usług",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_46",
				Naglowek = "46.",
		        Opis = "Wysokość podatku naliczonego wynikająca z korekty podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "K_47",
				Naglowek = "47.",
		        Opis = "Wysokość podatku naliczonego wynikająca z korekty podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
			 new WartoscDeskryptor
		    {
		        Nazwa = "ZakupVAT_Marza",
				Naglowek = "Marża",
		        Opis = "Kwota nabycia towarów i usług nabytych od innych podatników dla bezpośredniej korzyści turysty, a także nabycia towarów używanych, dzieł sztuki, przedmiotów kolekcjonerskich i antyków związanych ze sprzedażą opodatkowaną na zasadzie marży zgodnie z art. 120 ustawy",
		        CzyDozwolonyNull = true,
		        CzyEdycja = true,
		        CzyObliczana = false,
		        TypDanychWartosci = typeof(decimal),
                TypDanychEdycji = typeof(decimal?),
		        FormatEdycji = "N2",
		    },
		};
    }
}
