// Stand-in for ComponentOne C1Report (C1.Win.C1Report.C1Report): a plain report renderer, not a rebuild of
// the product. The definition is XML of the form
//   <Reports><Report><Name>..</Name><Layout><Width>..</Width>..</Layout><Font><Name>Arial</Name><Size>9</Size></Font>
//   <Sections><Section><Type>0</Type><Height>300</Height></Section>..</Sections>
//   <Fields><Field><Name>..</Name><Section>0</Section><Text>..</Text><Calculated>-1</Calculated><Left>..</Left>..
//   <Subreport>name of another Report</Subreport></Field>..</Fields></Report>..</Reports>.
// Rendering goes through the header, one Detail section per record of DataSource.Recordset and the
// footer, raising StartReport, StartSection, EndSection and EndReport like C1Report; each field prints its
// text (a calculated field: the record's property of that name). Document prints the pages and
// RenderToFile writes them as a PDF or text file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace C1.Win.C1Report
{
    /// <summary>
    /// Loads a report from XML and lays it out into Pages, one list per page of text and line items
    /// positioned in twips, which the printed document and the PDF and text writers all read.
    /// Setting ReportDefinition or ReportName parses the XML again and picks the Report whose Name
    /// matches, or else the first one. It fills sections, fields, layout and font by matching child
    /// element names to writable properties, and a field's Subreport names a sibling Report that is
    /// loaded into its own C1Report. Render starts Pages afresh; Document renders once when no page
    /// exists and again at the start of each print.
    /// </summary>
    public class C1Report : Component, ISupportInitialize
    {
        private string reportDefinition = string.Empty;
        private string reportName = string.Empty;
        private ReportDocument document;
        internal List<List<RenderedItem>> Pages = new List<List<RenderedItem>>();

        public C1Report()
        {
            Sections = new SectionCollection(this);
            Fields = new FieldCollection(this, null);
        }

        public event EventHandler StartReport;
        public event EventHandler EndReport;
        public event ReportEventHandler StartSection;
        public event ReportEventHandler EndSection;

        public SectionCollection Sections { get; private set; }
        public object Tag { get; set; }
        public FieldCollection Fields { get; private set; }
        public Layout Layout { get; private set; } = new Layout();
        public DataSource DataSource { get; } = new DataSource();
        public Util.FontHolder Font { get; set; } = new Util.FontHolder();

        public string ReportDefinition
        {
            get { return reportDefinition; }
            set { reportDefinition = value ?? string.Empty; LoadDefinition(); }
        }

        public string ReportName
        {
            get { return reportName; }
            set { reportName = value ?? string.Empty; LoadDefinition(); }
        }

        /// <summary>Prints the report's pages; the preview shows it.</summary>
        public C1.C1Preview.C1PrintDocument Document => document ?? (document = new ReportDocument(this));

        public int PageCount => Pages.Count;

        public void BeginInit() { }
        public void EndInit() { }

        public void Load(string fileName, string name)
        {
            reportName = name ?? string.Empty;
            ReportDefinition = File.ReadAllText(fileName);
        }

        #region Definition

        private void LoadDefinition()
        {
            if (string.IsNullOrWhiteSpace(reportDefinition)) return;
            var root = XDocument.Parse(reportDefinition).Root;
            var reports = root.Name.LocalName == "Report" ? new[] { root } : root.Elements().Where(e => e.Name.LocalName == "Report").ToArray();
            var report = reports.FirstOrDefault(r => (string)r.Element("Name") == reportName) ?? reports.FirstOrDefault();
            if (report == null) return;
            LoadReport(report, reports);
        }

        private void LoadReport(XElement report, XElement[] all)
        {
            Sections = new SectionCollection(this);
            Fields = new FieldCollection(this, null);
            Layout = new Layout();
            if (report.Element("Layout") != null) SetProperties(Layout, report.Element("Layout"));
            if (report.Element("Font") != null) Font = ReadFont(report.Element("Font"));
            foreach (var s in report.Element("Sections")?.Elements("Section") ?? Enumerable.Empty<XElement>())
            {
                var type = (SectionTypeEnum)int.Parse((string)s.Element("Type") ?? "0", CultureInfo.InvariantCulture);
                SetProperties(Sections[type], s, "Type");
            }
            foreach (var f in report.Element("Fields")?.Elements("Field") ?? Enumerable.Empty<XElement>())
            {
                var field = new Field();
                SetProperties(field, f, "Section", "Subreport", "Font");
                if (f.Element("Font") != null) field.Font = ReadFont(f.Element("Font"));
                string sub = (string)f.Element("Subreport");
                if (!string.IsNullOrEmpty(sub))
                {
                    var subDef = all.FirstOrDefault(r => (string)r.Element("Name") == sub);
                    if (subDef != null)
                    {
                        var subReport = new C1Report();
                        subReport.LoadReport(subDef, all);
                        field.Subreport = subReport;
                    }
                }
                var sectionType = (SectionTypeEnum)int.Parse((string)f.Element("Section") ?? "0", CultureInfo.InvariantCulture);
                Sections[sectionType].Fields.Add(field);
            }
        }

        private static Util.FontHolder ReadFont(XElement e)
        {
            var font = new Util.FontHolder();
            SetProperties(font, e);
            return font;
        }

        private static void SetProperties(object target, XElement e, params string[] skip)
        {
            foreach (var child in e.Elements())
            {
                string name = child.Name.LocalName;
                if (skip.Contains(name) || child.HasElements) continue;
                var prop = target.GetType().GetProperty(name);
                if (prop == null || !prop.CanWrite) continue;
                string text = child.Value;
                object value;
                var t = prop.PropertyType;
                if (t == typeof(string)) value = text;
                else if (t == typeof(bool)) value = text == "-1" || text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                else if (t == typeof(double)) value = double.Parse(text, CultureInfo.InvariantCulture);
                else if (t == typeof(float)) value = float.Parse(text, CultureInfo.InvariantCulture);
                else if (t.IsEnum) value = char.IsDigit(text.FirstOrDefault()) ? Enum.ToObject(t, int.Parse(text, CultureInfo.InvariantCulture)) : Enum.Parse(t, text, true);
                else if (t == typeof(Color)) value = ColorTranslator.FromHtml(text);
                else continue;
                prop.SetValue(target, value, null);
            }
        }

        #endregion

        #region Rendering

        internal class RenderedItem
        {
            public double X, Y, Width, Height;
            public string Text;
            public Util.FontHolder Font;
            public bool Line;
            public Color ForeColor;
        }

        private double PageHeight => Layout.PageSize.Height;

        /// <summary>Lays the report out on pages, raising the report and section events on the way.</summary>
        public void Render()
        {
            Pages = new List<List<RenderedItem>>();
            var page = new List<RenderedItem>();
            Pages.Add(page);
            double y = Layout.MarginTop;
            RenderBody(Layout.MarginLeft, ref y, ref page, true);
        }

        private void RenderBody(double x, ref double y, ref List<RenderedItem> page, bool main)
        {
            StartReport?.Invoke(this, EventArgs.Empty);
            if (main) RenderSection(SectionTypeEnum.PageHeader, null, x, ref y, ref page, main);
            RenderSection(SectionTypeEnum.Header, null, x, ref y, ref page, main);
            // Records go straight to the Detail section in their own order, with no group headers,
            // footers or sorting, unlike C1Report, which supports groups.
            foreach (var record in DataSource.Records().ToList())
                RenderSection(SectionTypeEnum.Detail, record, x, ref y, ref page, main);
            if (!DataSource.Records().Any() && DataSource.Recordset == null && Sections[SectionTypeEnum.Detail].Fields.Count > 0)
                RenderSection(SectionTypeEnum.Detail, null, x, ref y, ref page, main);
            RenderSection(SectionTypeEnum.Footer, null, x, ref y, ref page, main);
            if (main) RenderSection(SectionTypeEnum.PageFooter, null, x, ref y, ref page, main);
            EndReport?.Invoke(this, EventArgs.Empty);
        }

        private void RenderSection(SectionTypeEnum type, object record, double x, ref double y, ref List<RenderedItem> page, bool main)
        {
            var section = Sections[type];
            if (!section.Visible) return;
            StartSection?.Invoke(this, new ReportEventArgs(type));
            double height = section.Height;
            foreach (Field f in section.Fields.Items.Where(f => f.Visible))
                height = Math.Max(height, f.Subreport == null ? f.Top + f.Height : f.Top);
            if (main && y + height > PageHeight - Layout.MarginBottom && page.Count > 0)
            {
                page = new List<RenderedItem>();
                Pages.Add(page);
                y = Layout.MarginTop;
            }
            double grown = y + height;
            // A subreport that grows past its field's height pushes down the fields below it, as
            // a growing field does in C1Report.
            double shift = 0, shiftFrom = double.MaxValue;
            foreach (Field f in section.Fields.Items.Where(f => f.Visible).OrderBy(f => f.Top).ToList())
            {
                double top = f.Top + (f.Top >= shiftFrom ? shift : 0);
                if (f.Subreport != null)
                {
                    double subY = y + top;
                    f.Subreport.RenderBody(x + f.Left, ref subY, ref page, false);
                    grown = Math.Max(grown, subY);
                    double growth = subY - (y + top) - f.Height;
                    if (growth > 0)
                    {
                        shift += growth;
                        shiftFrom = Math.Min(shiftFrom, f.Top + f.Height);
                    }
                    continue;
                }
                bool line = f.LineSlant != LineSlantEnum.NoSlant;
                f.Value = line ? null : Evaluate(f, record);
                page.Add(new RenderedItem
                {
                    X = x + f.Left, Y = y + top, Width = f.Width, Height = f.Height, Line = line,
                    Text = Convert.ToString(f.Value, CultureInfo.CurrentCulture), Font = f.Font ?? Font, ForeColor = f.ForeColor
                });
            }
            y = Math.Max(grown, y + height + shift);
            EndSection?.Invoke(this, new ReportEventArgs(type));
        }

        /// <summary>
        /// Calculated text here can only be a quoted literal or a record property name, optionally
        /// in brackets, and anything else prints as written; C1Report evaluates such text as a
        /// VBScript expression, with operators and functions, for each record.
        /// </summary>
        private static object Evaluate(Field f, object record)
        {
            string text = f.Text ?? string.Empty;
            if (!f.Calculated) return text;
            string expr = text.Trim();
            if (expr.Length >= 2 && expr[0] == '"' && expr[expr.Length - 1] == '"') return expr.Substring(1, expr.Length - 2);
            if (record != null)
            {
                var prop = TypeDescriptor.GetProperties(record).Find(expr.Trim('[', ']'), true);
                if (prop != null)
                {
                    object v = prop.GetValue(record);
                    return v is IFormattable fv && !string.IsNullOrEmpty(f.Format) ? fv.ToString(f.Format, CultureInfo.CurrentCulture) : v;
                }
            }
            return expr;
        }

        #endregion

        #region Output

        public void RenderToFile(string fileName, FileFormatEnum format)
        {
            Render();
            // Any format other than PDF gives tab-separated text lines here, one line per distinct
            // Y, whereas C1Report writes each format it names, such as HTML or RTF, in that
            // format.
            if (format == FileFormatEnum.PDF) WritePdf(fileName);
            else
                File.WriteAllLines(fileName, Pages.SelectMany(p => p.Where(i => !i.Line && !string.IsNullOrEmpty(i.Text))
                    .GroupBy(i => i.Y).OrderBy(g => g.Key).Select(g => string.Join("\t", g.OrderBy(i => i.X).Select(i => i.Text)))));
        }

        /// <summary>
        /// The PDF uses only the built-in Helvetica at each item's size, in black, with no bold,
        /// italics or colours; C1Report's PDF export keeps the report's fonts, colours and
        /// formatting.
        /// </summary>
        private void WritePdf(string fileName)
        {
            var latin1 = Encoding.GetEncoding(28591);
            var size = Layout.PageSize;
            double pageW = size.Width / 20, pageH = size.Height / 20;
            var objects = new List<string>();
            int pagesObj = 2, fontObj = 3;
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add(null);
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            var kids = new List<int>();
            foreach (var page in Pages)
            {
                var content = new StringBuilder();
                foreach (var item in page)
                {
                    double x = item.X / 20, top = pageH - item.Y / 20;
                    if (item.Line)
                        content.AppendFormat(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} m {2:0.##} {3:0.##} l S\n", x, top, x + item.Width / 20, top - item.Height / 20);
                    else if (!string.IsNullOrEmpty(item.Text))
                    {
                        float fs = item.Font?.Size > 0 ? item.Font.Size : 9f;
                        foreach (var lineText in item.Text.Replace("\r", "").Split('\n'))
                        {
                            top -= fs;
                            content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n", fs, x, top, PdfText(lineText));
                        }
                    }
                }
                string stream = content.ToString();
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Length {0} >>\nstream\n{1}endstream", latin1.GetByteCount(stream), stream));
                int contentObj = objects.Count;
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent {0} 0 R /MediaBox [0 0 {1:0.##} {2:0.##}] /Resources << /Font << /F1 {3} 0 R >> >> /Contents {4} 0 R >>",
                    pagesObj, pageW, pageH, fontObj, contentObj));
                kids.Add(objects.Count);
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";

            using (var ms = new MemoryStream())
            {
                Action<string> write = s => { var b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(ms.Position);
                    write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = ms.Position;
                write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) write(o.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
                write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(fileName, ms.ToArray());
            }
        }

        private static string PdfText(string text)
        {
            // Helvetica with WinAnsi lacks some Polish letters; those are printed without the accent.
            const string from = "ąćęłńśźżĄĆĘŁŃŚŹŻ", to = "acelnszzACELNSZZ";
            var sb = new StringBuilder();
            foreach (char ch in text)
            {
                int k = from.IndexOf(ch);
                char c = k >= 0 ? to[k] : ch > 255 ? '?' : ch;
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>The report whose Document this is, or null.</summary>
        internal static C1Report OwnerOf(C1.C1Preview.C1PrintDocument document) => (document as ReportDocument)?.Report;

        /// <summary>
        /// Draws one rendered page (counted from 0) with unitsPerPoint units of the graphics to a point
        /// and the fonts grown by fontScale (positions are given in units, not through a page unit,
        /// because libgdiplus loses text drawn into a rectangle in point units).
        /// </summary>
        internal void DrawPage(Graphics g, int pageIndex, float unitsPerPoint, float fontScale)
        {
            if (pageIndex < 0 || pageIndex >= Pages.Count) return;
            foreach (var item in Pages[pageIndex])
            {
                float x = (float)(item.X / 20) * unitsPerPoint, y = (float)(item.Y / 20) * unitsPerPoint;
                float w = (float)(item.Width / 20) * unitsPerPoint, h = (float)(item.Height / 20) * unitsPerPoint;
                if (item.Line)
                    g.DrawLine(Pens.Black, x, y, x + w, y + h);
                else if (!string.IsNullOrEmpty(item.Text))
                {
                    var holder = item.Font ?? Font;
                    using (var baseFont = (Font)holder)
                    using (var font = new Font(baseFont.FontFamily, baseFont.SizeInPoints * fontScale, baseFont.Style, GraphicsUnit.Point))
                    using (var brush = new SolidBrush(item.ForeColor))
                        g.DrawString(item.Text, font, brush, new RectangleF(x, y, Math.Max(w, 1), Math.Max(h, font.GetHeight(g))));
                }
            }
        }

        /// <summary>Prints the rendered pages; rendering runs again at the start of each print.</summary>
        private class ReportDocument : C1.C1Preview.C1PrintDocument
        {
            private readonly C1Report report;
            private int pageIndex;

            public ReportDocument(C1Report report)
            {
                this.report = report;
            }

            public C1Report Report => report;

            internal override int PageCount => report.Pages.Count;

            internal override void DrawPage(Graphics g, int index, float unitsPerPoint, float fontScale) => report.DrawPage(g, index, unitsPerPoint, fontScale);

            internal override void EnsurePages()
            {
                if (report.Pages.Count == 0) report.Render();
            }

            protected override void OnBeginPrint(PrintEventArgs e)
            {
                base.OnBeginPrint(e);
                report.Render();
                pageIndex = 0;
            }

            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                base.OnPrintPage(e);
                // Drawn in points: libgdiplus places a printer's text in points whatever the page unit.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                report.DrawPage(e.Graphics, pageIndex, 1f, 1f);
                pageIndex++;
                e.HasMorePages = pageIndex < report.Pages.Count;
            }
        }

        #endregion
    }
}
