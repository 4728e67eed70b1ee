/*
 * Polish prefix for error details, ending in a colon and a space.
 */
namespace Calrivio.Presentation.Module
{
    public static class ErrorViewMessages
    {
        public const string ERROR_DETAILS_CAPTION = "Szczegóły błędu: ";
    }
}
