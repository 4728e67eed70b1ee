/// <summary>
/// String table of this assembly. Its data is not part of the source, so each string is known by
/// a stable name made from its entry number (e.g. <c>av.mt(2056959157)</c> is
/// <c>"av_2056959157"</c>); names and attribute values work by these names.
/// </summary>
internal static class av
{
    internal static string mt(int index)
    {
        return "av_" + index;
    }
}
