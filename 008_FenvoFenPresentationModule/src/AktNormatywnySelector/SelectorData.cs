using System.IO;
using System.Xml.Linq;

namespace FenvoFen.Presentation.Module.AktNormatywnySelector
{
    /// <summary>
    /// The lists the selector helpers of FenvoFen.AktNormatywnySelector read: classifications of
    /// cases, legal bases of the claims and tax offices, embedded beside this class (Data folder).
    /// </summary>
    internal static class SelectorData
    {
        public const string KlasyfikacjeSpraw = "klasyfikacje_spraw.xml";
        public const string PodstawyPrawne = "podstawy_prawne.xml";
        public const string UrzedySkarbowe = "urzedy_skarbowe.xml";

        public static XDocument Load(string name)
        {
            using (Stream stream = typeof(SelectorData).Assembly.GetManifestResourceStream(typeof(SelectorData).Namespace + ".Data." + name))
                return XDocument.Load(stream);
        }
    }
}
