/*
 * Contract for reading an import file's text as separate lines.
 */
using System.Collections.Generic;

namespace eDeklaracje.Model
{
    public interface IFileReader
    {
        /// <summary>Wiersze pliku tekstowego.</summary>
        List<string> GetTextFileLinesFromFile(string path);
    }
}
