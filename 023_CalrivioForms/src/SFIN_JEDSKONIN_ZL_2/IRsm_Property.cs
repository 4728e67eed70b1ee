namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    /// <summary>
    /// Captions of the consolidated statement: the names of its parts and of the positions of
    /// the introduction, as the form service shows them.
    /// </summary>
    internal static class IRsm_Property
    {
        internal const string A_10 = "BILANS";
        internal const string A_12 = "RACHUNEK ZYSKÓW I STRAT";
        internal const string A_12_5 = "RACHUNEK ZYSKÓW I STRAT (wariant kalkulacyjny)";
        internal const string A_12_6 = "RACHUNEK ZYSKÓW I STRAT (wariant porównawczy)";
        internal const string A_14 = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH";
        internal const string A_14_4 = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda pośrednia)";
        internal const string A_14_5 = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda bezpośrednia)";
        internal const string A_15 = "ZESTAWIENIE ZMIAN W KAPITAŁACH PRZYPISANYCH WŁAŚCICIELOM JEDNOSTKI DOMINUJĄCEJ";
        internal const string G_67 = "w tysiącach złotych (PLN w tys.)";
        internal const string P2_ENUM_ORG_ZAL = "Jednostki zależne (bezpośrednie i pośrednie)";
        internal const string P2_PROP_OP_GLOSU = "Udział w liczbie głosów w % na dzień bilansowy: ";
        internal const string P3_ENUM_ORG_ZAL = "Uzasadnienie pominięcia jednostek zależnych";
        internal const string P4_ENUM_ORG_ZAL_UZ = "Jednostki niżej podporządkowane ujęte w skonsolidowanym sprawozdaniu finansowym na zasadach proporcjonalnej konsolidacji";
        internal const string P5_ENUM_ORG_ENS = "Jednostki podporządkowane, wyłączone z konsolidacji";
        internal const string P5_PROP_POD_WYL = "Przyczyna wyłączenia: ";
        internal const string P6_ENUM_ORG_POW = "Spółki powiązane, wyceniane metodą praw własności";
        internal const string P10_ENUM_ORG_POW = "Jednostki powiązane wyłączone z konsolidacji z powodu połączenia";
        internal const string P11A_ENUM_ZASTOS = "Przyjęte zasady (polityka) rachunkowości";
        internal const string P11B_ENUM_INF_DOT = "Inne informacje mające wpływ na prezentację danych";
        internal const string P11C_ENUM_ZASTOS = "Zasady przyjęte podczas konsolidacji";
        internal const string P11D_ENUM_PRES = "Zasady porównywalności danych";
        internal const string P11E_ENUM_NIEKOMPL = "Uzasadnienie niekompletności danych";
        internal const string P11F_ENUM_POWTORZ = "Zaistniałe wydarzenia powodujące konieczność powtórzenia sprawozdania";
        internal const string P11G_ENUM_OPIS_FORM_DOD_INF = "Opis istotnych informacji prezentowanych w formie innej niż w informacji dodatkowej";
        internal const string P12_ENUM_ODST_KRAJ_ST_SPR = "Odchylenia od krajowych standardów sprawozdawczości finansowej";
        internal const string P13_ENUM_INF_ROCZ_SPR = "Informacje towarzyszące rocznego sprawozdania z działalności";
    }
}
