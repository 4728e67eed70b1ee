/*
 * Holds the Polish text the main window shows: yes/no questions with their captions, title, start,
 * progress and summary texts for signing, sending, saving, receiving and importing batches of
 * declarations, license, backup and update notices, and error messages. Every member is a public
 * const or static readonly string, so callers read them straight from the class with no instance.
 * Texts containing {n} are composite format strings, and whoever fills them must supply an
 * argument for the highest index used. The rest are complete sentences shown as they stand.
 */
using System;

namespace eDeklaracje.Presentation
{
    public static class MainViewMessages
    {
        public const string DOCUMENTS_INCLUDE_INVALID_QUESTION = "Niektóre z wybranych deklaracji zawierają niepoprawne dane. Czy chcesz kontynuować?";
        public const string DOCUMENTS_SIGNED = "Deklaracje zostały podpisane";
        /// <summary>
        /// Worded for a partial result: after cancelling, some of the selected declarations may
        /// remain unsigned.
        /// </summary>
        public const string DOCUMENTS_SIGNING_CANCELLED = "Podpisywanie deklaracji zostalo anulowane. Niektóre z wybranych deklaracji mogły nie zostać podpisane.";
        public const string DOCUMENTS_NOT_SELECTED = "Nie wybrano dokumentu";

        // Signing
        public const string DOCUMENTS_SIGN_TITLE = "Podpisywanie dokumentów";
        /// <summary>
        /// Progress texts come in pairs: the START text has no placeholders, while the PROGRESS
        /// text takes indexes 1 and 2.
        /// </summary>
        public const string DOCUMENTS_SIGN_SIGNING_START = "Podpisywanie dokumentów...";
        /// <summary>
        /// Only indexes 1 and 2 appear, so string.Format needs at least three arguments and throws
        /// FormatException with fewer. For example, arguments (x, 3, 10) give a text ending in "(3
        /// / 10)", and x does not appear.
        /// </summary>
        public const string DOCUMENTS_SIGN_SIGNING_PROGRESS = "Podpisywanie dokumentów... ({1} / {2})";

        /// <summary>
        /// Three placeholders in order: the number sent, the number not sent because they cannot go
        /// electronically, and the number not sent for lack of a license. Lines break on "\n". For
        /// example, arguments 5, 1, 0 give three counted lines after the heading.
        /// </summary>
        public const string DOCUMENTS_SEND_SUMMARY = "Wysyłanie zakończone.\nWysłano {0} deklaracji,\n{1} deklaracji nie zostało wysłanych gdyż nie mogą być przekazane drogą elektroniczną,\n{2} deklaracji nie zostało wysłanych z powodu braku licencji.";
        public const string DOCUMENTS_SEND_CANCELLED = "Wysyłanie deklaracji zostało anulowane. Niektóre z wybranych deklaracji mogły nie zostać wysłane.";
        public const string DOCUMENTS_SEND_SENDING_TITLE = "Wysyłanie deklaracji";
        public const string DOCUMENTS_SEND_SENDING_START = "Wysyłanie deklaracji...";
        /// <summary>
        /// Uses the same index scheme as the signing progress text but has no spaces around the
        /// slash, so arguments (x, 2, 7) end in "(2/7)".
        /// </summary>
        public const string DOCUMENTS_SEND_SENDING_PROGRESS = "Wysyłanie deklaracji... ({1}/{2})";
        /// <summary>
        /// Confirmation captions in this class carry the suffix _CAPITON, and references must use
        /// that exact spelling.
        /// </summary>
        public const string DOCUMENTS_SEND_CONFIRM_QUESTION = "Wysłać wybrane deklaracje?";
        public const string DOCUMENTS_SEND_CONFIRM_QUESTION_CAPITON = "Wysyłanie deklaracji";

