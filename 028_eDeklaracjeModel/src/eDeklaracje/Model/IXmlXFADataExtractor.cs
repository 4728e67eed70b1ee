using System.Xml;

namespace eDeklaracje.Model
{
    public interface IXmlXFADataExtractor
    {
        /// <summary>
        /// Dane formularza PDF edytowanego w przeglądarce PDF działającej w procesie o podanym
        /// identyfikatorze; null, gdy ich nie ma.
        /// </summary>
        XmlDocument FindXmlData(int processId);
    }
}
