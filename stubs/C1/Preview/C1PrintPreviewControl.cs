// Stand-in for ComponentOne C1Preview WinForms controls (C1.Win.C1Preview): a print preview with a tool
// bar on WinForms' PrintPreviewControl. It shows a PrintDocument (such as C1Report.Document); the tool bar
// prints, saves a report as PDF, pages and zooms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1Preview
{
    /// <summary>
    /// Imitates a print preview on WinForms. Setting Document hands the document to the pane, which
    /// has a C1PrintDocument render its pages and then sizes its scroll area from the page count
    /// after StartPage. The pane paints each visible page by having the document draw it onto a
    /// white bitmap at Zoom. The tool strip's buttons call back into the control: GoTo clamps
    /// StartPage to the page count, and Zoom multiplies the factor with a floor of 0.1.
    /// </summary>
    public class ExporterOptions
    {
    }

    public class ExportOptionsCollection
    {
        public ExporterOptions[] Content { get; set; } = new ExporterOptions[0];
    }

    /// <summary>
    /// Shows the pages of a C1PrintDocument, drawn by the document itself (no printer needed), one
    /// under another from StartPage, scaled by Zoom.
    /// </summary>
    public class C1PreviewPane : Panel, ISupportInitialize
    {
        private object document;
        private double zoom = 1.0;
        private int startPage;

        public C1PreviewPane()
        {
            Dock = DockStyle.Fill;
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            DoubleBuffered = true;
        }

        public double Zoom
        {
            get { return zoom; }
            set { zoom = value; UpdateSize(); }
        }

        public bool AutoZoom { get; set; }

        public int StartPage
        {
            get { return startPage; }
            set { startPage = Math.Max(0, value); UpdateSize(); }
        }

        public int Columns { get; set; } = 1;

        public new int Rows { get; set; } = 1;

        public ExportOptionsCollection ExportOptions { get; } = new ExportOptionsCollection();
        public bool IntegrateExternalTools { get; set; }
        public C1.C1Preview.PrintOptions PrintOptions { get; set; } = new C1.C1Preview.PrintOptions();

        public object Document
        {
            get { return document; }
            set
            {
                document = value;
                (document as C1.C1Preview.C1PrintDocument)?.EnsurePages();
                UpdateSize();
            }
        }

        private Size PageSizePixels
        {
            get
            {
                // A4 at 96 dpi; pages are laid out in points (1/72 inch).
                var doc = document as PrintDocument;
                var ps = doc?.DefaultPageSettings;
                bool landscape = false;
                try { landscape = ps != null && ps.Landscape; } catch (InvalidPrinterException) { }
                // Every page is drawn as a fixed A4 sheet here, turned only by the Landscape flag,
                // whatever paper the document sets; C1's pane sizes each page from the document
                // itself.
                var size = landscape ? new SizeF(1123, 794) : new SizeF(794, 1123);
                return new Size((int)(size.Width * zoom), (int)(size.Height * zoom));
            }
        }

        private void UpdateSize()
        {
            int pages = Math.Max(0, Pages.Count - startPage);
            var page = PageSizePixels;
            AutoScrollMinSize = new Size(page.Width + 20, pages * (page.Height + 10) + 10);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var doc = document as C1.C1Preview.C1PrintDocument;
            if (doc == null) return;
            var page = PageSizePixels;
            for (int i = startPage; i < doc.Pages.Count; i++)
            {
                var rect = new Rectangle(10 + AutoScrollPosition.X, 10 + (i - startPage) * (page.Height + 10) + AutoScrollPosition.Y, page.Width, page.Height);
                if (!rect.IntersectsWith(e.ClipRectangle)) continue;
                // The page is drawn on an image, then shown.
                using (var image = new Bitmap(page.Width, page.Height))
                {
                    using (var g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        doc.DrawPage(g, i, (float)(zoom * g.DpiX / 72), (float)zoom);
                    }
                    e.Graphics.DrawImageUnscaled(image, rect.Location);
                }
                e.Graphics.DrawRectangle(Pens.Black, rect);
            }
        }

        public PrinterSettings PrinterSettings => (document as PrintDocument)?.PrinterSettings;

        public new PageCollection Pages => new PageCollection(document as C1.C1Preview.C1PrintDocument);

        public PageSettings PageSettings => (document as PrintDocument)?.DefaultPageSettings ?? new PageSettings();

        public void BeginInit() { }
        public void EndInit() { }

        public class PageCollection
        {
            private readonly C1.C1Preview.C1PrintDocument document;
            internal PageCollection(C1.C1Preview.C1PrintDocument document) { this.document = document; }
            public int Count => document?.Pages.Count ?? 0;
        }

        /// <summary>Marks the pane busy for the time of a using block.</summary>
        public class BusySection : IDisposable
        {
            private readonly C1PreviewPane pane;

            public BusySection(C1PreviewPane pane)
            {
                this.pane = pane;
                pane.UseWaitCursor = true;
            }

            public void Dispose()
            {
                pane.UseWaitCursor = false;
            }
        }
    }

    public class C1PrintPreviewControl : ToolStripContainer
    {
        public C1PrintPreviewControl()
        {
            PreviewPane = new C1PreviewPane();
            ContentPanel.Controls.Add(PreviewPane);
            ToolBars = new ToolBarsSet(this);
            // One tool bar; the first row of the top panel holds "fileStrip" as C1's does.
            var fileStrip = new ToolStrip { Name = "fileStrip" };
            fileStrip.Items.AddRange(new ToolStripItem[] { ToolBars.File.Open, ToolBars.File.Save, ToolBars.File.Print, ToolBars.File.PageSetup, ToolBars.File.Reflow,
                new ToolStripSeparator(), ToolBars.Navigation.GoFirst, ToolBars.Navigation.GoPrev, ToolBars.Navigation.GoNext, ToolBars.Navigation.GoLast,
                ToolBars.Navigation.HistoryPrev, ToolBars.Navigation.HistoryNext,
                new ToolStripSeparator(), ToolBars.Page.Single, ToolBars.Page.Continuous, ToolBars.Page.Facing, ToolBars.Page.FacingContinuous,
                new ToolStripSeparator(), ToolBars.Zoom.ZoomOut, ToolBars.Zoom.ZoomIn, ToolBars.Zoom.ZoomTool,
                new ToolStripSeparator(), ToolBars.Text.Hand, ToolBars.Text.SelectText, ToolBars.Text.Find });
            TopToolStripPanel.Join(fileStrip);
        }

        public C1PreviewPane PreviewPane { get; }

        public ToolBarsSet ToolBars { get; }

        public object Document
        {
            get { return PreviewPane.Document; }
            set { PreviewPane.Document = value; }
        }

        private void Print()
        {
            var doc = PreviewPane.Document as PrintDocument;
            if (doc == null) return;
            using (var dlg = new PrintDialog { Document = doc, AllowSomePages = true, UseEXDialog = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                    doc.Print();
        }

        /// <summary>
        /// Only a document rendered by the stub's C1Report can be saved, and only as PDF; C1's Save
        /// button offers several file formats for any previewed document.
        /// </summary>
        private void Save()
        {
            var doc = PreviewPane.Document as C1.C1Preview.C1PrintDocument;
            var report = C1.Win.C1Report.C1Report.OwnerOf(doc);
            if (report == null) return;
            using (var dlg = new SaveFileDialog { DefaultExt = "pdf", Filter = "PDF|*.pdf" })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                    report.RenderToFile(dlg.FileName, C1.Win.C1Report.FileFormatEnum.PDF);
        }

        private void Zoom(double factor)
        {
            PreviewPane.Zoom = Math.Max(0.1, PreviewPane.Zoom * factor);
        }

        private void GoTo(int page)
        {
            var count = PreviewPane.Pages.Count;
            PreviewPane.StartPage = Math.Max(0, count > 0 ? Math.Min(page, count - 1) : page);
        }

        public class ToolBarsSet
        {
            internal ToolBarsSet(C1PrintPreviewControl owner)
            {
                File = new FileBar(owner);
                Navigation = new NavigationBar(owner);
                Page = new PageBar(owner);
                Text = new TextBar();
                Zoom = new ZoomBar(owner);
            }

            public FileBar File { get; }
            public NavigationBar Navigation { get; }
            public PageBar Page { get; }
            public TextBar Text { get; }
            public ZoomBar Zoom { get; }
        }

        private static ToolStripButton Button(string text, EventHandler click)
        {
            var b = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            // A null handler leaves the button disabled, so Open, PageSetup, Reflow, history, page
            // layout and text tools do nothing in this stub; in C1's preview these are working
            // tools.
            if (click != null) b.Click += click; else b.Enabled = false;
            return b;
        }

        public class FileBar
        {
            internal FileBar(C1PrintPreviewControl o)
            {
                Open = Button("Otwórz", null);
                Save = Button("Zapisz", (s, e) => o.Save());
                Print = Button("Drukuj", (s, e) => o.Print());
                PageSetup = Button("Strona", null);
                Reflow = Button("Odśwież", null);
            }
            public ToolStripButton Open { get; }
            public ToolStripButton Save { get; }
            public ToolStripButton Print { get; }
            public ToolStripButton PageSetup { get; }
            public ToolStripButton Reflow { get; }
        }

        public class NavigationBar
        {
            internal NavigationBar(C1PrintPreviewControl o)
            {
                GoFirst = Button("|<", (s, e) => o.GoTo(0));
                GoPrev = Button("<", (s, e) => o.GoTo(o.PreviewPane.StartPage - 1));
                GoNext = Button(">", (s, e) => o.GoTo(o.PreviewPane.StartPage + 1));
                GoLast = Button(">|", (s, e) => o.GoTo(int.MaxValue));
                HistoryPrev = Button("<<", null);
                HistoryNext = Button(">>", null);
            }
            public ToolStripButton GoFirst { get; }
            public ToolStripButton GoPrev { get; }
            public ToolStripButton GoNext { get; }
            public ToolStripButton GoLast { get; }
            public ToolStripButton HistoryPrev { get; }
            public ToolStripButton HistoryNext { get; }
        }

        public class PageBar
        {
            internal PageBar(C1PrintPreviewControl o)
            {
                Single = Button("1", null);
                Continuous = Button("1..", null);
                Facing = Button("2", null);
                FacingContinuous = Button("2..", null);
            }
            public ToolStripButton Single { get; }
            public ToolStripButton Continuous { get; }
            public ToolStripButton Facing { get; }
            public ToolStripButton FacingContinuous { get; }
        }

        public class TextBar
        {
            internal TextBar()
            {
                Find = Button("Znajdź", null);
                Hand = Button("Rączka", null);
                SelectText = Button("Zaznacz", null);
            }
            public ToolStripButton Find { get; }
            public ToolStripButton Hand { get; }
            public ToolStripButton SelectText { get; }
        }

        public class ZoomBar
        {
            internal ZoomBar(C1PrintPreviewControl o)
            {
                ZoomIn = Button("+", (s, e) => o.Zoom(1.25));
                ZoomOut = Button("-", (s, e) => o.Zoom(0.8));
                ZoomInTool = new ToolStripMenuItem("Powiększ", null, (s, e) => o.Zoom(1.25));
                ZoomOutTool = new ToolStripMenuItem("Pomniejsz", null, (s, e) => o.Zoom(0.8));
                // The two zoom menu items are built but never added, so ZoomTool opens an empty
                // drop-down here, whereas C1's zoom tool lists zoom choices.
                ZoomTool = new ToolStripDropDownButton("Zoom");
            }
            public ToolStripButton ZoomIn { get; }
            public ToolStripButton ZoomOut { get; }
            public ToolStripMenuItem ZoomInTool { get; }
            public ToolStripMenuItem ZoomOutTool { get; }
            public ToolStripDropDownButton ZoomTool { get; }
        }
    }
}