        //Save XML
        public static readonly string SAVE_XML_SUCCESS_SUMMARY = @"Zakończono zapis deklaracji. Deklaracje zostały zapisane folderach, które znajdują się w szczegółach dla deklaracji.";
        /// <summary>
        /// The success summary above is static readonly rather than const, although it is a single
        /// literal. Its value is therefore read from this class at run time rather than copied into
        /// callers at compile time.
        /// </summary>
        public const string SAVE_XML_CANCELLED = "Zapis deklaracji został anulowany. Niektóre z wybranych deklaracji zostać zapisane.";
        public const string SAVE_XML_TITLE = "Zapisywanie deklaracji";
        public const string SAVE_XML_START = "Zapisywanie deklaracji...";
        public const string SAVE_XML_PROGRESS = "Zapisywanie deklaracji... ({1}/{2})";

        //Delivery note
        public static readonly string DELIVERY_NOTE_SUCCESS_SUMMARY = @"Zakończono pobieranie poświadczenia odbioru urzędowego. Poświadczenia odbioru urzędowego zostały dodane jako załączniki do deklaracji." + Environment.NewLine + @"Aby wyświetlić załącznik wybierz deklarację i przejdź do zakładki Załączniki w lewej części okna programu." + Environment.NewLine +
            @"W oknie załączników możliwe jest również wyświetlenie pełnej informacji o każdym z załączników.";
        /// <summary>
        /// The summary above has to be static readonly, because Environment.NewLine is a runtime
        /// property and not a compile-time constant, so a const could not hold the concatenation.
        /// On Windows it inserts "\r\n".
        /// </summary>
        public const string DELIVERY_NOTE_CANCELLED = "Pobieranie potwierdzenia zostało anulowane. Dla nietkórych z wybranych deklaracji potwierdzenie mogło nie zostać pobrane.";
        public const string DELIVERY_NOTE_RECEIVING_TITLE = "Pobieranie potwierdzenia";
        public const string DELIVERY_NOTE_RECEIVING_START = "Pobieranie potwierdzenia...";
        public const string DELIVERY_NOTE_RECEIVING_PROGRESS = "Pobieranie potwierdzenia... ({1}/{2})";

        //Import
        public static readonly string IMPORT_SUCCESS_SUMMARY = @"Zakończono import deklaracji." + Environment.NewLine + @"Zaimportowano : {0} deklaracji." + Environment.NewLine + @"Liczba deklaracji zawierających błędy : {1}." + Environment.NewLine + Environment.NewLine + @"Deklaracje zaimportowane można odnaleźeć w oknie Deklaracje w drzewie po lewej stronie ekranu w folderze Wprowadzone.";
        /// <summary>
        /// In the import summary above, {0} is the number imported and {1} the number containing
        /// errors. The doubled Environment.NewLine leaves an empty line before the closing hint.
        /// For example, arguments 12 and 2 report 12 imported and 2 with errors. The text on this
        /// line only says the import finished and has no placeholders.
        /// </summary>
        public const string IMPORT_WITH_ERRORS = "Import zakończony";
        public const string IMPORT_CANCELLED = "Import deklaracji został anulowany. Niektóre deklaracje z importowanego pliku mogły nie zostać pobrane.";
        public const string IMPORT_IMPORTING_TITLE = "Importowanie deklaracji";
        public const string IMPORT_IMPORTING_START = "Importowanie deklaracji...";
        public const string IMPORT_IMPORTING_PROGRESS = "Importowanie deklaracji... ({1}/{2})";

        /// <summary>
        /// A heading that ends in a colon and has no placeholder, so any list of errors has to be
        /// joined after it outside this class.
        /// </summary>
        public const string DECLARATION_VALIDATION_ERRORS = "Błędy deklaracji:";

        /// <summary>
        /// From here on, each ..._CONFIRM_QUESTION pairs with a ..._CONFIRM_QUESTION_CAPITON of the
        /// same prefix.
        /// </summary>
        public const string MOVE_TO_BIN_CONFIRM_QUESTION = "Przenieść wybrane deklaracje do kosza?";
        public const string MOVE_TO_BIN_CONFIRM_QUESTION_CAPITON = "Przenoszenie do kosza";

