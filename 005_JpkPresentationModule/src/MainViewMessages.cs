/*
 * Holds the texts the JPK main view shows: the window title and the questions, progress titles and
 * summaries for importing, sending, fetching UPO, moving, deleting and saving XML. The summaries
 * are composite format strings whose numbered placeholders the callers fill with string.Format.
 */
namespace Jpk.Presentation.Module
{
    /// <summary>
    /// Texts of the JPK module's main view. The format strings name their arguments in order.
    /// </summary>
    public static class MainViewMessages
    {
        /// <summary>
        /// Being const, each value is copied into the code that uses it at compile time, so
        /// changing one requires rebuilding every assembly that reads it.
        /// </summary>
        public const string TITLE = "Pliki kontrolne JPK";
        public const string ERROR_COMMON = "Wystąpił błąd w module plików kontrolnych.";
        public const string IMPORT_SUMMARY = "Zaimportowano plików: {0}.\nNiezgodnych ze schematem: {1}.";
        public const string SEND_QUESTION = "Wysłać wybrane pliki kontrolne do urzędu?";
        public const string SEND_PROGRESS_TITLE = "Wysyłanie plików kontrolnych";
        public const string SEND_PROGRESS_START = "Wysyłanie plików kontrolnych...";
        /// <summary>
        /// Takes three arguments, in order: files sent, files not sent for lack of a licence, and
        /// files not sent because of an error.
        /// </summary>
        public const string SEND_SUMMARY = "Wysyłanie zakończone.\nWysłano plików: {0}.\nNie wysłano z powodu braku licencji: {1}.\nNie wysłano z powodu błędu: {2}.";
        public const string SEND_ERRORS = "Błędy wysyłki:";
        public const string SEND_CANCELLED = "Wysyłanie zostało anulowane. Część plików mogła zostać wysłana.";
        public const string DELIVERY_NOTE_PROGRESS_TITLE = "Pobieranie UPO";
        public const string DELIVERY_NOTE_PROGRESS_START = "Pobieranie statusu i UPO...";
        /// <summary>
        /// Takes four counts; a call passing fewer throws FormatException.
        /// </summary>
        public const string DELIVERY_NOTE_SUMMARY = "Pobrano UPO plików: {0}.\nOdrzucone przez urząd: {1}.\nW trakcie przetwarzania: {2}.\nBłędy: {3}.";
        public const string MOVE_TO_BIN_QUESTION = "Przenieść wybrane pliki do kosza?";
        public const string DELETE_QUESTION = "Usunąć wybrane pliki? Tej operacji nie można cofnąć.";
        public const string MOVE_TO_ARCHIVE_QUESTION = "Przenieść wybrane pliki do archiwum?";
        public const string MOVE_TO_IMPORTED_QUESTION = "Przenieść wybrane odrzucone pliki do wprowadzonych, aby je poprawić i wysłać ponownie?";
        public const string SAVE_XML_SUMMARY = "Zapisano plików: {0}.";
    }
}
