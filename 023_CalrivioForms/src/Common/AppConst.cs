namespace Calrivio.Common
{
    /// <summary>
    /// Names the rows of the forms use: the ending of the name of a detail row and the names of
    /// the amount properties whose change a row reports.
    /// </summary>
    internal static class AppConst
    {
        internal const string DetailNameSuffix = "_";
        internal const string KwotaAProperty = "KwotaA";
        internal const string KwotaBProperty = "KwotaB";
        internal const string KwotaB1Property = "KwotaB1";
    }
}
