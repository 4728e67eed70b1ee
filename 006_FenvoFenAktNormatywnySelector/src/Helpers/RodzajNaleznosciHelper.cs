/*
 * Selects the PODSTAWA_PRAWNA elements that list the given classification's Value among their
 * KLASYFIKACJE_SPRAW/KLASYFIKACJA_SPRAW/KOD codes. It returns one RodzajNaleznosciEntity for each
 * distinct KOD, sorted by code.
 */
using System.Linq;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;

namespace FenvoFen.AktNormatywnySelector.Helpers
{
    public static class RodzajNaleznosciHelper
    {
        public static RodzajNaleznosciEntity[] GetRodzajNaleznosciCollection(XDocument doc, RodzajKlasyfikacjiEntity rodzaj)
        {
            // Elements that share a KOD collapse to the first one in document order, so
            // RODZAJ_NALEZNOSCI is read from that first match.
            return doc.Elements("PODSTAWY_PRAWNE").Elements("PODSTAWA_PRAWNA")
                .Where(e => e.Elements("KLASYFIKACJE_SPRAW").Elements("KLASYFIKACJA_SPRAW").Elements("KOD").Any(k => k.Value == rodzaj.Value))
                .GroupBy(e => e.Element("KOD").Value)
                .Select(g => g.FirstOrDefault())
                .Select(e => new RodzajNaleznosciEntity()
                                 {
                                     Value = e.Element("KOD").Value,
                                     Text = e.Element("RODZAJ_NALEZNOSCI").Value,
                                     RodzajKlasyfikacji = rodzaj
                                 })
                .OrderBy(p => p.Value).ToArray();
        }
    }
}
