using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using eDeklaracje.Entities;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Czyta wiersze pliku tekstowego w stronie kodowej plików TXT wybranej w konfiguracji.
    /// </summary>
    public class TextFileReader : IFileReader
    {
        public List<string> GetTextFileLinesFromFile(string path)
        {
            Encoding encoding = GetEncoding(Configurator.Configurator.GetCurrentConfiguration().CodePageTXT);
            return new List<string>(File.ReadAllLines(path, encoding));
        }

        /// <summary>
        /// Win852 to strona Windows dla języka polskiego (1250), DOS_852... i MIK, którą konfiguracja zastępuje DOS_852TME, to strona 852.
        /// </summary>
        private static Encoding GetEncoding(CodePage codePage)
        {
            switch (codePage)
            {
                case CodePage.Win852:
                    return Encoding.GetEncoding(1250);
                case CodePage.DOS_852:
                case CodePage.DOS_852GKS:
                case CodePage.DOS_852GUS:
                case CodePage.DOS_852TME:
                case CodePage.MIK:
                    return Encoding.GetEncoding(852);
                default:
                    throw new NotSupportedException("Strona kodowa " + codePage + " nie jest obsługiwana.");
            }
        }
    }
}
