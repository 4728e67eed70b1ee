namespace Jpk.Model
{
    /// <summary>
    /// Teksty modułu JPK zależne od wydania programu.
    /// </summary>
    internal static class BuildInfo
    {
        /// <summary>
        /// Komunikat, gdy posiadana licencja nie obejmuje wysyłanego pliku JPK.
        /// </summary>
        public const string LicenseNotOwnedMessage = "Posiadana licencja nie uprawnia do wysyłania tego pliku JPK.";
    }
}
