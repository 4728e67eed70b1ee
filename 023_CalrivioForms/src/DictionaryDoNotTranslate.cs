namespace CS.Gettext
{
    /// <summary>
    /// Strings of the forms that are not translated. The table's texts are not part of the source, so
    /// each entry is known by a stable name made from its own name, except where the callers need a
    /// name of the form: <see cref="t"/> names the property that holds the chosen variant of a
    /// statement, which the rows are read from, and the entries _1_ to _11_... name the elements
    /// P_ID_1 to P_ID_11 of the tax note.
    /// </summary>
    internal static class DictionaryDoNotTranslate
    {
        internal const string A = "A";
        internal const string B = "B";
        internal const string BilansJednostki = "BilansJednostki";
        internal const string G = "G";
        internal const string H = "H";
        internal const string I = "I";
        internal const string Id = "Id";
        internal const string InformacjeDotyczaceInnychOkolicznosci = "InformacjeDotyczaceInnychOkolicznosci";
        internal const string InformacjeDotyczaceInnychOkolicznosciJGPP = "InformacjeDotyczaceInnychOkolicznosciJGPP";
        internal const string InformacjeZgodnieZart47UstawyORachunkowosci = "InformacjeZgodnieZart47UstawyORachunkowosci";
        internal const string JednostkaDziala = "JednostkaDziala";
        internal const string JednostkaNieJestJednostkaMikro = "JednostkaNieJestJednostkaMikro";
        internal const string JednostkaStosujePrzepisyZWyjatkami = "JednostkaStosujePrzepisyZWyjatkami";
        internal const string K = "K";
        internal const string L = "L";
        internal const string N = "N";
        internal const string NIP = "NIP";
        internal const string O = "O";
        internal const string OKRES = "OKRES";
        internal const string Okres = "Okres";
        internal const string OpisWyjatkow = "OpisWyjatkow";
        internal const string P = "P";
        internal const string Q = "Q";
        internal const string R = "R";
        internal const string RachunekPrzeplywowPieniezyx = "RachunekPrzeplywowPieniezyx";
        internal const string WskazanieZawarcieWKapitaleZakladowejInnychWplatKapitalowych = "WskazanieZawarcieWKapitaleZakladowejInnychWplatKapitalowych";
        internal const string ZestawienieZmianWkapitaleWlasnym = "ZestawienieZmianWkapitaleWlasnym";
        internal const string _10_WartDksPodSkladkaZdrowotnaOd12do31gu = "P_ID_10";
        internal const string _11_UstalKwSkladkZdrowotnOd13do16 = "P_ID_11";
        internal const string _1_ = "P_ID_1";
        internal const string _2009 = "_2009";
        internal const string _2_ = "P_ID_2";
        internal const string _3_Roznicapozycji1i2 = "P_ID_3";
        internal const string _4_PodatdochodowyKorektyProekPodatku = "P_ID_4";
        internal const string _5_Roznicapozycji3i4 = "P_ID_5";
        internal const string _6_Zmiana = "P_ID_6";
        internal const string _7_ZgodnychZaltstatus = "P_ID_7";
        internal const string _8_PROEZwdzakumulowanychpodatkUStOrazSumarycznyprogporzO_efiscAlboUEpodolDoZaplat = "P_ID_8";
        internal const string _9_SkladRachWartPodDksPolPDLDL = "P_ID_9";
        internal const string e = "e";
        internal const string f = "f";
        internal const string j = "j";
        internal const string jednostkaDzialaNiegdyLubBedzieDzialac = "jednostkaDzialaNiegdyLubBedzieDzialac";
        internal const string jednostkaJestJednostkaMikro = "jednostkaJestJednostkaMikro";
        internal const string jednostkaMala = "jednostkaMala";
        internal const string kwota = "kwota";
        internal const string m = "m";
        internal const string nieOkreslonyOkres = "nieOkreslonyOkres";
        internal const string p = "p";
        internal const string r = "r";
        internal const string rachunekZyskowIStrat = "rachunekZyskowIStrat";
        internal const string s = "s";
        internal const string t = "Item";
    }
}
