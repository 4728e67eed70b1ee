namespace Calrivio.Forms
{
    /// <summary>
    /// Values shared by the form types.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Schema version of the current statement forms, used when a caller names no version.
        /// </summary>
        public const string SchemaVersion = "1-3";
    }
}
