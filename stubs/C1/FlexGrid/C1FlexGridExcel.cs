// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid.C1FlexGrid.SaveExcel): writes the grid's cells
// as an Excel XML workbook (SpreadsheetML 2003, which Excel opens). Saving to a file that already holds
// such a workbook replaces or adds the named sheet, so several grids can go into one file.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        /// <summary>
        /// SaveExcel sends numeric values of columns without a DataMap out as Number cells and
        /// every other cell as its display text. Fixed rows and columns are written only with
        /// IncludeFixedCells. ColumnHeaders adds a caption row only when IncludeFixedCells is not
        /// set.
        /// </summary>
        private static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";

        public void SaveExcel(string fileName)
        {
            SaveExcel(fileName, "Sheet1", FileFlags.None);
        }

        public void SaveExcel(string fileName, FileFlags flags)
        {
            SaveExcel(fileName, "Sheet1", flags);
        }

        public void SaveExcel(string fileName, string sheetName, FileFlags flags)
        {
            if (string.IsNullOrEmpty(sheetName)) sheetName = "Sheet1";
            bool fixedCells = (flags & FileFlags.IncludeFixedCells) != 0;

            var table = new XElement(ss + "Table");
            if (!fixedCells && (flags & FileFlags.ColumnHeaders) != 0)
                table.Add(new XElement(ss + "Row", cols.list.Where(c => c.Visible && c.Index >= cols.Fixed)
                    .Select(c => Cell(c.Caption))));
            for (int r = fixedCells ? 0 : rows.Fixed; r < rows.Count; r++)
            {
                if (!rows[r].Visible) continue;
                var row = new XElement(ss + "Row");
                for (int c = fixedCells ? 0 : cols.Fixed; c < cols.Count; c++)
                {
                    if (!cols[c].Visible) continue;
                    object value = r >= rows.Fixed ? GetData(r, c) : null;
                    row.Add(IsNumeric(value?.GetType()) && cols[c].DataMap == null
                        ? new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "Number"),
                            Convert.ToString(value, CultureInfo.InvariantCulture)))
                        : Cell(GetDataDisplay(r, c)));
                }
                table.Add(row);
            }
            var sheet = new XElement(ss + "Worksheet", new XAttribute(ss + "Name", sheetName), table);

            XDocument doc = null;
            if (File.Exists(fileName))
            {
                try
                {
                    doc = XDocument.Load(fileName);
                    if (doc.Root == null || doc.Root.Name != ss + "Workbook") doc = null;
                }
                catch (System.Xml.XmlException) { doc = null; }
            }
            if (doc == null)
                doc = new XDocument(new XDeclaration("1.0", "utf-8", null),
                    new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                    new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss.NamespaceName)));
            var existing = doc.Root.Elements(ss + "Worksheet").FirstOrDefault(w => (string)w.Attribute(ss + "Name") == sheetName);
            if (existing != null) existing.ReplaceWith(sheet);
            else doc.Root.Add(sheet);
            using (var stream = File.Create(fileName))
                doc.Save(stream);
        }

        private static XElement Cell(string text)
        {
            return new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), text ?? ""));
        }
    }
}
