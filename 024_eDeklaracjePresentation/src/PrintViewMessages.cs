/*
 * Shown when some declarations could not be printed because their type is not supported.
 */
namespace eDeklaracje.Presentation
{
    public static class PrintViewMessages
    {
        public const string ERROR_SOME_DECLARATIONS_ARE_OF_UNSUPPORTED_TYPE = "Niektórych deklaracjie nie można było wydrukować, gdyż ich typ nie jest obsługiwany przez program.";
    }
}
