/*
 * Question asked before replacing the taxpayer's existing form of the same declaration type.
 */
namespace eDeklaracje.Presentation
{
    public static class FormCopyViewMessages
    {
        public const string TAX_DECLARATION_EXISTS = "Aktualny podatnik posiada juz formularz dla deklaracji tego typu, czy chcesz ją zastąpić ?";
    }
}
