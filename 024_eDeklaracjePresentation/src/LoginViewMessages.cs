/*
 * Polish login texts: an empty login warning, a wrong login or password error, an error caption, a
 * success note and a title.
 */
namespace eDeklaracje.Presentation
{
    public static class LoginViewMessages
    {
        public const string LOGIN_CAN_NOT_BE_EMPTY = "Login nie może być pusty";
        public const string INCORECT_LOGGIN_OR_PASSWORD = "Błąd logowania, błędny login lub hasło, spróbuj jeszcze raz";
        public const string LOGIN_ERROR = "Błąd logowania";
        public const string LOGIN_SUCSESFULL = "Zalogowano!";
        public const string LOGIN = "Logowanie";
    }
}
