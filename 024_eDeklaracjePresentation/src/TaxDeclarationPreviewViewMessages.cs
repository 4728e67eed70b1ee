/*
 * Polish texts for the declaration preview: editing hints, a loading title and message, and save
 * outcomes, which cover a missing name, missing XML data, a database failure and success.
 */
namespace eDeklaracje.Presentation
{
    public static class TaxDeclarationPreviewViewMessages
    {
        public const string COMMENT_EDIT_TAX_DECLARATION = "Proszę wypełnić deklarację a następnie wybrać opcje \"Zapisz\".";
        /// <summary>
        /// Says changes cannot be saved because the declaration is already signed.
        /// </summary>
        public const string COMMENT_CANNOT_EDIT_TAX_DECLARATION = "Nie można zapisać wprowadzonych zmian, gdyż deklaracja została już podpisana.";
        public const string LOADING_DECLARATION_TITLE = "Otwieranie deklaracji";
        public const string LOADING_DECLARATION_MESSAGE = "Otwieranie deklaracji, proszę czekać...";
        public const string SAVE_MISSING_DECLARATION_NAME = "Przed zapisem proszę wypełnić nazwę deklaracji.";
        public const string SAVE_TITLE = "Zapis deklaracji";
        public const string SAVE_SUCCESSFULL = "Zmiany zostały zapisane.";
        public const string SAVE_CANNOT_SAVE_NO_XML = "Nie można zapisać zmian. Nie można odszukać danych o deklaracji. Upewnij się że zainstalowana wersja programu Adobe Reader to 8.0 lub nowsza.";
        public const string SAVE_CANNOT_SAVE_DATA = "Nie można zapisać zmian. Wystąpił problem przy zapisie zmian do bazy danych.";
        /// <summary>
        /// Format string in which {0} takes the validation errors, set between line breaks, before
        /// it asks whether to save anyway.
        /// </summary>
        public const string SAVE_QUESTION_VALIDATION_FAILURE = "Wypełniona deklaracja zawiera następujące błędy: \n{0}\nCzy chesz zapisać zmiany mimo to?";
    }
}
