/*
 * Caption prefix for error details; it ends in a colon and a space.
 */
namespace eDeklaracje.Presentation
{
    public static class ErrorViewMessages
    {
        public const string ERROR_DETAILS_CAPTION = "Szczegóły błędu: ";
    }
}
