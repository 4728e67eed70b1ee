/*
 * Keeps the PODSTAWY_PRAWNE/PODSTAWA_PRAWNA elements whose KOD equals the given
 * RodzajNaleznosciEntity's Value. Each one becomes an AktNormatywnyEntity with its print text,
 * obligation, optional validity dates and that receivable kind attached. The result is returned
 * newest first by DataOd.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;

namespace FenvoFen.AktNormatywnySelector.Helpers
{
	public static class AktNormatywnyHelper
	{
		public static AktNormatywnyEntity[] GetAktNormatywnyCollection(XDocument doc, RodzajNaleznosciEntity rodzaj)
		{
		    // Entries with a null DataOd end up last, because OrderByDescending treats null as
		    // smaller than any date.
		    return doc.Elements("PODSTAWY_PRAWNE")
		        .Elements("PODSTAWA_PRAWNA")
		        .Where(e => e.Element("KOD").Value == rodzaj.Value)
		        .Select(e =>
		            {
		                AktNormatywnyEntity item = new AktNormatywnyEntity()
		                                               {
		                                                   Text = e.Element("TEKST_WYDRUKU").Value,
		                                                   Obowiązek = e.Element("OBOWIAZEK").Value,
		                                                   RodzajNaleznosci = rodzaj
		                                               };

		                // An empty WAZNE_OD leaves DataOd null. Any other text must match
		                // yyyy-MM-dd exactly, or ParseExact throws a FormatException.
		                if (e.Element("WAZNE_OD").Value != null && e.Element("WAZNE_OD").Value != "")
		                {
		                    item.DataOd = DateTime.ParseExact(e.Element("WAZNE_OD").Value, "yyyy-MM-dd", null);
		                }

		                if (e.Element("WAZNE_DO").Value != null && e.Element("WAZNE_DO").Value != "")
		                {
		                    item.DataDo = DateTime.ParseExact(e.Element("WAZNE_DO").Value, "yyyy-MM-dd", null);
		                }

		                return item;
		            }).OrderByDescending(p => p.DataOd).ToArray();
		}
	}
}
