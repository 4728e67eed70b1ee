/// <summary>
/// Stands in for the obfuscator's string table that the sort-column tools use, whose data is
/// absent: each call returns a stable name made from its own argument (for example da_925932989),
/// never the text.
/// </summary>
internal static class f
{
    internal static string da(int id)
    {
        return "da_" + id;
    }
}
