/*
 * Texts for editing default declaration values: a save error and a validation error. In the
 * validation error, {0} takes the field name, and the text tells the user that Esc cancels.
 */
namespace eDeklaracje.Presentation
{
    public static class TaxDeclarationDefaultsViewMessages
    {
        public const string ERROR_CANNOT_SAVE_DATA = "Wystąpił błąd podzcas zapisu domyślnych wartości. Nie można zapisać zmian.";
        public const string ERROR_FIELD_VALUE_NOT_VALID = "Podana wartość dla pola {0} nie jest poprawna. Proszę podać poprawną wartość lub anulować klawiszem \"Escape\" (Esc).";
        public const string ERROR_FIELD_VALUE_NOT_VALID_CAPTION = "Walidacja danych";
    }
}