        public const string MOVE_TO_ARCHIVE_CONFIRM_QUESTION = "Przenieść wybrane deklaracje do archiwum?";
        public const string MOVE_TO_ARCHIVE_CONFIRM_QUESTION_CAPITON = "Przenoszenie do archiwum";

        public const string MOVE_TO_DRAFTS_CONFIRM_QUESTION = "Przenieść wybrane deklaracje do roboczych?";
        public const string MOVE_TO_DRAFTS_CONFIRM_QUESTION_CAPITON = "Przenoszenie do roboczych";

        public const string MOVE_FROM_DRAFTS_CONFIRM_QUESTION = "Przenieść wybrane deklaracje do wprowadzonych?";
        public const string MOVE_FROM_DRAFTS_CONFIRM_QUESTION_CAPITON = "Przenoszenie do wprowadzonych";

        /// <summary>
        /// A single confirmation covers two effects: withdrawing the signature and moving the
        /// declarations to the entered folder.
        /// </summary>
        public const string REVOKE_SIGNATURE_CONFIRM_QUESTION = "Wycofać podpis wybranych deklaracji i przenieść je do wprowadzonych?";
        public const string REVOKE_SIGNATURE_CONFIRM_QUESTION_CAPITON = "Wycofanie podpisu deklaracji";

        public const string MOVE_TO_IMPORTED_CONFIRM_QUESTION = "Przywrócić wybrane deklaracje i przenieść je do wprowadzonych?";
        public const string MOVE_TO_IMPORTED_CONFIRM_QUESTION_CAPITON = "Przywracanie błędnych deklaracji";

        /// <summary>
        /// Unlike the move questions, this one asks to create copies in the entered folder.
        /// </summary>
        public const string COPY_TO_IMPORTED_CONFIRM_QUESTION = "Utworzyć kopie wybranych deklaracji w folderze wprowadzone?";
        public const string COPY_TO_IMPORTED_CONFIRM_QUESTION_CAPITON = "Tworzenie kopii deklaracji";

        public const string RESTORE_FROM_BIN_CONFIRM_QUESTION = "Przywrócić wybrane deklaracje z kosza?";
        public const string RESTORE_FROM_BIN_CONFIRM_QUESTION_CAPITON = "Przywracanie z kosza";

        public const string DELETE_CONFIRM_QUESTION = "Usunąć wybrane deklaracje?";
        public const string DELETE_CONFIRM_QUESTION_CAPITON = "Usuwanie deklaracji";

        //License Update
        public const string LICENSE_REGISTERED_TO = "Program zarejestrowany dla";
        /// <summary>
        /// The registered-to text above is a sentence fragment with no placeholder and no trailing
        /// separator, so any name shown with it has to be appended outside.
        /// </summary>
        public const string LICENSE_UNREGISTERED = "PROGRAM NIEZAREJESTROWANY";
        public const string LICENSE_UPDATE_CAPTION = "Aktualizacja licencji";
        public const string LICENSE_UPDATE_NO_UPDATE = "Nie pobrano aktualizacji licencji gdyż Twoja licencja jest aktualna.";
        public const string LICENSE_UPDATE_UPDATED = "Licencja została zaktualizowana.";

        //Backup
        public const string BACKUP_CAPTION = "Kopia bazy danych";
        /// <summary>
        /// Tells the user that the program cannot make an automatic copy because an external
        /// database server manages the database, and that copies are the administrator's task.
        /// </summary>
        public const string BACKUP_ONLY_FOR_BUILT_IN_DB = "Aktualnie używana baza danych jest zarządzana przez serwer Microsoft SQL Server. Nie jest możliwe automatyczne wykonanie kopii z poziomu programu ePodatnik. Kopia danych powinna być wykonywana przez administratora baz danych w Twojej organizacji.";

