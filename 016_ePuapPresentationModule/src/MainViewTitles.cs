/*
 * Holds fixed title strings for the module's message boxes and dialogs; being const, each value is
 * compiled into every caller, so changing one means rebuilding those callers.
 */
namespace ePuap.Presentation.Module
{
    /// <summary>
    /// Titles of the module's message boxes and dialogs.
    /// </summary>
    public static class MainViewTitles
    {
        public const string MAIN_VIEW_TITLE = "ePUAP";
        public const string ERROR_TITLE = "Błąd";
        public const string DOCUMENT_ERROR_TITLE = "Błędne dane dokumentu";
        public const string SEND_TITLE = "Wysyłanie dokumentów do ePUAP";
        public const string SAVE_XML_TITLE = "Zapis dokumentu";
        public const string IMPORT_TITLE = "Import dokumentu";
    }
}
