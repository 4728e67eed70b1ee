/*
 * Maps two-letter country codes to Polish uppercase country names and formats them as display
 * text. A single static table, Kraje, holds the code and name pairs and is built before the class
 * is first used. DajOpisKraju scans that table with a case-insensitive ordinal comparison and
 * returns the code followed by a space and the matching name. No state is kept between calls, so
 * there is no call order to respect. The only shared state is the table, which every caller
 * reaches through the same public array. Unknown codes pass through unchanged, and null or empty
 * input yields an empty string.
 */
using System;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_KR_PD_1
{
    /// <summary>
    /// The class has only static members: one lookup table and one formatting method that reads it.
    /// Creating an instance gives nothing the static members do not already offer, so callers use
    /// KrajeHelper.Kraje and KrajeHelper.DajOpisKraju directly. The table and the method are tied
    /// only by the Nazwa and Opis fields of WartoscWyliczana. Renaming either field, or storing
    /// codes in a different column, changes what the lookup matches and what text it appends.
    /// </summary>
    public class KrajeHelper
    {
        /// <summary>
        /// Nazwa holds the two-letter uppercase code that DajOpisKraju compares against, and Opis
        /// holds the Polish uppercase name appended to it. The declared length of 249 must equal
        /// the number of initializers, or the file does not compile, so adding or removing an entry
        /// means changing that number too. Entries follow the Polish names in near-alphabetical
        /// order, not code order, so nothing may assume the codes are sorted. As a public static
        /// array, its instances are shared by every caller, and reassigning an element or its Opis
        /// changes later DajOpisKraju results.
        /// </summary>
        public static WartoscWyliczana[] Kraje = new WartoscWyliczana[249] 
        {
			new WartoscWyliczana() { Nazwa = "AF", Opis = "AFGANISTAN" }, 
			new WartoscWyliczana() { Nazwa = "AX", Opis = "ALAND ISLANDS" }, 
			new WartoscWyliczana() { Nazwa = "AL", Opis = "ALBANIA" }, 
			new WartoscWyliczana() { Nazwa = "DZ", Opis = "ALGIERIA" }, 
			new WartoscWyliczana() { Nazwa = "AD", Opis = "ANDORA" }, 
			new WartoscWyliczana() { Nazwa = "AO", Opis = "ANGOLA" }, 
			new WartoscWyliczana() { Nazwa = "AI", Opis = "ANGUILLA" }, 
			new WartoscWyliczana() { Nazwa = "AQ", Opis = "ANTARKTYDA" }, 
			new WartoscWyliczana() { Nazwa = "AG", Opis = "ANTIGUA I BARBUDA" }, 
			new WartoscWyliczana() { Nazwa = "AN", Opis = "ANTYLE HOLENDERSKIE" }, 
			new WartoscWyliczana() { Nazwa = "SA", Opis = "ARABIA SAUDYJSKA" }, 
			new WartoscWyliczana() { Nazwa = "AR", Opis = "ARGENTYNA" }, 
			new WartoscWyliczana() { Nazwa = "AM", Opis = "ARMENIA" }, 
			new WartoscWyliczana() { Nazwa = "AW", Opis = "ARUBA" }, 
			new WartoscWyliczana() { Nazwa = "AU", Opis = "AUSTRALIA" }, 
			new WartoscWyliczana() { Nazwa = "AT", Opis = "AUSTRIA" }, 
			new WartoscWyliczana() { Nazwa = "AZ", Opis = "AZERBEJDŻAN" }, 
			new WartoscWyliczana() { Nazwa = "BS", Opis = "BAHAMY" }, 
			new WartoscWyliczana() { Nazwa = "BH", Opis = "BAHRAJN" }, 
			new WartoscWyliczana() { Nazwa = "BD", Opis = "BANGLADESZ" }, 
			new WartoscWyliczana() { Nazwa = "BB", Opis = "BARBADOS" }, 
			new WartoscWyliczana() { Nazwa = "BE", Opis = "BELGIA" }, 
			new WartoscWyliczana() { Nazwa = "BZ", Opis = "BELIZE" }, 
			new WartoscWyliczana() { Nazwa = "BJ", Opis = "BENIN" }, 
			new WartoscWyliczana() { Nazwa = "BM", Opis = "BERMUDY" }, 
			new WartoscWyliczana() { Nazwa = "BT", Opis = "BHUTAN" }, 
			new WartoscWyliczana() { Nazwa = "BY", Opis = "BIAŁORUŚ" }, 
			new WartoscWyliczana() { Nazwa = "BO", Opis = "BOLIWIA" }, 
			new WartoscWyliczana() { Nazwa = "BA", Opis = "BOŚNIA I HERCEGOWINA" }, 
			new WartoscWyliczana() { Nazwa = "BW", Opis = "BOTSWANA" }, 
			new WartoscWyliczana() { Nazwa = "BR", Opis = "BRAZYLIA" }, 
			new WartoscWyliczana() { Nazwa = "BN", Opis = "BRUNEI DARUSSALAM" }, 
			new WartoscWyliczana() { Nazwa = "IO", Opis = "BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO" }, 
			new WartoscWyliczana() { Nazwa = "BG", Opis = "BUŁGARIA" }, 
			new WartoscWyliczana() { Nazwa = "BF", Opis = "BURKINA FASO" }, 
			new WartoscWyliczana() { Nazwa = "BI", Opis = "BURUNDI" }, 
			new WartoscWyliczana() { Nazwa = "XC", Opis = "CEUTA" }, 
			new WartoscWyliczana() { Nazwa = "CL", Opis = "CHILE" }, 
			new WartoscWyliczana() { Nazwa = "CN", Opis = "CHINY" }, 
			new WartoscWyliczana() { Nazwa = "HR", Opis = "CHORWACJA" }, 
			new WartoscWyliczana() { Nazwa = "CY", Opis = "CYPR" }, 
			new WartoscWyliczana() { Nazwa = "TD", Opis = "CZAD" }, 
			new WartoscWyliczana() { Nazwa = "ME", Opis = "CZARNOGÓRA" }, 
			new WartoscWyliczana() { Nazwa = "DK", Opis = "DANIA" }, 
			new WartoscWyliczana() { Nazwa = "DM", Opis = "DOMINIKA" }, 
			new WartoscWyliczana() { Nazwa = "DO", Opis = "DOMINIKANA" }, 
			new WartoscWyliczana() { Nazwa = "DJ", Opis = "DŻIBUTI" }, 
			new WartoscWyliczana() { Nazwa = "EG", Opis = "EGIPT" }, 
			new WartoscWyliczana() { Nazwa = "EC", Opis = "EKWADOR" }, 
			new WartoscWyliczana() { Nazwa = "ER", Opis = "ERYTREA" }, 
			new WartoscWyliczana() { Nazwa = "EE", Opis = "ESTONIA" }, 
			new WartoscWyliczana() { Nazwa = "ET", Opis = "ETIOPIA" }, 
			new WartoscWyliczana() { Nazwa = "FK", Opis = "FALKLANDY" }, 
			new WartoscWyliczana() { Nazwa = "FJ", Opis = "FIDŻI REPUBLIKA" }, 
			new WartoscWyliczana() { Nazwa = "PH", Opis = "FILIPINY" }, 
			new WartoscWyliczana() { Nazwa = "FI", Opis = "FINLANDIA" }, 
			new WartoscWyliczana() { Nazwa = "FR", Opis = "FRANCJA" }, 
			new WartoscWyliczana() { Nazwa = "TF", Opis = "FRANCUSKIE TERYTORIUM POŁUDNIOWE" }, 
			new WartoscWyliczana() { Nazwa = "GA", Opis = "GABON" }, 
			new WartoscWyliczana() { Nazwa = "GM", Opis = "GAMBIA" }, 
			new WartoscWyliczana() { Nazwa = "GH", Opis = "GHANA" }, 
			new WartoscWyliczana() { Nazwa = "GI", Opis = "GIBRALTAR" }, 
			new WartoscWyliczana() { Nazwa = "GR", Opis = "GRECJA" }, 
			new WartoscWyliczana() { Nazwa = "GD", Opis = "GRENADA" }, 
			new WartoscWyliczana() { Nazwa = "GL", Opis = "GRENLANDIA" }, 
			new WartoscWyliczana() { Nazwa = "GE", Opis = "GRUZJA" }, 
			new WartoscWyliczana() { Nazwa = "GU", Opis = "GUAM" }, 
			new WartoscWyliczana() { Nazwa = "GG", Opis = "GUERNSEY" }, 
			new WartoscWyliczana() { Nazwa = "GY", Opis = "GUJANA" }, 
			new WartoscWyliczana() { Nazwa = "GF", Opis = "GUJANA FRANCUSKA" }, 
			new WartoscWyliczana() { Nazwa = "GP", Opis = "GWADELUPA" }, 
			new WartoscWyliczana() { Nazwa = "GT", Opis = "GWATEMALA" }, 
			new WartoscWyliczana() { Nazwa = "GN", Opis = "GWINEA" }, 
			new WartoscWyliczana() { Nazwa = "GQ", Opis = "GWINEA RÓWNIKOWA" }, 
			new WartoscWyliczana() { Nazwa = "GW", Opis = "GWINEA-BISSAU" }, 
			new WartoscWyliczana() { Nazwa = "HT", Opis = "HAITI" }, 
			new WartoscWyliczana() { Nazwa = "ES", Opis = "HISZPANIA" }, 
			new WartoscWyliczana() { Nazwa = "HN", Opis = "HONDURAS" }, 
			new WartoscWyliczana() { Nazwa = "HK", Opis = "HONGKONG" }, 
			new WartoscWyliczana() { Nazwa = "IN", Opis = "INDIE" }, 
			new WartoscWyliczana() { Nazwa = "ID", Opis = "INDONEZJA" }, 
			new WartoscWyliczana() { Nazwa = "IQ", Opis = "IRAK" }, 
			new WartoscWyliczana() { Nazwa = "IR", Opis = "IRAN" }, 
			new WartoscWyliczana() { Nazwa = "IE", Opis = "IRLANDIA" }, 
			new WartoscWyliczana() { Nazwa = "IS", Opis = "ISLANDIA" }, 
			new WartoscWyliczana() { Nazwa = "IL", Opis = "IZRAEL" }, 
			new WartoscWyliczana() { Nazwa = "JM", Opis = "JAMAJKA" }, 
			new WartoscWyliczana() { Nazwa = "JP", Opis = "JAPONIA" }, 
			new WartoscWyliczana() { Nazwa = "YE", Opis = "JEMEN" }, 
			new WartoscWyliczana() { Nazwa = "JE", Opis = "JERSEY" }, 
			new WartoscWyliczana() { Nazwa = "JO", Opis = "JORDANIA" }, 
			new WartoscWyliczana() { Nazwa = "KY", Opis = "KAJMANY" }, 
			new WartoscWyliczana() { Nazwa = "KH", Opis = "KAMBODŻA" }, 
			new WartoscWyliczana() { Nazwa = "CM", Opis = "KAMERUN" }, 
			new WartoscWyliczana() { Nazwa = "CA", Opis = "KANADA" }, 
			new WartoscWyliczana() { Nazwa = "QA", Opis = "KATAR" }, 
			new WartoscWyliczana() { Nazwa = "KZ", Opis = "KAZACHSTAN" }, 
			new WartoscWyliczana() { Nazwa = "KE", Opis = "KENIA" }, 
			new WartoscWyliczana() { Nazwa = "KG", Opis = "KIRGISTAN" }, 
			new WartoscWyliczana() { Nazwa = "KI", Opis = "KIRIBATI" }, 
			new WartoscWyliczana() { Nazwa = "CO", Opis = "KOLUMBIA" }, 
			new WartoscWyliczana() { Nazwa = "KM", Opis = "KOMORY" }, 
			new WartoscWyliczana() { Nazwa = "CG", Opis = "KONGO" }, 
			new WartoscWyliczana() { Nazwa = "CD", Opis = "KONGO, REPUBLIKA DEMOKRATYCZNA" }, 
			new WartoscWyliczana() { Nazwa = "KP", Opis = "KOREAŃSKA REPUBLIKA LUDOWO-DEMOKRATYCZNA" }, 
			new WartoscWyliczana() { Nazwa = "XK", Opis = "KOSOWO" }, 
			new WartoscWyliczana() { Nazwa = "CR", Opis = "KOSTARYKA" }, 
			new WartoscWyliczana() { Nazwa = "CU", Opis = "KUBA" }, 
			new WartoscWyliczana() { Nazwa = "KW", Opis = "KUWEJT" }, 
			new WartoscWyliczana() { Nazwa = "LA", Opis = "LAOS" }, 
			new WartoscWyliczana() { Nazwa = "LS", Opis = "LESOTHO" }, 
			new WartoscWyliczana() { Nazwa = "LB", Opis = "LIBAN" }, 
			new WartoscWyliczana() { Nazwa = "LR", Opis = "LIBERIA" }, 
			new WartoscWyliczana() { Nazwa = "LY", Opis = "LIBIA" }, 
			new WartoscWyliczana() { Nazwa = "LI", Opis = "LIECHTENSTEIN" }, 
			new WartoscWyliczana() { Nazwa = "LT", Opis = "LITWA" }, 
			new WartoscWyliczana() { Nazwa = "LV", Opis = "ŁOTWA" }, 
			new WartoscWyliczana() { Nazwa = "LU", Opis = "LUKSEMBURG" }, 
			new WartoscWyliczana() { Nazwa = "MK", Opis = "MACEDONIA" }, 
			new WartoscWyliczana() { Nazwa = "MG", Opis = "MADAGASKAR" }, 
			new WartoscWyliczana() { Nazwa = "YT", Opis = "MAJOTTA" }, 
			new WartoscWyliczana() { Nazwa = "MO", Opis = "MAKAU" }, 
			new WartoscWyliczana() { Nazwa = "MW", Opis = "MALAWI" }, 
			new WartoscWyliczana() { Nazwa = "MV", Opis = "MALEDIWY" }, 
			new WartoscWyliczana() { Nazwa = "MY", Opis = "MALEZJA" }, 
			new WartoscWyliczana() { Nazwa = "ML", Opis = "MALI" }, 
			new WartoscWyliczana() { Nazwa = "MT", Opis = "MALTA" }, 
			new WartoscWyliczana() { Nazwa = "MP", Opis = "MARIANY PÓŁNOCNE" }, 
			new WartoscWyliczana() { Nazwa = "MA", Opis = "MAROKO" }, 
			new WartoscWyliczana() { Nazwa = "MQ", Opis = "MARTYNIKA" }, 
			new WartoscWyliczana() { Nazwa = "MR", Opis = "MAURETANIA" }, 
			new WartoscWyliczana() { Nazwa = "MU", Opis = "MAURITIUS" }, 
			new WartoscWyliczana() { Nazwa = "MX", Opis = "MEKSYK" }, 
			new WartoscWyliczana() { Nazwa = "XL", Opis = "MELILLA" }, 
			new WartoscWyliczana() { Nazwa = "FM", Opis = "MIKRONEZJA" }, 
			new WartoscWyliczana() { Nazwa = "UM", Opis = "MINOR" }, 
			new WartoscWyliczana() { Nazwa = "MD", Opis = "MOŁDOWA" }, 
			new WartoscWyliczana() { Nazwa = "MC", Opis = "MONAKO" }, 
			new WartoscWyliczana() { Nazwa = "MN", Opis = "MONGOLIA" }, 
			new WartoscWyliczana() { Nazwa = "MS", Opis = "MONTSERRAT" }, 
			new WartoscWyliczana() { Nazwa = "MZ", Opis = "MOZAMBIK" }, 
			new WartoscWyliczana() { Nazwa = "MM", Opis = "MYANMAR (BURMA)" }, 
			new WartoscWyliczana() { Nazwa = "NA", Opis = "NAMIBIA" }, 
			new WartoscWyliczana() { Nazwa = "NR", Opis = "NAURU" }, 
			new WartoscWyliczana() { Nazwa = "NP", Opis = "NEPAL" }, 
			new WartoscWyliczana() { Nazwa = "NL", Opis = "NIDERLANDY (HOLANDIA)" }, 
			new WartoscWyliczana() { Nazwa = "DE", Opis = "NIEMCY" }, 
			new WartoscWyliczana() { Nazwa = "NE", Opis = "NIGER" }, 
			new WartoscWyliczana() { Nazwa = "NG", Opis = "NIGERIA" }, 
			new WartoscWyliczana() { Nazwa = "NI", Opis = "NIKARAGUA" }, 
			new WartoscWyliczana() { Nazwa = "NU", Opis = "NIUE" }, 
			new WartoscWyliczana() { Nazwa = "NF", Opis = "NORFOLK" }, 
			new WartoscWyliczana() { Nazwa = "NO", Opis = "NORWEGIA" }, 
			new WartoscWyliczana() { Nazwa = "NC", Opis = "NOWA KALEDONIA" }, 
			new WartoscWyliczana() { Nazwa = "NZ", Opis = "NOWA ZELANDIA" }, 
			new WartoscWyliczana() { Nazwa = "PS", Opis = "OKUPOWANE TERYTORIUM PALESTYNY" }, 
			new WartoscWyliczana() { Nazwa = "OM", Opis = "OMAN" }, 
			new WartoscWyliczana() { Nazwa = "PK", Opis = "PAKISTAN" }, 
			new WartoscWyliczana() { Nazwa = "PW", Opis = "PALAU" }, 
			new WartoscWyliczana() { Nazwa = "PA", Opis = "PANAMA" }, 
			new WartoscWyliczana() { Nazwa = "PG", Opis = "PAPUA NOWA GWINEA" }, 
			new WartoscWyliczana() { Nazwa = "PY", Opis = "PARAGWAJ" }, 
			new WartoscWyliczana() { Nazwa = "PE", Opis = "PERU" }, 
			new WartoscWyliczana() { Nazwa = "PN", Opis = "PITCAIRN" }, 
			new WartoscWyliczana() { Nazwa = "PF", Opis = "POLINEZJA FRANCUSKA" }, 
			new WartoscWyliczana() { Nazwa = "PL", Opis = "POLSKA" }, 
			new WartoscWyliczana() { Nazwa = "GS", Opis = "POŁUDNIOWA GEORGIA I POŁUD.WYSPY SANDWICH" }, 
			new WartoscWyliczana() { Nazwa = "PT", Opis = "PORTUGALIA" }, 
			new WartoscWyliczana() { Nazwa = "PR", Opis = "PORTORYKO" }, 
			new WartoscWyliczana() { Nazwa = "CF", Opis = "REP.ŚRODKOWOAFRYKAŃSKA" }, 
			new WartoscWyliczana() { Nazwa = "CZ", Opis = "REPUBLIKA CZESKA" }, 
			new WartoscWyliczana() { Nazwa = "KR", Opis = "REPUBLIKA KOREI" }, 
			new WartoscWyliczana() { Nazwa = "ZA", Opis = "REPUBLIKA POŁUDNIOWEJ AFRYKI" }, 
			new WartoscWyliczana() { Nazwa = "RE", Opis = "REUNION" }, 
			new WartoscWyliczana() { Nazwa = "RU", Opis = "ROSJA" }, 
			new WartoscWyliczana() { Nazwa = "RO", Opis = "RUMUNIA" }, 
			new WartoscWyliczana() { Nazwa = "RW", Opis = "RWANDA" }, 
			new WartoscWyliczana() { Nazwa = "EH", Opis = "SAHARA ZACHODNIA" }, 
			new WartoscWyliczana() { Nazwa = "BL", Opis = "SAINT BARTHELEMY" }, 
			new WartoscWyliczana() { Nazwa = "KN", Opis = "SAINT KITTS I NEVIS" }, 
			new WartoscWyliczana() { Nazwa = "LC", Opis = "SAINT LUCIA" }, 
			new WartoscWyliczana() { Nazwa = "MF", Opis = "SAINT MARTIN" }, 
			new WartoscWyliczana() { Nazwa = "VC", Opis = "SAINT VINCENT I GRENADYNY" }, 
			new WartoscWyliczana() { Nazwa = "SV", Opis = "SALWADOR" }, 
			new WartoscWyliczana() { Nazwa = "WS", Opis = "SAMOA" }, 
			new WartoscWyliczana() { Nazwa = "AS", Opis = "SAMOA AMERYKAŃSKIE" }, 
			new WartoscWyliczana() { Nazwa = "SM", Opis = "SAN MARINO" }, 
			new WartoscWyliczana() { Nazwa = "SN", Opis = "SENEGAL" }, 
			new WartoscWyliczana() { Nazwa = "RS", Opis = "SERBIA" }, 
			new WartoscWyliczana() { Nazwa = "SC", Opis = "SESZELE" }, 
			new WartoscWyliczana() { Nazwa = "SL", Opis = "SIERRA LEONE" }, 
			new WartoscWyliczana() { Nazwa = "SG", Opis = "SINGAPUR" }, 
			new WartoscWyliczana() { Nazwa = "SK", Opis = "SŁOWACJA" }, 
			new WartoscWyliczana() { Nazwa = "SI", Opis = "SŁOWENIA" }, 
			new WartoscWyliczana() { Nazwa = "SO", Opis = "SOMALIA" }, 
			new WartoscWyliczana() { Nazwa = "LK", Opis = "SRI LANKA" }, 
			new WartoscWyliczana() { Nazwa = "PM", Opis = "SAINT PIERRE I MIQUELON" }, 
			new WartoscWyliczana() { Nazwa = "US", Opis = "STANY ZJEDNOCZONE AMERYKI" }, 
			new WartoscWyliczana() { Nazwa = "SZ", Opis = "SUAZI" }, 
			new WartoscWyliczana() { Nazwa = "SD", Opis = "SUDAN" }, 
			new WartoscWyliczana() { Nazwa = "SR", Opis = "SURINAM" }, 
			new WartoscWyliczana() { Nazwa = "SJ", Opis = "SVALBARD I JAN MAYEN" }, 
			new WartoscWyliczana() { Nazwa = "SH", Opis = "ŚWIĘTA HELENA" }, 
			new WartoscWyliczana() { Nazwa = "SY", Opis = "SYRIA" }, 
			new WartoscWyliczana() { Nazwa = "CH", Opis = "SZWAJCARIA" }, 
			new WartoscWyliczana() { Nazwa = "SE", Opis = "SZWECJA" }, 
			new WartoscWyliczana() { Nazwa = "TJ", Opis = "TADŻYKISTAN" }, 
			new WartoscWyliczana() { Nazwa = "TH", Opis = "TAJLANDIA" }, 
			new WartoscWyliczana() { Nazwa = "TW", Opis = "TAJWAN" }, 
			new WartoscWyliczana() { Nazwa = "TZ", Opis = "TANZANIA" }, 
			new WartoscWyliczana() { Nazwa = "TG", Opis = "TOGO" }, 
			new WartoscWyliczana() { Nazwa = "TK", Opis = "TOKELAU" }, 
			new WartoscWyliczana() { Nazwa = "TO", Opis = "TONGA" }, 
			new WartoscWyliczana() { Nazwa = "TT", Opis = "TRYNIDAD I TOBAGO" }, 
			new WartoscWyliczana() { Nazwa = "TN", Opis = "TUNEZJA" }, 
			new WartoscWyliczana() { Nazwa = "TR", Opis = "TURCJA" }, 
			new WartoscWyliczana() { Nazwa = "TM", Opis = "TURKMENISTAN" }, 
			new WartoscWyliczana() { Nazwa = "TV", Opis = "TUVALU" }, 
			new WartoscWyliczana() { Nazwa = "UG", Opis = "UGANDA" }, 
			new WartoscWyliczana() { Nazwa = "UA", Opis = "UKRAINA" }, 
			new WartoscWyliczana() { Nazwa = "UY", Opis = "URUGWAJ" }, 
			new WartoscWyliczana() { Nazwa = "UZ", Opis = "UZBEKISTAN" }, 
			new WartoscWyliczana() { Nazwa = "VU", Opis = "VANUATU" }, 
			new WartoscWyliczana() { Nazwa = "WF", Opis = "WALLIS I FUTUNA" }, 
			new WartoscWyliczana() { Nazwa = "VA", Opis = "WATYKAN" }, 
			new WartoscWyliczana() { Nazwa = "HU", Opis = "WĘGRY" }, 
			new WartoscWyliczana() { Nazwa = "VE", Opis = "WENEZUELA" }, 
			new WartoscWyliczana() { Nazwa = "GB", Opis = "WIELKA BRYTANIA" }, 
			new WartoscWyliczana() { Nazwa = "VN", Opis = "WIETNAM" }, 
			new WartoscWyliczana() { Nazwa = "IT", Opis = "WŁOCHY" }, 
			new WartoscWyliczana() { Nazwa = "TL", Opis = "WSCHODNI TIMOR" }, 
			new WartoscWyliczana() { Nazwa = "CI", Opis = "WYBRZEŻE KOŚCI SŁONIOWEJ" }, 
			new WartoscWyliczana() { Nazwa = "BV", Opis = "WYSPA BOUVETA" }, 
			new WartoscWyliczana() { Nazwa = "CX", Opis = "WYSPA BOŻEGO NARODZENIA" }, 
			new WartoscWyliczana() { Nazwa = "IM", Opis = "WYSPA MAN" }, 
			new WartoscWyliczana() { Nazwa = "CK", Opis = "WYSPY COOKA" }, 
			new WartoscWyliczana() { Nazwa = "VI", Opis = "WYSPY DZIEWICZE-USA" }, 
			new WartoscWyliczana() { Nazwa = "VG", Opis = "WYSPY DZIEWICZE-W.B." }, 
			new WartoscWyliczana() { Nazwa = "HM", Opis = "WYSPY HEARD I MCDONALD" }, 
			new WartoscWyliczana() { Nazwa = "CC", Opis = "WYSPY KOKOSOWE (KEELINGA)" }, 
			new WartoscWyliczana() { Nazwa = "MH", Opis = "WYSPY MARSHALLA" }, 
			new WartoscWyliczana() { Nazwa = "FO", Opis = "WYSPY OWCZE" }, 
			new WartoscWyliczana() { Nazwa = "SB", Opis = "WYSPY SALOMONA" }, 
			new WartoscWyliczana() { Nazwa = "ST", Opis = "WYSPY ŚWIĘTEGO TOMASZA I KSIĄŻĘCA" }, 
			new WartoscWyliczana() { Nazwa = "TC", Opis = "WYSPY TURKS I CAICOS" }, 
			new WartoscWyliczana() { Nazwa = "ZM", Opis = "ZAMBIA" }, 
			new WartoscWyliczana() { Nazwa = "CV", Opis = "ZIELONY PRZYLĄDEK" }, 
			new WartoscWyliczana() { Nazwa = "ZW", Opis = "ZIMBABWE" }, 
			new WartoscWyliczana() { Nazwa = "AE", Opis = "ZJEDNOCZONE EMIRATY ARABSKIE" }
		};

		/// <summary>
		/// Turns a country code into display text made of the code, one space and the name, using
		/// Kraje as its only data source. Each input falls into one of three cases. Null or empty
		/// gives String.Empty. A code found in the table gives, for example, "PL" -&gt; "PL
		/// POLSKA". A code not found, such as "ZZ", comes back unchanged as "ZZ". The input is
		/// never trimmed or upper-cased, so the result always keeps the caller's own spelling of
		/// the code.
		/// </summary>
		public static string DajOpisKraju(string kodKraju)
		{
			// Only null and zero-length strings stop here. A string of spaces, or a code with
			// surrounding blanks such as " PL", passes this check and goes on to the lookup. There
			// it matches no entry, because the comparison does not ignore whitespace, and it is
			// returned exactly as given. Returning String.Empty rather than null means callers can
			// concatenate or display the result without a null check.
			if (String.IsNullOrEmpty(kodKraju))
				return String.Empty;

			// FirstOrDefault walks the array from the first element and stops at the first entry
			// whose Nazwa equals the input under OrdinalIgnoreCase. So "de", "De" and "DE" all
			// select the NIEMCY entry. The comparison uses character values rather than culture
			// rules, so the match does not depend on the current thread culture. If two entries
			// ever shared a code, the earlier one would always win. A missing code costs one
			// comparison per entry, 249 in all. Codes outside the common set, such as XK or XC,
			// are matched exactly like the others.
			var kraj = Kraje.FirstOrDefault(k => String.Equals(k.Nazwa, kodKraju, StringComparison.OrdinalIgnoreCase));

			// An unknown code is returned as-is rather than as an empty string, so the caller
			// still shows whatever value was stored even when the table has no name for it. From
			// the result alone a caller cannot reliably tell whether a match happened. A match
			// appends text after the code, but an unknown input that already contains a space
			// looks similar.
			if (kraj == null)
				return kodKraju;

			// The code part is the caller's string, not kraj.Nazwa, so its case is kept: "pl"
			// yields "pl POLSKA", while "PL" yields "PL POLSKA". Exactly one space separates code
			// and name. The name comes straight from Opis with its Polish letters intact, so "BY"
			// gives "BY BIAŁORUŚ". If an entry's Opis were set to null, string concatenation would
			// treat it as empty, and the result would be the code followed by a trailing space.
			return kodKraju + " " + kraj.Opis;

		}
    }
}
