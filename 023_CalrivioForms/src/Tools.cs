/*
 * Splits a string into consecutive chunks of a fixed length.
 */
using System.Collections.Generic;

namespace Calrivio.Forms
{
    class Tools
    {
        public static string[] StringSplitLength(string str, int length)
        {
            List<string> splitedStr = new List<string>();
            if (str != null)
            {
                // For example "abcdefg" with length 3 gives abc, def, g, while null or empty input
                // gives an empty array.
                while (str.Length > length)
                {
                    string substring = str.Substring(0, length);
                    splitedStr.Add(substring);
                    str = str.Substring(length);
                }
                if (str.Length > 0)
                {
                    splitedStr.Add(str);
                }
            }
            return splitedStr.ToArray();
        }
    }
}
