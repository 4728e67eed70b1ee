/*
 * Reads the option elements under options and returns them as RodzajKlasyfikacjiEntity items,
 * taking the value attribute as Value and the element text as Text, sorted by code.
 */
using System.Linq;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;

namespace FenvoFen.AktNormatywnySelector.Helpers
{
    public static class RodzajKlasyfikacjiHelper
    {
        public static RodzajKlasyfikacjiEntity[] GetRodzajKlasyfikacjiCollection(XDocument doc)
        {
            // Each value must be a prefix, a space and an integer. Sorting by prefix and then by
            // number puts "AB 2" before "AB 10". A value with no space, or with a non-numeric
            // tail, throws.
            return doc.Elements("options").SelectMany(opt => opt.Elements("option"), (opt, o) => new { opt, o })
                .Select(a => new { a.o, kod = a.o.Attribute("value").Value })
                .Select(a => new { a, tekstKoniec = a.kod.IndexOf(' ') })
                .Select(a => new { a, kodLiterowy = a.a.kod.Substring(0, a.tekstKoniec) })
                .Select(a => new { a, liczba = int.Parse(a.a.a.kod.Substring(a.a.tekstKoniec + 1)) })
                .OrderBy(a => a.a.kodLiterowy).ThenBy(a => a.liczba)
                .Select(a => new RodzajKlasyfikacjiEntity()
                                 {
                                     Value = a.a.a.a.kod,
                                     Text = a.a.a.a.o.Value
                                 })
                .ToArray<RodzajKlasyfikacjiEntity>();
        }
    }
}
