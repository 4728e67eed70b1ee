using System.Collections.Generic;

/// <summary>
/// Small collection helpers of this assembly: the first element of a sequence, and the
/// element-by-element comparison of two byte arrays (keys and key tokens).
/// </summary>
internal static class CollectionHelper
{
    /// <summary>
    /// The first element, or the type's default for an empty sequence.
    /// </summary>
    public static T FirstOrDefault<T>(IEnumerable<T> items)
    {
        foreach (T item in items)
        {
            return item;
        }
        return default(T);
    }

    /// <summary>
    /// True when both arrays hold the same bytes in the same order; a null array equals no array.
    /// </summary>
    public static bool aw(byte[] first, byte[] second)
    {
        if (first == null || second == null || first.Length != second.Length)
        {
            return false;
        }
        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }
        return true;
    }
}
