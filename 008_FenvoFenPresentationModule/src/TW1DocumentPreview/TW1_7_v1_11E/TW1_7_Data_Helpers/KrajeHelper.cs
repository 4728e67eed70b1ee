/*
 * Fills a typed country table with a fixed list of two-letter codes, each paired with an
 * upper-case Polish country name, one row per call and 249 rows in all. The single static method
 * writes straight into the table it is given, so the caller owns that table and decides when it is
 * filled. Nothing is returned, read or cleared, and rows arrive in the order the calls appear
 * below.
 */
namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_Data_Helpers
{
    /// <summary>
    /// Holds no state; the class only groups the static fill method, so there is no reason to
    /// create an instance.
    /// </summary>
    public class KrajeHelper
    {
        /// <summary>
        /// Calls AddKrajeRow once per entry, with the code first and the display name second; in
        /// the typed DataSet pattern this table follows, that call creates a row and adds it to the
        /// table. The table is not cleared first, so a second call on a filled table appends
        /// another copy of every row, or throws if the table's schema makes the code unique. A null
        /// dt throws NullReferenceException on the first call, before any row is added. If a later
        /// call throws, the rows added before it stay in the table.
        /// </summary>
        public static void WypelnijKraje(TW1_7_Data.KrajeDataTable dt)
        {
            // Entries run mostly in Polish alphabetical order of the name, not of the code, so AF
            // for AFGANISTAN comes first and AE for ZJEDNOCZONE EMIRATY ARABSKIE comes last. A
            // consumer that reads the rows without sorting sees this order.
            dt.AddKrajeRow("AF", "AFGANISTAN");
            dt.AddKrajeRow("AX", "ALAND ISLANDS");
            dt.AddKrajeRow("AL", "ALBANIA");
            dt.AddKrajeRow("DZ", "ALGIERIA");
            dt.AddKrajeRow("AD", "ANDORA");
            dt.AddKrajeRow("AO", "ANGOLA");
            dt.AddKrajeRow("AI", "ANGUILLA");
            dt.AddKrajeRow("AQ", "ANTARKTYDA");
            dt.AddKrajeRow("AG", "ANTIGUA I BARBUDA");
            // AN stays in the list with the name ANTYLE HOLENDERSKIE, so a table filled here can
            // still resolve that code to a name.
            dt.AddKrajeRow("AN", "ANTYLE HOLENDERSKIE");
            dt.AddKrajeRow("SA", "ARABIA SAUDYJSKA");
            dt.AddKrajeRow("AR", "ARGENTYNA");
            dt.AddKrajeRow("AM", "ARMENIA");
            dt.AddKrajeRow("AW", "ARUBA");
            dt.AddKrajeRow("AU", "AUSTRALIA");
            dt.AddKrajeRow("AT", "AUSTRIA");
            // Names keep Polish letters such as Ż, Ł, Ś and Ę, so the source file must stay in an
            // encoding that holds them. A lossy re-save would change the stored names, though not
            // the codes.
            dt.AddKrajeRow("AZ", "AZERBEJDŻAN");
            dt.AddKrajeRow("BS", "BAHAMY");
            dt.AddKrajeRow("BH", "BAHRAJN");
            dt.AddKrajeRow("BD", "BANGLADESZ");
            dt.AddKrajeRow("BB", "BARBADOS");
            dt.AddKrajeRow("BE", "BELGIA");
            dt.AddKrajeRow("BZ", "BELIZE");
            dt.AddKrajeRow("BJ", "BENIN");
            dt.AddKrajeRow("BM", "BERMUDY");
            dt.AddKrajeRow("BT", "BHUTAN");
            dt.AddKrajeRow("BY", "BIAŁORUŚ");
            dt.AddKrajeRow("BO", "BOLIWIA");
            dt.AddKrajeRow("BA", "BOŚNIA I HERCEGOWINA");
            dt.AddKrajeRow("BW", "BOTSWANA");
            dt.AddKrajeRow("BR", "BRAZYLIA");
            dt.AddKrajeRow("BN", "BRUNEI DARUSSALAM");
            dt.AddKrajeRow("IO", "BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO");
            dt.AddKrajeRow("BG", "BUŁGARIA");
            dt.AddKrajeRow("BF", "BURKINA FASO");
            dt.AddKrajeRow("BI", "BURUNDI");
            // Besides codes in the ISO 3166-1 alpha-2 form, the list holds XC here, XL for MELILLA
            // and XK for KOSOWO. These sit in the X range that ISO 3166-1 leaves for user
            // assignment, so a check against a standard ISO code list would not find them.
            dt.AddKrajeRow("XC", "CEUTA");
            dt.AddKrajeRow("CL", "CHILE");
            dt.AddKrajeRow("CN", "CHINY");
            dt.AddKrajeRow("HR", "CHORWACJA");
            dt.AddKrajeRow("CY", "CYPR");
            dt.AddKrajeRow("TD", "CZAD");
            dt.AddKrajeRow("ME", "CZARNOGÓRA");
            dt.AddKrajeRow("DK", "DANIA");
            dt.AddKrajeRow("DM", "DOMINIKA");
            dt.AddKrajeRow("DO", "DOMINIKANA");
            dt.AddKrajeRow("DJ", "DŻIBUTI");
            dt.AddKrajeRow("EG", "EGIPT");
            dt.AddKrajeRow("EC", "EKWADOR");
            dt.AddKrajeRow("ER", "ERYTREA");
            dt.AddKrajeRow("EE", "ESTONIA");
            dt.AddKrajeRow("ET", "ETIOPIA");
            dt.AddKrajeRow("FK", "FALKLANDY");
            dt.AddKrajeRow("FJ", "FIDŻI REPUBLIKA");
            dt.AddKrajeRow("PH", "FILIPINY");
            dt.AddKrajeRow("FI", "FINLANDIA");
            dt.AddKrajeRow("FR", "FRANCJA");
            dt.AddKrajeRow("TF", "FRANCUSKIE TERYTORIUM POŁUDNIOWE");
            dt.AddKrajeRow("GA", "GABON");
            dt.AddKrajeRow("GM", "GAMBIA");
            dt.AddKrajeRow("GH", "GHANA");
            dt.AddKrajeRow("GI", "GIBRALTAR");
            dt.AddKrajeRow("GR", "GRECJA");
            dt.AddKrajeRow("GD", "GRENADA");
            dt.AddKrajeRow("GL", "GRENLANDIA");
            dt.AddKrajeRow("GE", "GRUZJA");
            dt.AddKrajeRow("GU", "GUAM");
            dt.AddKrajeRow("GG", "GUERNSEY");
            dt.AddKrajeRow("GY", "GUJANA");
            dt.AddKrajeRow("GF", "GUJANA FRANCUSKA");
            dt.AddKrajeRow("GP", "GWADELUPA");
            dt.AddKrajeRow("GT", "GWATEMALA");
            dt.AddKrajeRow("GN", "GWINEA");
            dt.AddKrajeRow("GQ", "GWINEA RÓWNIKOWA");
            dt.AddKrajeRow("GW", "GWINEA-BISSAU");
            dt.AddKrajeRow("HT", "HAITI");
            dt.AddKrajeRow("ES", "HISZPANIA");
            dt.AddKrajeRow("HN", "HONDURAS");
            dt.AddKrajeRow("HK", "HONGKONG");
            dt.AddKrajeRow("IN", "INDIE");
            dt.AddKrajeRow("ID", "INDONEZJA");
            dt.AddKrajeRow("IQ", "IRAK");
            dt.AddKrajeRow("IR", "IRAN");
            dt.AddKrajeRow("IE", "IRLANDIA");
            dt.AddKrajeRow("IS", "ISLANDIA");
            dt.AddKrajeRow("IL", "IZRAEL");
            dt.AddKrajeRow("JM", "JAMAJKA");
            dt.AddKrajeRow("JP", "JAPONIA");
            dt.AddKrajeRow("YE", "JEMEN");
            dt.AddKrajeRow("JE", "JERSEY");
            dt.AddKrajeRow("JO", "JORDANIA");
            dt.AddKrajeRow("KY", "KAJMANY");
            dt.AddKrajeRow("KH", "KAMBODŻA");
            dt.AddKrajeRow("CM", "KAMERUN");
            dt.AddKrajeRow("CA", "KANADA");
            dt.AddKrajeRow("QA", "KATAR");
            dt.AddKrajeRow("KZ", "KAZACHSTAN");
            dt.AddKrajeRow("KE", "KENIA");
            dt.AddKrajeRow("KG", "KIRGISTAN");
            dt.AddKrajeRow("KI", "KIRIBATI");
            dt.AddKrajeRow("CO", "KOLUMBIA");
            dt.AddKrajeRow("KM", "KOMORY");
            dt.AddKrajeRow("CG", "KONGO");
            dt.AddKrajeRow("CD", "KONGO, REPUBLIKA DEMOKRATYCZNA");
            dt.AddKrajeRow("KP", "KOREAŃSKA REPUBLIKA LUDOWO-DEMOKRATYCZNA");
            dt.AddKrajeRow("XK", "KOSOWO");
            dt.AddKrajeRow("CR", "KOSTARYKA");
            dt.AddKrajeRow("CU", "KUBA");
            dt.AddKrajeRow("KW", "KUWEJT");
            dt.AddKrajeRow("LA", "LAOS");
            dt.AddKrajeRow("LS", "LESOTHO");
            dt.AddKrajeRow("LB", "LIBAN");
            dt.AddKrajeRow("LR", "LIBERIA");
            dt.AddKrajeRow("LY", "LIBIA");
            dt.AddKrajeRow("LI", "LIECHTENSTEIN");
            dt.AddKrajeRow("LT", "LITWA");
            // ŁOTWA is placed between LITWA and LUKSEMBURG, as if Ł sorted with L. Likewise ŚWIĘTA
            // HELENA appears among the S entries, so the order follows each name's base letter.
            dt.AddKrajeRow("LV", "ŁOTWA");
            dt.AddKrajeRow("LU", "LUKSEMBURG");
            dt.AddKrajeRow("MK", "MACEDONIA");
            dt.AddKrajeRow("MG", "MADAGASKAR");
            dt.AddKrajeRow("YT", "MAJOTTA");
            dt.AddKrajeRow("MO", "MAKAU");
            dt.AddKrajeRow("MW", "MALAWI");
            dt.AddKrajeRow("MV", "MALEDIWY");
            dt.AddKrajeRow("MY", "MALEZJA");
            dt.AddKrajeRow("ML", "MALI");
            dt.AddKrajeRow("MT", "MALTA");
            dt.AddKrajeRow("MP", "MARIANY PÓŁNOCNE");
            dt.AddKrajeRow("MA", "MAROKO");
            dt.AddKrajeRow("MQ", "MARTYNIKA");
            dt.AddKrajeRow("MR", "MAURETANIA");
            dt.AddKrajeRow("MU", "MAURITIUS");
            dt.AddKrajeRow("MX", "MEKSYK");
            dt.AddKrajeRow("XL", "MELILLA");
            dt.AddKrajeRow("FM", "MIKRONEZJA");
            // UM is stored with the one-word name MINOR exactly as written, and anything that
            // shows the name shows just that word.
            dt.AddKrajeRow("UM", "MINOR");
            dt.AddKrajeRow("MD", "MOŁDOWA");
            dt.AddKrajeRow("MC", "MONAKO");
            dt.AddKrajeRow("MN", "MONGOLIA");
            dt.AddKrajeRow("MS", "MONTSERRAT");
            dt.AddKrajeRow("MZ", "MOZAMBIK");
            dt.AddKrajeRow("MM", "MYANMAR (BURMA)");
            dt.AddKrajeRow("NA", "NAMIBIA");
            dt.AddKrajeRow("NR", "NAURU");
            dt.AddKrajeRow("NP", "NEPAL");
            // Some names carry an alternative in parentheses, such as NIDERLANDY (HOLANDIA) here
            // and MYANMAR (BURMA) above. The parenthesised part belongs to the stored string, so a
            // lookup by exact name must include it.
            dt.AddKrajeRow("NL", "NIDERLANDY (HOLANDIA)");
            dt.AddKrajeRow("DE", "NIEMCY");
            dt.AddKrajeRow("NE", "NIGER");
            dt.AddKrajeRow("NG", "NIGERIA");
            dt.AddKrajeRow("NI", "NIKARAGUA");
            dt.AddKrajeRow("NU", "NIUE");
            dt.AddKrajeRow("NF", "NORFOLK");
            dt.AddKrajeRow("NO", "NORWEGIA");
            dt.AddKrajeRow("NC", "NOWA KALEDONIA");
            dt.AddKrajeRow("NZ", "NOWA ZELANDIA");
            dt.AddKrajeRow("PS", "OKUPOWANE TERYTORIUM PALESTYNY");
            dt.AddKrajeRow("OM", "OMAN");
            dt.AddKrajeRow("PK", "PAKISTAN");
            dt.AddKrajeRow("PW", "PALAU");
            dt.AddKrajeRow("PA", "PANAMA");
            dt.AddKrajeRow("PG", "PAPUA NOWA GWINEA");
            dt.AddKrajeRow("PY", "PARAGWAJ");
            dt.AddKrajeRow("PE", "PERU");
            dt.AddKrajeRow("PN", "PITCAIRN");
            dt.AddKrajeRow("PF", "POLINEZJA FRANCUSKA");
            dt.AddKrajeRow("PL", "POLSKA");
            dt.AddKrajeRow("GS", "POŁUDNIOWA GEORGIA I POŁUD.WYSPY SANDWICH");
            dt.AddKrajeRow("PT", "PORTUGALIA");
            dt.AddKrajeRow("PR", "PORTORYKO");
            dt.AddKrajeRow("CF", "REP.ŚRODKOWOAFRYKAŃSKA");
            dt.AddKrajeRow("CZ", "REPUBLIKA CZESKA");
            dt.AddKrajeRow("KR", "REPUBLIKA KOREI");
            dt.AddKrajeRow("ZA", "REPUBLIKA POŁUDNIOWEJ AFRYKI");
            dt.AddKrajeRow("RE", "REUNION");
            dt.AddKrajeRow("RU", "ROSJA");
            dt.AddKrajeRow("RO", "RUMUNIA");
            dt.AddKrajeRow("RW", "RWANDA");
            dt.AddKrajeRow("EH", "SAHARA ZACHODNIA");
            dt.AddKrajeRow("BL", "SAINT BARTHELEMY");
            dt.AddKrajeRow("KN", "SAINT KITTS I NEVIS");
            dt.AddKrajeRow("LC", "SAINT LUCIA");
            dt.AddKrajeRow("MF", "SAINT MARTIN");
            dt.AddKrajeRow("VC", "SAINT VINCENT I GRENADYNY");
            dt.AddKrajeRow("SV", "SALWADOR");
            dt.AddKrajeRow("WS", "SAMOA");
            dt.AddKrajeRow("AS", "SAMOA AMERYKAŃSKIE");
            dt.AddKrajeRow("SM", "SAN MARINO");
            dt.AddKrajeRow("SN", "SENEGAL");
            dt.AddKrajeRow("RS", "SERBIA");
            dt.AddKrajeRow("SC", "SESZELE");
            dt.AddKrajeRow("SL", "SIERRA LEONE");
            dt.AddKrajeRow("SG", "SINGAPUR");
            dt.AddKrajeRow("SK", "SŁOWACJA");
            dt.AddKrajeRow("SI", "SŁOWENIA");
            dt.AddKrajeRow("SO", "SOMALIA");
            dt.AddKrajeRow("LK", "SRI LANKA");
            // PM comes after SRI LANKA rather than beside the other SAINT entries from BL to VC,
            // so the alphabetical order is not strict. Lookups should go by code or name, not by
            // row position.
            dt.AddKrajeRow("PM", "SAINT PIERRE I MIQUELON");
            dt.AddKrajeRow("US", "STANY ZJEDNOCZONE AMERYKI");
            dt.AddKrajeRow("SZ", "SUAZI");
            dt.AddKrajeRow("SD", "SUDAN");
            dt.AddKrajeRow("SR", "SURINAM");
            dt.AddKrajeRow("SJ", "SVALBARD I JAN MAYEN");
            dt.AddKrajeRow("SH", "ŚWIĘTA HELENA");
            dt.AddKrajeRow("SY", "SYRIA");
            // A code and its name need not share a first letter: CH stands beside SZWAJCARIA, and
            // below, HU beside WĘGRY and GB beside WIELKA BRYTANIA. The names are Polish, and the
            // codes are not derived from them.
            dt.AddKrajeRow("CH", "SZWAJCARIA");
            dt.AddKrajeRow("SE", "SZWECJA");
            dt.AddKrajeRow("TJ", "TADŻYKISTAN");
            dt.AddKrajeRow("TH", "TAJLANDIA");
            dt.AddKrajeRow("TW", "TAJWAN");
            dt.AddKrajeRow("TZ", "TANZANIA");
            dt.AddKrajeRow("TG", "TOGO");
            dt.AddKrajeRow("TK", "TOKELAU");
            dt.AddKrajeRow("TO", "TONGA");
            dt.AddKrajeRow("TT", "TRYNIDAD I TOBAGO");
            dt.AddKrajeRow("TN", "TUNEZJA");
            dt.AddKrajeRow("TR", "TURCJA");
            dt.AddKrajeRow("TM", "TURKMENISTAN");
            dt.AddKrajeRow("TV", "TUVALU");
            dt.AddKrajeRow("UG", "UGANDA");
            dt.AddKrajeRow("UA", "UKRAINA");
            dt.AddKrajeRow("UY", "URUGWAJ");
            dt.AddKrajeRow("UZ", "UZBEKISTAN");
            dt.AddKrajeRow("VU", "VANUATU");
            dt.AddKrajeRow("WF", "WALLIS I FUTUNA");
            dt.AddKrajeRow("VA", "WATYKAN");
            dt.AddKrajeRow("HU", "WĘGRY");
            dt.AddKrajeRow("VE", "WENEZUELA");
            dt.AddKrajeRow("GB", "WIELKA BRYTANIA");
            dt.AddKrajeRow("VN", "WIETNAM");
            dt.AddKrajeRow("IT", "WŁOCHY");
            dt.AddKrajeRow("TL", "WSCHODNI TIMOR");
            dt.AddKrajeRow("CI", "WYBRZEŻE KOŚCI SŁONIOWEJ");
            dt.AddKrajeRow("BV", "WYSPA BOUVETA");
            dt.AddKrajeRow("CX", "WYSPA BOŻEGO NARODZENIA");
            dt.AddKrajeRow("IM", "WYSPA MAN");
            dt.AddKrajeRow("CK", "WYSPY COOKA");
            dt.AddKrajeRow("VI", "WYSPY DZIEWICZE-USA");
            dt.AddKrajeRow("VG", "WYSPY DZIEWICZE-W.B.");
            dt.AddKrajeRow("HM", "WYSPY HEARD I MCDONALD");
            dt.AddKrajeRow("CC", "WYSPY KOKOSOWE (KEELINGA)");
            dt.AddKrajeRow("MH", "WYSPY MARSHALLA");
            dt.AddKrajeRow("FO", "WYSPY OWCZE");
            dt.AddKrajeRow("SB", "WYSPY SALOMONA");
            dt.AddKrajeRow("ST", "WYSPY ŚWIĘTEGO TOMASZA I KSIĄŻĘCA");
            dt.AddKrajeRow("TC", "WYSPY TURKS I CAICOS");
            dt.AddKrajeRow("ZM", "ZAMBIA");
            dt.AddKrajeRow("CV", "ZIELONY PRZYLĄDEK");
            dt.AddKrajeRow("ZW", "ZIMBABWE");
            // This is the last of the 249 rows. The method ends here without returning a count or
            // checking the table, so a caller that needs the total reads it from the table's Rows
            // collection.
            dt.AddKrajeRow("AE", "ZJEDNOCZONE EMIRATY ARABSKIE");
        }
    }
}
