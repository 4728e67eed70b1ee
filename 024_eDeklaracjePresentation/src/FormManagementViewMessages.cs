/*
 * Error texts for starting declaration editing: a general one and one for COM errors. The COM one
 * points the user to Adobe Reader 8.0 or newer and to its setting for viewing PDFs in the browser.
 */
namespace eDeklaracje.Presentation
{
    public static class FormManagementViewMessages
    {
        public const string ERROR_EDIT_DECLARATION = "Wystąpił nieznany błąd w trakcie uruchamiania funkcji edycji deklaracji.";
        public const string ERROR_EDIT_DECLARATION_COMERROR = "Wystąpił błąd w funkcji edycji deklaracji związany ze współpracą z programem Adobe Reader. Upewnij się, że program Adobe Reader jest zaistalowany w wersji 8.0 lub nowszej, oraz że w ustawieniach programu Adobe Reader jest włączone przeglądanie dokumentów z przeglądarki (Adobe Reader -> Menu Edycja -> Preferencje -> Internet-> zaznaczyć wyświetl PDF w przeglądarce).";
    }
}