        /// <summary>
        /// Lines break on "\r\n", with a blank line before the last sentence. The text ends as a
        /// yes/no question, and it states that answering Yes downloads the authorization form from
        /// the ministry web site.
        /// </summary>
        public const string HELP_AUTHORIZATION_FORM_QUESTION = "Aby składać deklaracje drogą elektroniczną konieczne jest wypełnienie formularza UPL-1 i zaniesienie go do urzędu skarbowego.\r\nNie jest możliwe złożenie tego formularza droga elektroniczną.\r\nCzy chcesz wypełnić formularz UPL-1 (pobieranie może potrwać kilka minut w zależności od szybkości posiadanego łącza Internetowego)?\r\n\r\nKliknięcie Tak spowoduje pobranie formularza UPL-1 ze strony Ministerstwa Finansów.";

        /// <summary>
        /// The caption for the question above ends in _CAPTION, unlike the _CAPITON suffix used for
        /// the confirmation captions.
        /// </summary>
        public const string HELP_AUTHORIZATION_FORM_QUESTION_CAPTION = "Formularz o pełnomocnictwo UPL-1";


        //Check for Updates
        public const string UPDATES_NOT_UPDATED = "Aktualizacja nie została zainstalowana";
        public const string UPDATES_NOT_UPDATED_CAPTION = "Aktualizacja programu";
        public const string UPDATES_ERROR_IO = @"Aktualizacja nie została pobrana, ponieważ program nie otrzymał dostępu do pliku. Skontaktuj się z pomocą.";
        public const string UPDATES_ERROR_GENERIC = @"Wystąpił błąd w trakcie pobierania aktualizacji. Spróbuj ponownie za jakiś czas. Jeżeli problem będzie się powtarzał skontaktuj się z pomocą.";
        /// <summary>
        /// A label that ends in a colon and has no placeholder, so the extra detail has to be added
        /// after it.
        /// </summary>
        public const string UPDATES_ERROR_MORE_INFO = "Informacje dodatkowe:";

