/*
 * Turns simpleType/enumeration elements into UrzadSkarbowyEntity items built from their kod and
 * nazwa children. The items are ordered by kod as text, so "10" comes before "9".
 */
using System.Linq;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;

namespace FenvoFen.AktNormatywnySelector.Helpers
{
    public static class UrzadSkarbowyHelper
    {
        public static UrzadSkarbowyEntity[] GetUrzadSkarbowyCollection(XDocument doc)
        {
            return doc.Elements("simpleType").Elements("enumeration")
                .OrderBy(e => e.Element("kod").Value)
                .Select(n => new UrzadSkarbowyEntity() { Value = n.Element("kod").Value, Text = n.Element("nazwa").Value })
                .ToArray<UrzadSkarbowyEntity>();
        }
    }
}
