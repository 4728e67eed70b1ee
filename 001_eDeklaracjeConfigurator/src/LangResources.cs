namespace eDeklaracje.Configurator
{
    /// <summary>
    /// String table of this assembly. Its data is not part of the source, so each string is
    /// known by a stable name made from the table prefix and the entry number
    /// (e.g. <c>xx("AM_", 1022, 0xe7)</c> is <c>"AM_1022"</c>); setting keys and folder names
    /// work by these names.
    /// </summary>
    internal static class LangResources
    {
        internal static string xx(string prefix, int index, int key)
        {
            return prefix + index;
        }
    }
}
