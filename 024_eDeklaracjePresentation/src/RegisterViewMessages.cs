/*
 * Polish product registration texts: a caption, incomplete and invalid key errors, a failure text
 * that asks the user to check the Internet connection, and a success text.
 * REGISTRATION_SUCCESSFULL contains a newline and puts the registered party at {0}.
 */
namespace eDeklaracje.Presentation
{
    public static class RegisterViewMessages
    {
        public const string ENTER_KEY_CAPTION = "Rejestracja produktu";
        public const string ERROR_KEY_NOT_ENTERED = "Nie podano pełnego klucza produktu. Proszę wprowadzić kompletny klucz produktu i spróbować ponownie.";
        public const string ERROR_INVALID_KEY = "Podany klucz produktu jest nieprawidłowy.";
        public const string ERROR_DURING_REGISTRATION = "Wystąpił błąd w trakcje rejestrowania produktu. Upewnij się że masz połączenie z Interneterm oraz że wprowadzono właściwy klucz produktu.";
        public const string REGISTRATION_SUCCESSFULL = "Rejestracja produktu pomyślna.\nProdukt zarejestrowany na: {0}";
    }
}
