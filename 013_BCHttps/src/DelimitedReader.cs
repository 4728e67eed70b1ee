using System;
using System.IO;

/// <summary>
/// Reads a stream byte by byte up to and including a delimiter sequence.
/// </summary>
internal static class DelimitedReader
{
    /// <summary>
    /// Returns the bytes read up to and including <paramref name="delimiter"/>.
    /// </summary>
    public static byte[] ReadUntilSequence(Stream stream, byte[] delimiter)
    {
        MemoryStream read = new MemoryStream();
        int matched = 0;
        while (matched < delimiter.Length)
        {
            int b = stream.ReadByte();
            if (b < 0)
                throw new EndOfStreamException("Stream ended before the delimiter was read.");
            read.WriteByte((byte)b);
            if (b == delimiter[matched])
                matched++;
            else
            {
                // Restart the match; the current byte may begin a new one.
                byte[] buffer = read.GetBuffer();
                int length = (int)read.Length;
                matched = 0;
                for (int start = length - Math.Min(length, delimiter.Length) + 1; start < length && matched == 0; start++)
                {
                    int k = 0;
                    while (start + k < length && buffer[start + k] == delimiter[k])
                        k++;
                    if (start + k == length)
                        matched = k;
                }
            }
        }
        return read.ToArray();
    }
}
