using System;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Czytnik pliku importu wybierany po rozszerzeniu pliku.
    /// </summary>
    public static class FileReaderFactory
    {
        /// <summary>
        /// Pliki *.txt_ez i *.xml_ez są czytane jako tekst; inne rozszerzenie jest zgłaszane
        /// wyjątkiem <see cref="NotSupportedException"/>.
        /// </summary>
        public static IFileReader GetFileReader(string extension)
        {
            if (Constants.TXT_EZ_EXTENSION.Equals(extension, StringComparison.OrdinalIgnoreCase) ||
                Constants.XML_EZ_EXTENSION.Equals(extension, StringComparison.OrdinalIgnoreCase))
                return new TextFileReader();
            throw new NotSupportedException("Nieobsługiwany format pliku: " + extension);
        }
    }
}
