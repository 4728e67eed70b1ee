namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    /// <summary>
    /// Texts shown in place of missing values.
    /// </summary>
    internal static class PolskieZnaki
    {
        /// <summary>
        /// Shown in place of a missing date.
        /// </summary>
        internal const string DateBrak = "brak";
    }
}
