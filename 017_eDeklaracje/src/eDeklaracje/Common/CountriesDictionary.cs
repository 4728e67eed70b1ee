/*
 * Holds one shared table that maps two-letter uppercase country codes to uppercase country names,
 * built once in the static constructor the first time the class is touched. The constructor fills
 * Dictionary entry by entry and only then derives Values, a separate list of the names, so the two
 * agree as long as neither is changed later. GetKeyFromValue goes the other way, scanning the same
 * table for a name and returning its code. Every lookup is exact: ordinal, case-sensitive, and
 * including any spaces or accented letters stored in a name.
 */
using System;
using System.Collections.Generic;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Static, so there is a single instance of both collections for the whole application domain;
    /// nothing here takes a lock, and the runtime runs the static constructor once before first
    /// use.
    /// </summary>
    public static class CountriesDictionary
    {
        /// <summary>
        /// Code-to-name map used for forward lookups such as Dictionary["PL"]. The private setter
        /// stops callers from replacing the reference, but every caller shares the same dictionary
        /// object, and entries added to it later do not appear in Values. Keys use the default
        /// comparer, so "pl" is not found where "PL" is.
        /// </summary>
        public static Dictionary<string, string> Dictionary { get; private set; }
        /// <summary>
        /// Snapshot of the names, copied from Dictionary once at the end of the static constructor;
        /// it is its own List, so it does not follow later changes to Dictionary, and changing it
        /// does not touch Dictionary.
        /// </summary>
        public static List<string> Values { get; private set; }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a key already present, so adding a duplicate
        /// code here makes the type initializer fail and every later use of the class throw
        /// TypeInitializationException.
        /// </summary>
        static CountriesDictionary()
        {
            // Must be assigned before the Add calls and before CreateValueList, which reads it.
            Dictionary = new Dictionary<string, string>();
            // PL is added before all other entries; the rest are listed by name rather than by
            // code, so IO sits between BR and BN. Values copies whatever order the dictionary
            // enumerates in, so code that shows Values directly gets that order, not a sorted one.
            Dictionary.Add("PL", "POLSKA");
            // Some names, like this one, end with a space; GetKeyFromValue compares exactly, so
            // "AFGHANISTAN " returns AF while "AFGHANISTAN" returns null.
            Dictionary.Add("AF", "AFGHANISTAN ");
            Dictionary.Add("AX", "ALAND ISLANDS");
            Dictionary.Add("AL", "ALBANIA");
            Dictionary.Add("DZ", "ALGERIA");
            Dictionary.Add("AS", "AMERICAN SAMOA");
            Dictionary.Add("AD", "ANDORRA");
            Dictionary.Add("AO", "ANGOLA");
            Dictionary.Add("AI", "ANGUILLA");
            Dictionary.Add("AQ", "ANTARCTICA");
            Dictionary.Add("AG", "ANTIGUA AND BARBUDA");
            Dictionary.Add("AR", "ARGENTINA");
            Dictionary.Add("AM", "ARMENIA");
            Dictionary.Add("AW", "ARUBA");
            Dictionary.Add("AU", "AUSTRALIA");
            Dictionary.Add("AT", "AUSTRIA");
            Dictionary.Add("AZ", "AZERBAIJAN");
            Dictionary.Add("BS", "BAHAMAS");
            Dictionary.Add("BH", "BAHRAIN");
            Dictionary.Add("BD", "BANGLADESH");
            Dictionary.Add("BB", "BARBADOS");
            Dictionary.Add("BY", "BELARUS");
            Dictionary.Add("BE", "BELGIUM");
            Dictionary.Add("BZ", "BELIZE");
            Dictionary.Add("BJ", "BENIN");
            Dictionary.Add("BM", "BERMUDA");
            Dictionary.Add("BT", "BHUTAN");
            Dictionary.Add("BO", "BOLIVIA");
            Dictionary.Add("BA", "BOSNIA AND HERZEGOVINA");
            Dictionary.Add("BW", "BOTSWANA");
            Dictionary.Add("BV", "BOUVET ISLAND");
            Dictionary.Add("BR", "BRAZIL");
            Dictionary.Add("IO", "BRITISH INDIAN OCEAN TERRITORY");
            Dictionary.Add("BN", "BRUNEI DARUSSALAM");
            Dictionary.Add("BG", "BULGARIA");
            Dictionary.Add("BF", "BURKINA FASO");
            Dictionary.Add("BI", "BURUNDI");
            Dictionary.Add("KH", "CAMBODIA");
            Dictionary.Add("CM", "CAMEROON");
            Dictionary.Add("CA", "CANADA");
            Dictionary.Add("CV", "CAPE VERDE");
            Dictionary.Add("KY", "CAYMAN ISLANDS");
            Dictionary.Add("CF", "CENTRAL AFRICAN REPUBLIC");
            Dictionary.Add("TD", "CHAD");
            Dictionary.Add("CL", "CHILE");
            Dictionary.Add("CN", "CHINA");
            Dictionary.Add("CX", "CHRISTMAS ISLAND");
            Dictionary.Add("CC", "COCOS (KEELING) ISLANDS");
            Dictionary.Add("CO", "COLOMBIA");
            Dictionary.Add("KM", "COMOROS");
            Dictionary.Add("CG", "CONGO");
            // Names with a qualifier are stored inverted after a comma, so the reverse lookup
            // needs this exact text: "CONGO, THE DEMOCRATIC REPUBLIC OF THE" gives CD, while
            // "CONGO" alone gives CG.
            Dictionary.Add("CD", "CONGO, THE DEMOCRATIC REPUBLIC OF THE");
            Dictionary.Add("CK", "COOK ISLANDS");
            Dictionary.Add("CR", "COSTA RICA");
            // Names with accented letters, like this one and those for RE and BL, store the
            // accents; string equality is ordinal, so a lookup spelled without the accent returns
            // null.
            Dictionary.Add("CI", "CÔTE D'IVOIRE");
            Dictionary.Add("HR", "CROATIA");
            Dictionary.Add("CU", "CUBA");
            Dictionary.Add("CY", "CYPRUS");
            Dictionary.Add("CZ", "CZECH REPUBLIC");
            Dictionary.Add("DK", "DENMARK");
            Dictionary.Add("DJ", "DJIBOUTI");
            Dictionary.Add("DM", "DOMINICA");
            Dictionary.Add("DO", "DOMINICAN REPUBLIC");
            Dictionary.Add("EC", "ECUADOR");
            Dictionary.Add("EG", "EGYPT");
            Dictionary.Add("SV", "EL SALVADOR");
            Dictionary.Add("GQ", "EQUATORIAL GUINEA");
            Dictionary.Add("ER", "ERITREA");
            Dictionary.Add("EE", "ESTONIA");
            Dictionary.Add("ET", "ETHIOPIA");
            Dictionary.Add("FK", "FALKLAND ISLANDS (MALVINAS)");
            Dictionary.Add("FO", "FAROE ISLANDS");
            Dictionary.Add("FJ", "FIJI");
            Dictionary.Add("FI", "FINLAND");
            Dictionary.Add("FR", "FRANCE");
            Dictionary.Add("GF", "FRENCH GUIANA");
            Dictionary.Add("PF", "FRENCH POLYNESIA");
            Dictionary.Add("TF", "FRENCH SOUTHERN TERRITORIES");
            Dictionary.Add("GA", "GABON ");
            Dictionary.Add("GM", "GAMBIA");
            Dictionary.Add("GE", "GEORGIA");
            Dictionary.Add("DE", "GERMANY");
            Dictionary.Add("GH", "GHANA");
            Dictionary.Add("GI", "GIBRALTAR");
            Dictionary.Add("GR", "GREECE");
            Dictionary.Add("GL", "GREENLAND");
            Dictionary.Add("GD", "GRENADA");
            Dictionary.Add("GP", "GUADELOUPE");
            Dictionary.Add("GU", "GUAM");
            Dictionary.Add("GT", "GUATEMALA");
            Dictionary.Add("GG", "GUERNSEY");
            Dictionary.Add("GN", "GUINEA");
            Dictionary.Add("GW", "GUINEA-BISSAU");
            Dictionary.Add("GY", "GUYANA");
            Dictionary.Add("HT", "HAITI");
            Dictionary.Add("HM", "HEARD ISLAND AND MCDONALD ISLANDS");
            // The parenthesized part belongs to the stored name, so a lookup by "HOLY SEE" alone
            // finds nothing.
            Dictionary.Add("VA", "HOLY SEE (VATICAN CITY STATE)");
            Dictionary.Add("HN", "HONDURAS");
            Dictionary.Add("HK", "HONG KONG");
            Dictionary.Add("HU", "HUNGARY");
            Dictionary.Add("IS", "ICELAND");
            Dictionary.Add("IN", "INDIA");
            Dictionary.Add("ID", "INDONESIA");
            Dictionary.Add("IR", "IRAN, ISLAMIC REPUBLIC OF");
            Dictionary.Add("IQ", "IRAQ");
            Dictionary.Add("IE", "IRELAND");
            Dictionary.Add("IM", "ISLE OF MAN");
            Dictionary.Add("IL", "ISRAEL");
            Dictionary.Add("IT", "ITALY");
            Dictionary.Add("JM", "JAMAICA");
            Dictionary.Add("JP", "JAPAN");
            Dictionary.Add("JE", "JERSEY");
            Dictionary.Add("JO", "JORDAN");
            Dictionary.Add("KZ", "KAZAKHSTAN");
            Dictionary.Add("KE", "KENYA");
            Dictionary.Add("KI", "KIRIBATI");
            Dictionary.Add("KP", "KOREA, DEMOCRATIC PEOPLE'S REPUBLIC OF");
            Dictionary.Add("KR", "KOREA, REPUBLIC OF");
            Dictionary.Add("KW", "KUWAIT");
            Dictionary.Add("KG", "KYRGYZSTAN");
            Dictionary.Add("LA", "LAO PEOPLE'S DEMOCRATIC REPUBLIC ");
            Dictionary.Add("LV", "LATVIA");
            Dictionary.Add("LB", "LEBANON");
            Dictionary.Add("LS", "LESOTHO");
            Dictionary.Add("LR", "LIBERIA");
            Dictionary.Add("LY", "LIBYAN ARAB JAMAHIRIYA");
            Dictionary.Add("LI", "LIECHTENSTEIN");
            Dictionary.Add("LT", "LITHUANIA");
            Dictionary.Add("LU", "LUXEMBOURG");
            Dictionary.Add("MO", "MACAO");
            Dictionary.Add("MK", "MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF");
            Dictionary.Add("MG", "MADAGASCAR");
            Dictionary.Add("MW", "MALAWI");
            Dictionary.Add("MY", "MALAYSIA");
            Dictionary.Add("MV", "MALDIVES");
            Dictionary.Add("ML", "MALI");
            Dictionary.Add("MT", "MALTA");
            Dictionary.Add("MH", "MARSHALL ISLANDS");
            Dictionary.Add("MQ", "MARTINIQUE");
            Dictionary.Add("MR", "MAURITANIA");
            Dictionary.Add("MU", "MAURITIUS");
            Dictionary.Add("YT", "MAYOTTE");
            Dictionary.Add("MX", "MEXICO");
            Dictionary.Add("FM", "MICRONESIA, FEDERATED STATES OF");
            Dictionary.Add("MD", "MOLDOVA, REPUBLIC OF");
            Dictionary.Add("MC", "MONACO");
            Dictionary.Add("MN", "MONGOLIA");
            Dictionary.Add("ME", "MONTENEGRO");
            Dictionary.Add("MS", "MONTSERRAT");
            Dictionary.Add("MA", "MOROCCO");
            Dictionary.Add("MZ", "MOZAMBIQUE");
            Dictionary.Add("MM", "MYANMAR");
            Dictionary.Add("NA", "NAMIBIA");
            Dictionary.Add("NR", "NAURU");
            Dictionary.Add("NP", "NEPAL");
            Dictionary.Add("NL", "NETHERLANDS");
            Dictionary.Add("AN", "NETHERLANDS ANTILLES");
            Dictionary.Add("NC", "NEW CALEDONIA");
            Dictionary.Add("NZ", "NEW ZEALAND");
            Dictionary.Add("NI", "NICARAGUA");
            Dictionary.Add("NE", "NIGER");
            Dictionary.Add("NG", "NIGERIA");
            Dictionary.Add("NU", "NIUE");
            Dictionary.Add("NF", "NORFOLK ISLAND");
            Dictionary.Add("MP", "NORTHERN MARIANA ISLANDS");
            Dictionary.Add("NO", "NORWAY");
            Dictionary.Add("OM", "OMAN");
            Dictionary.Add("PK", "PAKISTAN");
            Dictionary.Add("PW", "PALAU");
            Dictionary.Add("PS", "PALESTINIAN TERRITORY, OCCUPIED");
            Dictionary.Add("PA", "PANAMA");
            Dictionary.Add("PG", "PAPUA NEW GUINEA");
            Dictionary.Add("PY", "PARAGUAY");
            Dictionary.Add("PE", "PERU");
            Dictionary.Add("PH", "PHILIPPINES");
            Dictionary.Add("PN", "PITCAIRN");
            Dictionary.Add("PT", "PORTUGAL");
            Dictionary.Add("PR", "PUERTO RICO");
            Dictionary.Add("QA", "QATAR");
            Dictionary.Add("RE", "RÉUNION");
            Dictionary.Add("RO", "ROMANIA");
            Dictionary.Add("RU", "RUSSIAN FEDERATION");
            Dictionary.Add("RW", "RWANDA");
            Dictionary.Add("BL", "SAINT BARTHÉLEMY");
            Dictionary.Add("SH", "SAINT HELENA ");
            Dictionary.Add("KN", "SAINT KITTS AND NEVIS");
            Dictionary.Add("LC", "SAINT LUCIA");
            Dictionary.Add("MF", "SAINT MARTIN");
            Dictionary.Add("PM", "SAINT PIERRE AND MIQUELON");
            Dictionary.Add("VC", "SAINT VINCENT AND THE GRENADINES");
            Dictionary.Add("WS", "SAMOA");
            Dictionary.Add("SM", "SAN MARINO");
            Dictionary.Add("ST", "SAO TOME AND PRINCIPE");
            Dictionary.Add("SA", "SAUDI ARABIA");
            Dictionary.Add("SN", "SENEGAL");
            Dictionary.Add("RS", "SERBIA");
            Dictionary.Add("SC", "SEYCHELLES");
            Dictionary.Add("SL", "SIERRA LEONE");
            Dictionary.Add("SG", "SINGAPORE");
            Dictionary.Add("SK", "SLOVAKIA");
            Dictionary.Add("SI", "SLOVENIA");
            Dictionary.Add("SB", "SOLOMON ISLANDS");
            Dictionary.Add("SO", "SOMALIA");
            Dictionary.Add("ZA", "SOUTH AFRICA");
            Dictionary.Add("GS", "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS");
            Dictionary.Add("ES", "SPAIN");
            Dictionary.Add("LK", "SRI LANKA");
            Dictionary.Add("SD", "SUDAN");
            Dictionary.Add("SR", "SURINAME");
            Dictionary.Add("SJ", "SVALBARD AND JAN MAYEN");
            Dictionary.Add("SZ", "SWAZILAND");
            Dictionary.Add("SE", "SWEDEN");
            Dictionary.Add("CH", "SWITZERLAND");
            Dictionary.Add("SY", "SYRIAN ARAB REPUBLIC");
            Dictionary.Add("TW", "TAIWAN, PROVINCE OF CHINA");
            Dictionary.Add("TJ", "TAJIKISTAN");
            Dictionary.Add("TZ", "TANZANIA, UNITED REPUBLIC OF");
            Dictionary.Add("TH", "THAILAND");
            Dictionary.Add("TL", "TIMOR-LESTE");
            Dictionary.Add("TG", "TOGO");
            Dictionary.Add("TK", "TOKELAU");
            Dictionary.Add("TO", "TONGA");
            Dictionary.Add("TT", "TRINIDAD AND TOBAGO");
            Dictionary.Add("TN", "TUNISIA");
            Dictionary.Add("TR", "TURKEY");
            Dictionary.Add("TM", "TURKMENISTAN");
            Dictionary.Add("TC", "TURKS AND CAICOS ISLANDS");
            Dictionary.Add("TV", "TUVALU");
            Dictionary.Add("UG", "UGANDA");
            Dictionary.Add("UA", "UKRAINE");
            Dictionary.Add("AE", "UNITED ARAB EMIRATES");
            Dictionary.Add("GB", "UNITED KINGDOM");
            Dictionary.Add("US", "UNITED STATES");
            Dictionary.Add("UM", "UNITED STATES MINOR OUTLYING ISLANDS");
            Dictionary.Add("UY", "URUGUAY");
            Dictionary.Add("UZ", "UZBEKISTAN");
            Dictionary.Add("VU", "VANUATU");
            Dictionary.Add("VE", "VENEZUELA");
            Dictionary.Add("VN", "VIET NAM");
            // These two entries differ only after the comma, which is why matching must use the
            // full name: "VIRGIN ISLANDS, BRITISH" gives VG and "VIRGIN ISLANDS, U.S." gives VI.
            Dictionary.Add("VG", "VIRGIN ISLANDS, BRITISH");
            Dictionary.Add("VI", "VIRGIN ISLANDS, U.S.");
            Dictionary.Add("WF", "WALLIS AND FUTUNA");
            Dictionary.Add("EH", "WESTERN SAHARA");
            Dictionary.Add("YE", "YEMEN");
            Dictionary.Add("ZM", "ZAMBIA");
            Dictionary.Add("ZW", "ZIMBABWE");
            // Runs after the last Add so the list sees every entry; moving it earlier would leave
            // later names out of Values while they stay in Dictionary.
            Values = CreateValueList();
        }

        /// <summary>
        /// Copies the names through an array sized to the current Count, then into a new List, so
        /// the result is independent of the dictionary's ValueCollection.
        /// </summary>
        private static List<string> CreateValueList()
        {
            var s = new string[Dictionary.Count];
            // CopyTo fills the array from index 0 in the dictionary's enumeration order; the array
            // length equals Count, so it fits exactly.
            Dictionary.Values.CopyTo(s, 0);
            return new List<string>(s);
        }

        /// <summary>
        /// Reverse lookup from name to code by a linear scan, since the table is indexed only by
        /// code; each call makes one pass over all entries plus one keyed read per entry. No stored
        /// name is null, so a null argument matches nothing and returns null.
        /// </summary>
        public static string GetKeyFromValue(string value)
        {
            foreach (string item in Dictionary.Keys)
            {
                // String == compares ordinally and case-sensitively, so "Polska" does not match
                // "POLSKA". If two codes ever shared a name, the one enumerated first would be
                // returned.
                if (Dictionary[item] == value)
                {
                    return item;
                }
            }
            // Returned for any name not in the table, including empty or differently spaced input;
            // callers get null here, not an exception.
            return null;
        }
    }
}
