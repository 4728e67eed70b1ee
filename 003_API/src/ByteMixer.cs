/// <summary>
/// Scrambles inputData in place and returns that same array: each byte is XORed with key[1], the
/// previous input byte plus 3, and one generated byte; key needs at least three bytes.
/// </summary>
internal static class ByteMixer
{
    public static byte[] Transform(byte[] key, byte[] inputData)
    {
        var keyPart1 = key[1];

        int length = inputData.Length;

        // Addition binds tighter than ^, so a length of 5 and key[1] of 2 give 16 ^ 9 = 25.
        byte b = (byte)(length + 11 ^ keyPart1 + 7);
        uint num2 = (uint)(key[0] | (key[2] << 8)) + (uint)(b << 3);
        ushort num3 = 0;
        for (var i = 0; i < length; ++i)
        {
            // Each step yields 16 bits, used as two bytes across an even and odd position.
            if ((i & 1) == 0)
            {
                num2 = num2 * 214013U + 2531011U;
                num3 = (ushort)(num2 >> 16);
            }
            var num4 = (byte)num3;
            num3 >>= 8;
            byte num5 = inputData[i];
            inputData[i] = (byte)(num5 ^ keyPart1 ^ (b + 3) ^ num4);
            b = num5;
        }

        return inputData;
    }
}
