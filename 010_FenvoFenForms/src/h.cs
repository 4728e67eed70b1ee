/// <summary>
/// Stands in for the obfuscator's string table of this assembly, whose data is absent: each call
/// returns a stable name made from its own argument (for example bb_1966300939), never the text.
/// </summary>
internal static class h
{
    internal static string bb(int id)
    {
        return "bb_" + id;
    }
}
