// Stand-in for ComponentOne C1Preview core (C1.C1Preview): the printable document, page settings, output
// ranges and the print manager. The print manager prints a C1PrintDocument's pages through its own
// PrintDocument (kept in the field "c", with page counters in e, f, g, i, j, as a caller that replaces
// the document by reflection expects).
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;

namespace C1.C1Preview
{
    /// <summary>A PrintDocument whose pages can be counted and drawn one by one.</summary>
    public class C1PrintDocument : PrintDocument
    {
        public C1PrintDocument()
        {
            Pages = new PageCollection(this);
        }

        public PageCollection Pages { get; }

        internal virtual int PageCount => 0;

        internal virtual void DrawPage(Graphics g, int pageIndex, float unitsPerPoint, float fontScale) { }

        /// <summary>Lays the pages out if that has not been done.</summary>
        internal virtual void EnsurePages() { }

        public class PageCollection
        {
            private readonly C1PrintDocument document;
            internal PageCollection(C1PrintDocument document) { this.document = document; }
            public int Count => document.PageCount;
            public int MaxPageNo => document.PageCount;
        }
    }

    public class C1PageSettings
    {
        public C1PageSettings(PageSettings pageSettings)
        {
            PageSettings = pageSettings == null ? new PageSettings() : (PageSettings)pageSettings.Clone();
        }

        public PageSettings PageSettings { get; }
    }

    public class PrintOptions
    {
    }

    public enum OutputRangeTypeEnum { All, Range }

    public class OutputRange
    {
        /// <summary>All pages, 1 to maxPage.</summary>
        public OutputRange(int maxPage)
        {
            Type = OutputRangeTypeEnum.All;
            From = 1;
            To = maxPage;
        }

        public OutputRange(int from, int to)
        {
            Type = OutputRangeTypeEnum.Range;
            Inverted = from > to;
            From = Math.Min(from, to);
            To = Math.Max(from, to);
        }

        public OutputRangeTypeEnum Type { get; }
        public bool Inverted { get; }
        public int From { get; }
        public int To { get; }
        public int PageCount => Math.Max(0, To - From + 1);
        public int GetFirstPage() => Inverted ? To : From;
    }

    public static class Utils
    {
        public static bool ObjectIsMetafileList(object document, bool strict)
        {
            var list = document as IEnumerable;
            return list != null && !(document is string) && list.Cast<object>().Any() && list.Cast<object>().All(o => o is Metafile);
        }
    }

    public class C1PrintManager
    {
        // Names kept for callers that reach them by reflection: c = the PrintDocument that prints,
        // e = page printed next (1-based), f = metafile pages or null, g = highest page number,
        // i = pages to print, j = pages printed so far.
        private PrintDocument c;
        private int e;
        private IList f;
        private int g;
        private int i;
        private int j;

        public C1PrintManager()
        {
            c = new PrintDocument();
        }

        public object Document { get; set; }
        public OutputRange Range { get; set; }
        public PrintOptions PrintOptions { get; set; }

        public bool Print(PrinterSettings printerSettings, PageSettings pageSettings)
        {
            var doc = c;
            if (printerSettings != null) doc.PrinterSettings = printerSettings;
            if (pageSettings != null) doc.DefaultPageSettings = pageSettings;
            var source = Document as C1PrintDocument;
            if (source != null && source.PageCount == 0)
                source.Print();  // renders (and prints) a document that has no pages yet
            else
            {
                PrintPageEventHandler handler = (s, ev) =>
                {
                    int page = e;
                    if (f != null && page - 1 < f.Count)
                        ev.Graphics.DrawImage((Image)f[page - 1], ev.MarginBounds);
                    else
                    {
                        // In points: libgdiplus places a printer's text in points whatever the page unit.
                        ev.Graphics.PageUnit = GraphicsUnit.Point;
                        source?.DrawPage(ev.Graphics, page - 1, 1f, 1f);
                    }
                    j++;
                    e = Range != null && Range.Inverted ? e - 1 : e + 1;
                    ev.HasMorePages = j < i;
                };
                doc.PrintPage += handler;
                try
                {
                    if (Range == null) Range = new OutputRange(source?.PageCount ?? 1);
                    e = Range.GetFirstPage();
                    i = Range.Type == OutputRangeTypeEnum.All ? (source?.PageCount ?? 1) : Range.PageCount;
                    j = 0;
                    doc.Print();
                }
                finally
                {
                    doc.PrintPage -= handler;
                }
            }
            return true;
        }
    }
}

namespace C1.C1Preview.Export
{
    public static class ExportUtil
    {
        public static int GetMinPageNumber(object document) => 1;

        public static int GetMaxPageNumber(object document, int pageCount) => Math.Max(1, pageCount);
    }
}
