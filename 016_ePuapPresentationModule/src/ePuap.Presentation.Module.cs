/*
 * Holds the Polish message texts and captions shown to the user for document operations. These are
 * confirmation questions before moving, copying, restoring or deleting documents; progress and
 * summary texts for sending, downloading delivery confirmations and importing; and an error
 * message for each failing operation. Several are composite format strings whose numbered
 * placeholders must be filled before display.
 */
namespace ePuap.Presentation.Module
{
    using System;

    public static class MainViewMessages
    {
        public const string DOCUMENTS_INCLUDE_INVALID_QUESTION = "Niektóre z wybranych dokumentów zawierają niepoprawne dane. Czy chcesz kontynuować?";
        /// <summary>
        /// Placeholder {0} takes the number of documents sent and {1} the number skipped for lack
        /// of a license. The text embeds newline escapes instead of Environment.NewLine, which lets
        /// it stay const.
        /// </summary>
        public const string DOCUMENTS_SEND_SUMMARY = "Wysyłanie zakończone.\nWysłano {0} dokumentów,\n{1} dokumentów nie zostało wysłanych z powodu braku licencji.";
        public const string DOCUMENTS_SEND_SUCCESS = "Dokumenty zostały wysłane.";
        public const string DOCUMENTS_SEND_CANCELLED = "Wysyłanie dokumentu zostało anulowane.";
        public const string DOCUMENTS_SEND_SENDING_TITLE = "Wysyłanie dokumentu";
        public const string DOCUMENTS_SEND_SENDING_START = "Podpisywanie dokumentu...";
        /// <summary>
        /// The progress text is just the first format argument, so whatever text is passed in is
        /// shown unchanged.
        /// </summary>
        public const string DOCUMENTS_SEND_SENDING_PROGRESS = "{0}";
        public const string DELIVERY_NOTE_CANCELLED = "Pobieranie potwierdzenia zostało anulowane. Dla nietkórych z wybranych dokumentów potwierdzenie mogło nie zostać pobrane.";
        public const string DELIVERY_NOTE_RECEIVING_TITLE = "Pobieranie potwierdzenia";
        public const string DELIVERY_NOTE_RECEIVING_START = "Pobieranie potwierdzenia...";
        /// <summary>
        /// Only {1} and {2} appear, so a format call needs at least three arguments even though the
        /// first is not shown. Arguments (x, 3, 10) give a text ending in (3/10); fewer than three
        /// throws a FormatException.
        /// </summary>
        public const string DELIVERY_NOTE_RECEIVING_PROGRESS = "Pobieranie potwierdzenia... ({1}/{2})";
        /// <summary>
        /// Declared static readonly rather than const because Environment.NewLine is a property,
        /// not a compile-time constant. {0} takes the number of documents whose confirmation was
        /// downloaded.
        /// </summary>
        public static readonly string DELIVERY_NOTE_SUCCESS_SUMMARY = ("Pobrano urzędowe poświadczenia odbioru." + Environment.NewLine + Environment.NewLine + "Pobrano potwierdzenia {0} dokumentów.");
        /// <summary>
        /// Also static readonly because of Environment.NewLine. It references {0} through {3}, so
        /// formatting needs at least four arguments; {3} is the count of documents that had already
        /// been imported before.
        /// </summary>
        public static readonly string IMPORT_SUCCESS_SUMMARY = ("Zaimporowano dokumenty:" + Environment.NewLine + Environment.NewLine + "Pobrano {0} dokumentów {1}z {2} został(o) dodan{2}." + Environment.NewLine + "Pozostałe {3} były już wcześniej pobrane.");
        /// <summary>
        /// The {1} part of the import summary when some documents are of a form (or form version)
        /// the catalogue doesn't hold; {0} is their count.
        /// </summary>
        public const string IMPORT_UNKNOWN_DOCUMENTS = "(w tym nierozpoznanych: {0}) ";
        public const string IMPORT_WITH_ERRORS = "Import zakończony";
        public const string IMPORT_CANCELLED = "Import dokumentów został anulowany. Niektóre dokumenty mogły nie zostać pobrane.";
        public const string IMPORT_IMPORTING_TITLE = "Importowanie dokumentów";
        public const string IMPORT_IMPORTING_START = "Importowanie dokumentów...";
        /// <summary>
        /// As with the delivery confirmation progress text, only {1} and {2} are referenced, so
        /// three format arguments are needed.
        /// </summary>
        public const string IMPORT_IMPORTING_PROGRESS = "Importowanie dokumentów... ({1}/{2})";
        /// <summary>
        /// Asked when an imported file holds a tax declaration. It points the user to the
        /// Deklaracje module and asks whether to import into the ePUAP module anyway.
        /// </summary>
        public const string IMPORT_DOCUMENT_IS_TAX_DECLARATION = "Wskazany plik zawiera deklaracje podatkową. Deklaracje podatkowe wysłane do ministarstwa finansów powinny być importowane przez moduł \"Deklaracje\". Czy mimo to zaimportować do modułu ePUAP?";
        public const string JPK_DOCUMENT_VALIDATION_ERRORS = "Błędy dokumentu:";
        /// <summary>
        /// Each confirmation question from here on is paired with a caption constant for the same
        /// operation.
        /// </summary>
        public const string MOVE_TO_BIN_CONFIRM_QUESTION = "Przenieść wybrane dokumenty do kosza?";
        public const string MOVE_TO_BIN_CONFIRM_QUESTION_CAPITON = "Przenoszenie do kosza";
        public const string MOVE_TO_ARCHIVE_CONFIRM_QUESTION = "Przenieść wybrane dokumenty do archiwum?";
        public const string MOVE_TO_ARCHIVE_CONFIRM_QUESTION_CAPITON = "Przenoszenie do archiwum";
        public const string COPY_TO_IMPORTED_CONFIRM_QUESTION = "Utworzyć kopie wybranych dokumentów w folderze \"wprowadzone\"?";
        public const string COPY_TO_IMPORTED_CONFIRM_QUESTION_CAPITON = "Tworzenie kopii dokumentów";
        public const string RESTORE_FROM_BIN_CONFIRM_QUESTION = "Przywrócić wybrane dokumenty z kosza?";
        public const string RESTORE_FROM_BIN_CONFIRM_QUESTION_CAPITON = "Przywracanie z kosza";
        public const string DELETE_CONFIRM_QUESTION = "Usunąć wybrane dokumenty?";
        public const string DELETE_CONFIRM_QUESTION_CAPITON = "Usuwanie dokumentów";
        public const string ERROR_SAVE_DOCUMENT = "Wystąpił błąd w funkcji zapisu dokumentu.";
        public const string ERROR_VIEW_DOCUMENT = "Wystąpił błąd w funkcji podglądu dokumentu.";
        /// <summary>
        /// Error text for a preview failure raised through a COM component. It tells the user which
        /// viewer version and browser-preview setting the preview needs.
        /// </summary>
        public const string ERROR_VIEW_DOCUMENT_COMERROR = "Wystąpił błąd w funkcji podglądu deklaracji związany ze współpracą z programem Adobe Reader. Upewnij się, że program Adobe Reader jest zainstalowany w wersji 8.0 lub nowszej, oraz że w ustawieniach programu Adobe Reader jest włączone przeglądanie dokumentów z przeglądarki (Adobe Reader -> Menu Edycja -> Preferencje -> Internet-> zaznaczyć wyświetl PDF w przeglądarce).";
        public const string ERROR_VIEW_DOCUMENT_FORM_MISSING = "Nie można wyświetlić formularza, gdyż dany typ formularza nie został zainstalowany na tym komputerze.";
        public const string ERROR_VIEW_TAX_FORM_MANAGER = "Wystąpił błąd w funkcji edycji formularzy dokumentów.";
        public const string ERROR_EPUAP_ADDRESS_BOOK = "Wystąpił błąd w funkcji książki adresowej ePUAP.";
        public const string ERROR_PRINT_JPK_DOCUMENT_OR_UPO = "Wystąpił błąd w funkcji wydruku dokumentu lub UPO.";
        public const string ERROR_DELETE = "Wystąpił błąd w trakcie usuwania dokumentów.";
        public const string ERROR_MOVE_TO_BIN = "Wystąpił błąd w trakcie przenoszenia dokumentów do kosza.";
        public const string ERROR_RESTORE_FROM_BIN = "Wystąpił błąd w trakcie przywracania dokumentów z kosza.";
        public const string ERROR_MOVE_TO_ARCHIVE = "Wystąpił błąd w trakcie przenoszenia dokumentów do archiwum.";
        public const string ERROR_COPY_TO_IMPORTED = "Wystąpił błąd w trakcie tworzenia kopii dokumentu.";
        public const string ERROR_GET_DELIVERY_NOTE = "Wystąpił błąd w trakcie pobierania urzędowego poświadczenia odbioru.";
        public const string ERROR_SEND = "Wystąpił błąd w trakcie wysyłania dokumentów.";
        public const string ERROR_IMPORT = "Wystąpił błąd w trakcie importowania dokumentów.";
        public const string ERROR_HELP = "Nie można otworzyć pomocy do programu.";
        public const string ERROR_VALIDATE_JPK_DOCUMENT = "Wystąpił błąd w trakcie pobierania błędów dokumentu.";
        public const string ERROR_RENAME = "Wystąpił błąd w funkcji zmiany nazwy dokumentu.";
    }
}
