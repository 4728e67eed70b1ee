using System;
using System.Text;
using System.Xml;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Dane formularza (XFA) z przeglądarki PDF. Dane edytowanego formularza trzyma proces Adobe
    /// Readera; przeglądarką jest tu zastępcza kontrolka AxAcroPDF (stubs/AxAcroPDFLib), która
    /// pokazuje wydruk i nie przechowuje danych formularza, więc danych do zapisania nie ma.
    /// </summary>
    public class XmlXFADataExtractorFacade : IXmlXFADataExtractor
    {
        private readonly string namePrefix;
        private readonly Encoding encoding;

        public XmlXFADataExtractorFacade(string namePrefix, Encoding encoding)
        {
            if (namePrefix == null) throw new ArgumentNullException("namePrefix");
            if (encoding == null) throw new ArgumentNullException("encoding");
            this.namePrefix = namePrefix;
            this.encoding = encoding;
        }

        public XmlDocument FindXmlData(int processId)
        {
            return null;
        }
    }
}
