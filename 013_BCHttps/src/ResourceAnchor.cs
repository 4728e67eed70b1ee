/// <summary>
/// Empty internal sealed class with no members or behavior.
/// </summary>
internal sealed class ResourceAnchor
{
}
