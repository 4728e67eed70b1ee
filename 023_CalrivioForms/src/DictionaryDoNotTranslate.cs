namespace CS.Gettext
{
    /// <summary>
    /// Strings of the forms that are not translated. The table's texts are not part of the source, so
    /// each entry is known by a stable name made from its own name; <see cref="t"/> names the property
    /// that holds the chosen variant of a statement, which the rows are read from.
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
        internal const string _10_WartDksPodSkladkaZdrowotnaOd12do31gu = "_10_WartDksPodSkladkaZdrowotnaOd12do31gu";
        internal const string _11_UstalKwSkladkZdrowotnOd13do16 = "_11_UstalKwSkladkZdrowotnOd13do16";
        internal const string _1_ = "_1_";
        internal const string _2009 = "_2009";
        internal const string _2_ = "_2_";
        internal const string _3_Roznicapozycji1i2 = "_3_Roznicapozycji1i2";
        internal const string _4_PodatdochodowyKorektyProekPodatku = "_4_PodatdochodowyKorektyProekPodatku";
        internal const string _5_Roznicapozycji3i4 = "_5_Roznicapozycji3i4";
        internal const string _6_Zmiana = "_6_Zmiana";
        internal const string _7_ZgodnychZaltstatus = "_7_ZgodnychZaltstatus";
        internal const string _8_PROEZwdzakumulowanychpodatkUStOrazSumarycznyprogporzO_efiscAlboUEpodolDoZaplat = "_8_PROEZwdzakumulowanychpodatkUStOrazSumarycznyprogporzO_efiscAlboUEpodolDoZaplat";
        internal const string _9_SkladRachWartPodDksPolPDLDL = "_9_SkladRachWartPodDksPolPDLDL";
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
