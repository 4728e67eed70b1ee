/*
 * Polish texts for managing people authorised to sign: a delete title and question, and errors for
 * adding, editing, deleting or selecting a person.
 */
namespace eDeklaracje.Presentation
{
    public static class SigningAuthorisedPeopleViewMessages
    {
        public const string PERSON_DELETE_TITLE = "Usuwanie osoby upoważnionej do podpisu";
        public const string PERSON_DELETE_QUESTION = "Czy usunąć wybraną osobę upoważnioną do podpisu?";
        public const string ERROR_ADD = "Nie można dodać osoby upoważnionej do podpisu.";
        public const string ERROR_EDIT = "Nie można zmienić danych osoby upoważnionej do podpisu.";
        public const string ERROR_DELETE = "Nie można usunąć osoby.";
        public const string ERROR_SET_SELECTED = "Nie można wybrać osoby.";
    }
}
