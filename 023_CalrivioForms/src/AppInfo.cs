namespace Calrivio.Forms
{
    /// <summary>
    /// Strings of the string table (<see cref="av"/>) kept per form.
    /// </summary>
    internal static class AppInfo
    {
        internal static class AppState
        {
            internal static class _SFIN_JEDMIKRO_ZL_3
            {
                internal static readonly string _2056962689 = av.mt(2056962689);
                internal static readonly string _2056969525 = av.mt(2056969525);
                internal static readonly string _2056969588 = av.mt(2056969588);
            }
        }
    }
}
