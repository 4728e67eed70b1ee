/*
 * Polish texts for file import: read, import, missing file and security errors, a no-data notice
 * and a report. IMPORT_RAPORT takes the count at {0}, so 3 gives "Zaimportowano 3 deklaracji".
 */
namespace eDeklaracje.Presentation
{
    public static class OpenFileViewMessages
    {
        public const string ERROR_DURING_READ = "Wystapił błąd podczas odczytu pliku";
        public const string ERROR_DURING_IMPORT = "Wystąpił błąd podczas importowania deklaracji";
        public const string FILE_NOT_FOUND = "Nie znaleziono pliku";
        public const string SECURITY_ERROR = "Błąd zabezpieczeń";
        public const string FILE_DOES_NOT_CONTAINS_DECLARATION_DATA = "Plik nie zawiera danych deklaracji podatkowych";
        public const string IMPORT_RAPORT = "Zaimportowano {0} deklaracji";
    }
}
