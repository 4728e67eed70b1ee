/*
 * Polish texts for the database backup dialog: a caption, a question about creating a missing
 * directory, a success note, and errors for a path that is invalid, empty or cannot be written.
 */
namespace eDeklaracje.Presentation
{
    public static class BackupViewMessages
    {
        public const string BACKUP_MESSAGE_CAPTION = "Kopia bazy danych";
        /// <summary>
        /// A yes/no question that asks whether to create the missing folder and then make the
        /// backup.
        /// </summary>
        public const string BACKUP_CREATE_DIRECTORY_QUESTION = "Wybrany katalog do wykonania kopii bazy danych nie istnieje. Czy chcesz go utworzyć i wykonać kopię?";
        public const string BACKUP_SUCCESSFUL = "Kopia bazy danych wykonana poprawnie.";
        public const string ERROR_BAD_PATH = "Wybrany katalog kopii bacy danych zawiera niedozwolone znaki (np. : * ? < > | \").";
        public const string ERROR_EMPTY_PATH = "Proszę prowadzić katalog, do którego będzie wykonana kopia bazy danych.";
        public const string ERROR_CANNOT_CREATE_DIRECTORY = "Nie można utworzyć katalogu do wykonania kopii bazy danych. Upewnij się że masz wymagane uprawnienia.";
        public const string ERROR_CANNOT_CREATE_BACKUP = "Nie można utworzyć kopii bazy danych. Upenij się że masz uprwanienia na zapis w katalogu docelowym.";
    }
}
