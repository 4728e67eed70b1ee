/*
 * Checks two lookup fillers of the legal-act selector. WierzycieleHelper fills a two-column
 * DataTable with creditors. AktNormatywnyHelper turns a PODSTAWY_PRAWNE document into the legal
 * bases whose KOD matches the given kind. Each test builds its own input and only reads the rows
 * or list it gets back.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;
using FenvoFen.AktNormatywnySelector.Helpers;
using Xunit;

namespace eDeklaracje.Tests.AktNormatywnySelector
{
    public class SelectorListsTests
    {
        [Fact]
        public void StatutoryCreditorsComeFromTheEmbeddedListSortedByName()
        {
            var table = new DataTable();
            table.Columns.Add("Kod");
            table.Columns.Add("Nazwa");
            WierzycieleHelper.WypelnijWierzyciele(table);

            Assert.NotEmpty(table.Rows);
            // Column index 1 is "Nazwa", the second column added above. The list must already
            // equal a copy of itself sorted with the default string comparer.
            var names = table.Rows.Cast<DataRow>().Select(r => (string)r[1]).ToList();
            Assert.Equal(names.OrderBy(n => n).ToList(), names);
        }

        [Fact]
        public void LegalBasesOfOneKindNewestFirst()
        {
            var doc = XDocument.Parse(
                "<PODSTAWY_PRAWNE>" +
                "<PODSTAWA_PRAWNA><KOD>A</KOD><TEKST_WYDRUKU>old</TEKST_WYDRUKU><OBOWIAZEK>o</OBOWIAZEK><WAZNE_OD>2010-01-01</WAZNE_OD><WAZNE_DO>2015-12-31</WAZNE_DO></PODSTAWA_PRAWNA>" +
                "<PODSTAWA_PRAWNA><KOD>B</KOD><TEKST_WYDRUKU>other</TEKST_WYDRUKU><OBOWIAZEK>o</OBOWIAZEK><WAZNE_OD></WAZNE_OD><WAZNE_DO></WAZNE_DO></PODSTAWA_PRAWNA>" +
                "<PODSTAWA_PRAWNA><KOD>A</KOD><TEKST_WYDRUKU>new</TEKST_WYDRUKU><OBOWIAZEK>o</OBOWIAZEK><WAZNE_OD>2016-01-01</WAZNE_OD><WAZNE_DO></WAZNE_DO></PODSTAWA_PRAWNA>" +
                "</PODSTAWY_PRAWNE>");

            // The entry with KOD B is left out. Of the two A entries, the one with the later
            // WAZNE_OD comes first. Its empty WAZNE_DO reads back as a null DataDo, while the
            // older entry keeps its end date.
            var list = AktNormatywnyHelper.GetAktNormatywnyCollection(doc, new RodzajNaleznosciEntity { Value = "A" });

            Assert.Equal(new[] { "new", "old" }, list.Select(a => a.Text).ToArray());
            Assert.Equal(new DateTime(2015, 12, 31), list[1].DataDo);
            Assert.Null(list[0].DataDo);
        }
    }
}
