namespace Jpk.Presentation.Module
{
    /// <summary>
    /// Captions and texts the module's views share.
    /// </summary>
    public static class ViewMessages
    {
        public const string INFO = "Informacja";
        public const string ERROR = "Błąd";
        public const string MODULE_NAME = "JPK";
        public const string ERROR_PRINT = "Wystąpił błąd w funkcji wydruku dokumentu lub UPO.";
    }
}
