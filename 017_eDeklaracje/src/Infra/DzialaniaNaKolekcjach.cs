namespace Infra
{
    /// <summary>
    /// Stands in for the obfuscator's string table that the sort-column dialog uses, whose data is
    /// absent: each call returns a stable name made from its own argument (for example
    /// DajString_925950788), never the text.
    /// </summary>
    internal static class DzialaniaNaKolekcjach
    {
        internal static string DajString(int id)
        {
            return "DajString_" + id;
        }
    }
}
