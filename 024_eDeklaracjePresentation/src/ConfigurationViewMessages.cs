/*
 * Polish texts for the configuration dialog: results of the database connection test, questions
 * about a missing or outdated schema, schema errors, prompts for each module's default
 * certificate, a backup path error and a save failure.
 */
namespace eDeklaracje.Presentation
{
    public static class ConfigurationViewMessages
    {
        public const string DATABASE_CONNECTION_OK = "Połączenie jest prawidłowe.";
        public const string DATABASE_CONNECTION_BAD_CONNECTION_STRING = "Dane połącznia są niepoprawne. Popraw je albo anuluj operację.";
        public const string DATABASE_CONNECTION_CANNOT_CONNECT = "Nie można nawiązać połączenia z bazą danych, popraw dane połącznia lub anuluj operację.";
        /// <summary>
        /// Question shown when the chosen database lacks the program schema; its caption constant
        /// follows.
        /// </summary>
        public const string DATABASE_SCHEMA_MISSING_QUESTION = "Wskazana baza nie zawiera schematu programu ePodatnik. Czy chcesz go utworzyć?";
        public const string DATABASE_SCHEMA_MISSING_QUESTION_CAPTION = "Wybór bazy danych";
        /// <summary>
        /// Composite format string with two versions, each shown with two decimals. For example,
        /// the arguments 1.5 and 2 appear in the text as 1.50 and 2.00.
        /// </summary>
        public const string DATABASE_SCHEMA_OUTDATED_QUESTION = "Aktualna wersja bazy danych ({0:0.00}) jest mniejsza niż wymagana przez program ({1:0.00}). Czy wykonać aktualizacje bazy danych?";
        public const string DATABASE_SCHEMA_OUTDATED_QUESTION_CAPTION = "Wybór bazy danych";
        public const string DATABASE_SCHEMA_CREATE_ERROR = "Wystąpił błąd podczas aktualizacji schematu bazy danych. Nie można utworzyć schematu bazy danych.";
        public const string DATABASE_SCHEMA_UPDATE_ERROR = "Wystąpił błąd podczas aktualizacji bazy danych. Nie można zaktualizować schematu bazy danych.";
        public const string FIND_CERTIFICATE_TITLE = "Wybór certyfikatu";
        /// <summary>
        /// There is one prompt for each default certificate in the configurator view: declarations,
        /// JPK signing, JPK encryption, ePUAP and FenvoFen.
        /// </summary>
        public const string FIND_CERTIFICATE_MESSAGE = "Proszę wskazać certyfikat, który będzie proponowany jako domyślny przy podpisywania deklaracji.";
        public const string FIND_CERTIFICATE_JPK_MESSAGE = "Proszę wskazać certyfikat (podpis kwalifikowany), który będzie proponowany jako domyślny przy podpisywaniu plików kontrolnych.";
        public const string FIND_CERTIFICATE_JPK_KEYENCRYPTION_MESSAGE = "Proszę wskazać certyfikat, który będzie proponowany jako domyślny, do szyfrowania plików kontrolnych.";
        public const string FIND_CERTIFICATE_EPUAP_MESSAGE = "Proszę wskazać certyfikat podmiotu w ePUAP, który będzie proponowany jako domyślny przy wysyłaniu dokumentów przez ePUAP.";
        public const string FIND_CERTIFICATE_FENVOFEN_MESSAGE = "Proszę wskazać certyfikat, który będzie proponowany jako domyślny przy podpisywaniu tutułów wykonawczych.";
        /// <summary>
        /// Reported when the default backup folder of the built-in database contains characters not
        /// allowed in a path.
        /// </summary>
        public const string BACKUP_BILTIN_BAD_PATH = "Domyślny katalog kopii wbudowanej bazy danych zawiera niedozwolone znaki. Popraw dane lub anuluj operaję.";
        public const string ERROR_SAVING_CONFIG = "Nie można zapisać pliku konfiguracji.";
    }
}
