/*
 * Form window titles, one for adding and one for editing.
 */
namespace eDeklaracje.Presentation
{
    public static class FormViewMessages
    {
        public const string VIEW_TITLE_ADD = "Formularz - dodawanie";
        public const string VIEW_TITLE_EDIT = "Formularz - edycja";
    }
}
