namespace Calrivio.Forms
{
    /// <summary>
    /// Endings of the names of detail rows: a user's position and the remaining amounts.
    /// </summary>
    internal static class Symbols
    {
        internal const string SYM_Details = "_uszcz";
        internal const string SYM_DetailsOther = "_pozost";
    }
}