        //Errors
        public const string ERROR_LICENSE_INVALID = "Wysyłanie deklaracji jest możliwe tylko dla zarejestrowanej wersji programu. Informacje o rejestracji programu dostępne są w oknie Pomoc->O programie.";
        /// <summary>
        /// The error texts, starting with the license error above, are complete messages with no
        /// placeholders, so they are shown as they stand rather than formatted.
        /// </summary>
        public const string ERROR_CONFIGURATION = "Wystąpił błąd w funkcji zmiany konfiguracji programu.";
        public const string ERROR_INSTALL_CERTIFICATE = "Wystąpił błąd w funkcji instalacji certyfikatu.";
        public const string ERROR_TAXPAYER = "Wystąpił błąd w funkcji wyboru podmiotów.";
        public const string ERROR_SAVE_TO_XML = "Wystąpił błąd w funkcji zapisu deklaracji do pliku XML.";
        public const string ERROR_VIEW_DECLARATION = "Wystąpił błąd w funkcji podglądu deklaracji.";
        /// <summary>
        /// Points the user to an external PDF reader, a minimum version and one of its settings,
        /// with the menu path given inline in parentheses using -&gt; separators.
        /// </summary>
        public const string ERROR_VIEW_DECLARATION_COMERROR = "Wystąpił błąd w funkcji podglądu deklaracji związany ze współpracą z programem Adobe Reader. Upewnij się, że program Adobe Reader jest zainstalowany w wersji 8.0 lub nowszej, oraz że w ustawieniach programu Adobe Reader jest włączone przeglądanie dokumentów z przeglądarki (Adobe Reader -> Menu Edycja -> Preferencje -> Internet-> zaznaczyć wyświetl PDF w przeglądarce). Program Adobe Reader można pobrać ze strony: get.adobe.com/reader";
        public const string ERROR_VIEW_DECLARATION_FORM_MISSING = "Nie można wyświetlić formularza, gdyż dany typ formularza nie został zainstalowany na tym komputerze.";
        public const string ERROR_VIEW_TAX_FORM_MANAGER = "Wystąpił błąd w funkcji edycji formularzy deklaracji podatkowych.";
        public const string ERROR_PRINT_DECLARATION_OR_UPO = "Wystąpił błąd w funkcji wydruku deklaracji podatkowych lub UPO.";
        public const string ERROR_DELETE = "Wystąpił błąd w trakcie usuwania deklaracji.";
        public const string ERROR_MOVE_TO_BIN = "Wystąpił błąd w trakcie przenoszenia deklaracji do kosza.";
        public const string ERROR_RESTORE_FROM_BIN = "Wystąpił błąd w trakcie przywracania deklaracji z kosza.";
        public const string ERROR_MOVE_TO_ARCHIVE = "Wystąpił błąd w trakcie przenoszenia deklaracji do archiwum.";
        public const string ERROR_MOVE_TO_DRAFTS = "Wystąpił błąd w trakcie przenoszenia deklaracji do roboczych.";
        public const string ERROR_MOVE_FROM_DRAFTS = "Wystąpił błąd w trakcie przenoszenia deklaracji do wprowadzonych.";
        public const string ERROR_REVOKE_SIGNATURE = "Wystąpił błąd w trakcie cofania podpisu deklaracji.";
        public const string ERROR_MOVE_TO_IMPORTED = "Wystąpił błąd w trakcie przywracania błędnych deklaracji.";
        public const string ERROR_COPY_TO_IMPORTED = "Wystąpił błąd w trakcie tworzenia kopii deklaracji.";
        public const string ERROR_GET_DELIVERY_NOTE = "Wystąpił błąd w trakcie pobierania urzędowego poświadczenia odbioru.";
        public const string ERROR_SEND = "Wystąpił błąd w trakcie wysyłania deklaracji.";
        /// <summary>
        /// Contains "\n\n" for a blank line before the note, and \" escapes around the quoted
        /// setting name.
        /// </summary>
        public const string ERROR_SIGN = "Wystąpił błąd w trakcie podpisywania. Upewnij się czy do czytnika kart włożona jest karta z aktualnym podpisem oraz czy wybrano aktualny certyfikat.\n\nUwaga: jeżeli używasz karty typu Graphite może być konieczność włączenia \"Trwałego kodu PIN\" w aplikacji do zarządzania podpisem (Crypto Card Graphite Manager).";
        public const string ERROR_IMPORT = "Wystąpił błąd w trakcie importowania deklaracji.";
        public const string ERROR_HELP = "Nie można otworzyć pomocy do programu.";
        public const string ERROR_VALIDATE_DECLARATION = "Wystąpił błąd w trakcie pobierania błędów deklaracji.";
        public const string ERROR_UNSUPPORTED_DECLARATION_TYPE = "Typ wybranej deklaracji nie jest obsługiwany.";
        public const string ERROR_UPDATE_LICENSE = "Wystąpił błąd w trakcie aktualizowania licencji. Upewnij się że masz połącznie z Internetem i spróbuj ponownie.";
        public const string ERROR_BACKUP = "Wystąpił błąd w trakcie tworzenia kopii bazy danych.";
        public const string ERROR_RENAME = "Wystąpił błąd w funkcji zmiany nazwy deklaracji.";
        public const string ERROR_VIEW_AUTHORIZATION_FORM = "Wystąpił błąd w trakcie otwierania strony Ministrerstwa Finansów z formularzem UPL-1. Być może formularza został przeniesiony na serwerze Ministerstwa Finansów.";
        public const string ERROR_VIEW_WHATS_NEW = "Wystąpił błąd w trakcie otwierania dokumentu z listą zmian w programie.";



    }
}
