/*
 * Polish message texts for the import view, shown to the user as message box text.
 */
namespace FenvoFen.Presentation.Module
{
    public static class OpenFileViewMessages
    {
        public const string ERROR_SOME_FILES_NOT_IMPORTED = "Niektóre pliki nie mogą zostać zaimportowane z powodu błędów.\nBłędne pliki:\n";
        public const string ERROR_DURING_IMPORT = "Wystąpił błąd podczas importowania tutułów wykonawczych";
        /// <summary>
        /// {0} is a composite-format slot for the number of imported items.
        /// </summary>
        public const string IMPORT_RAPORT = "Zaimportowano {0} tytułów wykonawczych";
    }
}
