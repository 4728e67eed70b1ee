namespace Calrivio.Common
{
    /// <summary>
    /// Names the rows of the forms use: the ending of the name of a detail row and the names of
    /// the amount properties whose change a row reports.
    /// </summary>
    internal static class AppConst
    {
        internal const string V_14 = "_";
        internal const string V_15 = "KwotaA";
        internal const string V_16 = "KwotaB";
        internal const string V_17 = "KwotaB1";
    }
}
