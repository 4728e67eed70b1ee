/*
 * Shows a print preview of a C1Report and replaces the behaviour of the preview toolbar's Save and
 * Print buttons. After the controls are built, the constructor uses reflection to find each
 * button's Click handler list. It removes the first handler and puts the form's own handler at the
 * front. Save renders Raport to a PDF file, or calls the removed built-in handler when there is no
 * Raport. Print runs DrukujPoStaremu, which shows a PrintDialog seeded from the preview pane and
 * prints through InfraC1PrintManager. Raport only reaches the preview when the form's Shown event
 * fires, so it has to be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Infra.Formy
{
    public class C1PrintPreviewForm : Form
    {
        /// <summary>
        /// The preview control. The two rewiring methods search its toolbar for buttons by name,
        /// and DrukujPoStaremu takes the document, page settings and print options from its
        /// PreviewPane.
        /// </summary>
        private C1.Win.C1Preview.C1PrintPreviewControl ppv;
        private System.Windows.Forms.SaveFileDialog dlgZapisz;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Backing field for Raport. While it is null, Save falls back to the built-in handler and
        /// Shown loads nothing into ppv.
        /// </summary>
        private C1.Win.C1Report.C1Report raport;

        /// <summary>
        /// The first Click handler that was removed from the Save button, kept so btnZapisz_Click
        /// can fall back to it. It stays null if the rewiring threw or found no handler.
        /// </summary>
        private Delegate domyslnyZapisz;

        public C1PrintPreviewForm()
        {
            // Must come before the two rewiring calls, because they look up the toolbar buttons by
            // the names ("btnPrint", "btnFileSave") that InitializeComponent assigns.
            InitializeComponent();
            this.Text = "Podgląd wydruku";

            ZmienZachowaniePrzyciskuZapisz();
            ZmienZachowaniePrzyciskuDrukuj();
        }

        /// <summary>
        /// Podmienia zachowanie przycisku drukuj (drukowanie po staremu)
        /// </summary>
        private void ZmienZachowaniePrzyciskuDrukuj()
        {
            #region Skopiowalem ze stacka https://stackoverflow.com/a/33729508 ^^
            try
            {
                // If the strip or the button is not found, a later call throws. The empty catch
                // below swallows that, and the button keeps its original Click behaviour.
                ToolStripItem btnPrint = (ppv.TopToolStripPanel.Rows[0].Controls.Cast<Control>().FirstOrDefault(c => c.Name == "fileStrip") as ToolStrip)
                    .Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Name == "btnPrint");

                Type type = typeof(ToolStripItem);
                // ToolStripItem keeps its handlers in a non-public EventHandlerList. Find, called
                // with the static EventClick key, returns the entry whose "handler" field holds
                // the combined Click delegate.
                PropertyInfo pi = type.GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo mi = typeof(EventHandlerList).GetMethod("Find",
                                          BindingFlags.NonPublic | BindingFlags.Instance);

                object EventClick = type.GetField
                    ("EventClick", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                EventHandlerList eventHandlerList = (EventHandlerList)pi
                                            .GetValue(btnPrint, null);
                object eventHandler = mi.Invoke(eventHandlerList, new object[] { EventClick });
                if (eventHandler != null)
                {
                    FieldInfo fi = eventHandler.GetType().GetField("handler", BindingFlags.NonPublic | BindingFlags.Instance);
                    Delegate dlg = (Delegate)fi.GetValue(eventHandler);
                    // Only the first delegate in the invocation list is dropped, and
                    // btnDrukuj_Click is put in front of whatever is left. For example, [original,
                    // X] becomes [btnDrukuj_Click, X]. If the original was the only one, Remove
                    // yields null and Combine returns just the new handler.
                    dlg = Delegate.Remove(dlg, dlg.GetInvocationList().First());
                    fi.SetValue(eventHandler, Delegate.Combine(new EventHandler(btnDrukuj_Click), dlg));
                }
            }
            catch
            {
            }
            #endregion
        }


        private void ZmienZachowaniePrzyciskuZapisz()
        {
            #region Skopiowalem ze stacka https://stackoverflow.com/a/33729508 ^^
            try
            {
                ToolStripItem btnFileSave = (ppv.TopToolStripPanel.Rows[0].Controls.Cast<Control>().FirstOrDefault(c => c.Name == "fileStrip") as ToolStrip)
                    .Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Name == "btnFileSave");

                Type type = typeof(ToolStripItem);
                PropertyInfo pi = type.GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo mi = typeof(EventHandlerList).GetMethod("Find",
                                          BindingFlags.NonPublic | BindingFlags.Instance);

                object EventClick = type.GetField
                    ("EventClick", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                EventHandlerList eventHandlerList = (EventHandlerList)pi
                                            .GetValue(btnFileSave, null);
                object eventHandler = mi.Invoke(eventHandlerList, new object[] { EventClick });
                if (eventHandler != null)
                {
                    FieldInfo fi = eventHandler.GetType().GetField("handler", BindingFlags.NonPublic | BindingFlags.Instance);
                    Delegate dlg = (Delegate)fi.GetValue(eventHandler);
                    // The removed delegate is kept so Save can still behave as before when no
                    // Raport is set.
                    domyslnyZapisz = dlg.GetInvocationList().First();
                    dlg = Delegate.Remove(dlg, domyslnyZapisz);
                    fi.SetValue(eventHandler, Delegate.Combine(new EventHandler(btnZapisz_Click), dlg));
                }
            }
            catch
            {
            }
            #endregion
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Saves from Raport, not from whatever ppv currently shows. Without Raport the
            // built-in save is used.
            if (Raport == null)
            {
                if (domyslnyZapisz != null)
                    domyslnyZapisz.DynamicInvoke(sender, e);
                return;
            }
            // On Cancel nothing is written. On OK the file is always rendered as PDF, even if the
            // user picked the "all files" filter and another extension.
            if (dlgZapisz.ShowDialog() == DialogResult.OK)
            {
                Raport.RenderToFile(dlgZapisz.FileName, C1.Win.C1Report.FileFormatEnum.PDF);
            }
        }

        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            // A null printer name leaves the dialog on the printer taken from the preview pane's
            // settings. The bool result is not used here.
            DrukujPoStaremu(null);
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ppv = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.dlgZapisz = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ppv.PreviewPane)).BeginInit();
            this.ppv.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppv
            // 
            this.ppv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppv.Location = new System.Drawing.Point(0, 0);
            this.ppv.Name = "ppv";
            // 
            // ppv.PreviewPane
            // 
            this.ppv.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[0];
            this.ppv.PreviewPane.IntegrateExternalTools = true;
            this.ppv.PreviewPane.TabIndex = 0;
            this.ppv.Size = new System.Drawing.Size(789, 474);
            this.ppv.TabIndex = 0;
            this.ppv.Text = "Podgląd wydruku";
            this.ppv.ToolBars.File.Open.Name = "btnFileOpen";
            this.ppv.ToolBars.File.Open.Size = new System.Drawing.Size(16, 22);
            this.ppv.ToolBars.File.PageSetup.Name = "btnPageSetup";
            this.ppv.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.File.Print.Name = "btnPrint";
            this.ppv.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.File.Reflow.Name = "btnReflow";
            this.ppv.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.File.Save.Name = "btnFileSave";
            this.ppv.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.ppv.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.ppv.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.ppv.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.ppv.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.ppv.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(16, 22);
            this.ppv.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.ppv.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(16, 22);
            this.ppv.ToolBars.Page.Continuous.Name = "btnPageContinuous";
            this.ppv.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Page.Facing.Name = "btnPageFacing";
            this.ppv.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
            this.ppv.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Page.Single.Name = "btnPageSingle";
            this.ppv.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Text.Find.Name = "btnFind";
            this.ppv.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Text.Hand.Name = "btnHandTool";
            this.ppv.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
            this.ppv.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
            this.ppv.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Zoom.ZoomInTool.Name = "itemZoomInTool";
            this.ppv.ToolBars.Zoom.ZoomInTool.Size = new System.Drawing.Size(67, 22);
            this.ppv.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
            this.ppv.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.ppv.ToolBars.Zoom.ZoomOutTool.Name = "itemZoomOutTool";
            this.ppv.ToolBars.Zoom.ZoomOutTool.Size = new System.Drawing.Size(67, 22);
            this.ppv.ToolBars.Zoom.ZoomTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ppv.ToolBars.Zoom.ZoomInTool,
            this.ppv.ToolBars.Zoom.ZoomOutTool});
            this.ppv.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
            this.ppv.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(16, 22);
            // 
            // dlgZapisz
            // 
            this.dlgZapisz.DefaultExt = "pdf";
            this.dlgZapisz.Filter = "Pliki pdf|*.pdf|Wszystkie pliki|*.*";
            this.dlgZapisz.Title = "Zapisz wydruk do pliku";
            // 
            // C1PrintPreviewForm
            // 
            this.ClientSize = new System.Drawing.Size(789, 474);
            this.Controls.Add(this.ppv);
            this.Name = "C1PrintPreviewForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.C1PrintPreviewForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ppv.PreviewPane)).EndInit();
            this.ppv.ResumeLayout(false);
            this.ppv.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Poprzednie rozwiązanie
        //Kopia metody z C1.Win.C1Preview
        private bool DrukujPoStaremu(string printerName)
        {
            // Declared outside the first using block because the dialog's settings are still read
            // after that block ends.
            PrintDocument doc = null;
            PrintDialog dlg = null;

            // Two BusySection blocks are used. The print dialog runs inside the first and the
            // actual printing inside the second, and each section is disposed when its block ends.
            using (C1.Win.C1Preview.C1PreviewPane.BusySection section = new C1.Win.C1Preview.C1PreviewPane.BusySection(ppv.PreviewPane))
            {
                // need a print document to get printer info from page settings
                doc = new PrintDocument();

                // First, clone printer settings and page settings from the preview pane
                if (ppv.PreviewPane.PrinterSettings != null)
                {
                    // The printer settings are cloned, so changes made in the dialog land on the
                    // copy rather than on the pane's own PrinterSettings object.
                    doc.PrinterSettings = (PrinterSettings)ppv.PreviewPane.PrinterSettings.Clone();
                }
                doc.DefaultPageSettings = ppv.PreviewPane.PageSettings;

                // Next, show the print dialog and re-synch preview pane settings
                dlg = new PrintDialog();
                dlg.Document = doc;
                if (!string.IsNullOrEmpty(printerName))
                {
                    dlg.PrinterSettings.PrinterName = printerName;
                }

                // The page bounds come from the document. A FromPage or ToPage of 0 is replaced by
                // the bound, and any other value is clamped. For example, with Min 1 and Max 5,
                // FromPage 0 becomes 1 and ToPage 8 becomes 5.
                dlg.PrinterSettings.MinimumPage = C1.C1Preview.Export.ExportUtil.GetMinPageNumber(ppv.PreviewPane.Document);
                dlg.PrinterSettings.MaximumPage = C1.C1Preview.Export.ExportUtil.GetMaxPageNumber(ppv.PreviewPane.Document, ppv.PreviewPane.Pages.Count);
                if (dlg.PrinterSettings.FromPage == 0)
                    dlg.PrinterSettings.FromPage = dlg.PrinterSettings.MinimumPage;
                else
                    dlg.PrinterSettings.FromPage = Math.Max(dlg.PrinterSettings.FromPage, dlg.PrinterSettings.MinimumPage);
                if (dlg.PrinterSettings.ToPage == 0)
                    dlg.PrinterSettings.ToPage = dlg.PrinterSettings.MaximumPage;
                else
                    dlg.PrinterSettings.ToPage = Math.Min(dlg.PrinterSettings.ToPage, dlg.PrinterSettings.MaximumPage);

                dlg.AllowPrintToFile = true;
                dlg.AllowSomePages = true;
                // IntPtr.Size is 8 only in a 64-bit process, and there the extended print dialog
                // is requested.
                if (IntPtr.Size == 8)
                {
                    //http://support.microsoft.com/kb/307919
                    dlg.UseEXDialog = true;
                }
                // Cancelling the dialog returns false and nothing is printed.
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
            }
            PrintRange printRange = dlg.PrinterSettings.PrintRange;
            int fromPage = dlg.PrinterSettings.FromPage;
            int toPage = dlg.PrinterSettings.ToPage;
            C1.C1Preview.C1PageSettings oldPageSettings = new C1.C1Preview.C1PageSettings(ppv.PreviewPane.PageSettings);

            using (C1.Win.C1Preview.C1PreviewPane.BusySection section = new C1.Win.C1Preview.C1PreviewPane.BusySection(ppv.PreviewPane))
            {
                // The custom manager is used so that its InfraPrintDocument handles the start of
                // printing.
                C1.C1Preview.C1PrintManager printManager = new InfraC1PrintManager();
                printManager.Document = ppv.PreviewPane.Document;

                // AllPages builds a range from the document's maximum page number, and SomePages
                // uses the From/To values clamped above. Any other PrintRange returns false
                // without printing.
                switch (printRange)
                {
                    case PrintRange.AllPages:
                        printManager.Range = new C1.C1Preview.OutputRange(C1.C1Preview.Export.ExportUtil.GetMaxPageNumber(ppv.PreviewPane.Document, ppv.PreviewPane.Pages.Count));
                        break;
                    case PrintRange.SomePages:
                        printManager.Range = new C1.C1Preview.OutputRange(fromPage, toPage);
                        break;
                    default:
                        return false;
                }
                printManager.PrintOptions = ppv.PreviewPane.PrintOptions;

                // Uses the printer settings chosen in the dialog, together with the pane's page
                // settings.
                printManager.Print(dlg.PrinterSettings, ppv.PreviewPane.PageSettings);

                return true;
            }
        }

        /// <summary>
        /// A C1PrintManager whose print document is swapped for an InfraPrintDocument, so the
        /// begin-print step runs the OnBeginPrint method below.
        /// </summary>
        private class InfraC1PrintManager : C1.C1Preview.C1PrintManager
        {
            public InfraC1PrintManager()
                : base()
            {
                // Writes, through reflection, a new InfraPrintDocument bound to this manager into
                // the base class's private instance field "c". If that field does not exist,
                // GetField returns null and SetValue throws, so construction fails.
                this.GetType().BaseType.GetField("c", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this, new InfraPrintDocument(this));
            }

            /// <summary>
            /// Processes different pipeline types.
            /// </summary>
            public void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
            {
                // Sets private base-class fields by name through reflection. The local variable
                // names are the only labels for them here, and a missing field makes its SetValue
                // throw.
                var type = this.GetType().BaseType;
                FieldInfo fActualPageNumber = type.GetField("e", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                FieldInfo fMetaFilesList = type.GetField("f", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                FieldInfo fMaxPageNumber = type.GetField("g", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                FieldInfo fPageCount = type.GetField("i", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                FieldInfo fCurrPage = type.GetField("j", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                // first, let's process different pipeline types....

                if (Range.Type == C1.C1Preview.OutputRangeTypeEnum.All && Document is C1.C1Preview.C1PrintDocument)
                {
                    #region printing pipeline implementation
                    // For an All range over a C1PrintDocument, fMetaFilesList is cleared.
                    // fActualPageNumber starts at 1, or at the last page when the range is
                    // inverted (10 for a 10-page document). fPageCount gets the total page count.
                    fMetaFilesList.SetValue(this, null);
                    fActualPageNumber.SetValue(this, (!Range.Inverted) ? 1 : ((C1.C1Preview.C1PrintDocument)this.Document).Pages.Count);
                    fPageCount.SetValue(this, ((C1.C1Preview.C1PrintDocument)this.Document).Pages.Count);
                    #endregion
                }
                else
                {
                    #region other pipelines implementation
                    #region make mfiles is a list of metafiles
                    int maxPageNo;
                    // For any other combination, GetPages supplies the metafile list (null for a
                    // C1PrintDocument) and the maximum page number. A document of unknown type
                    // throws here.
                    var mfiles = C1PrintPreviewForm.GetPages(this.Document, out maxPageNo);
                    fMetaFilesList.SetValue(this, mfiles);
                    fMaxPageNumber.SetValue(this, maxPageNo);

                    #endregion
                    fActualPageNumber.SetValue(this, Range.GetFirstPage());
                    fPageCount.SetValue(this, Range.PageCount);
                    #endregion
                }

                // fCurrPage is reset to 0 on both paths.
                fCurrPage.SetValue(this, 0);
            }
        }

        /// <summary>
        /// A PrintDocument whose OnBeginPrint forwards to the owning InfraC1PrintManager and does
        /// not call the base implementation.
        /// </summary>
        private class InfraPrintDocument : System.Drawing.Printing.PrintDocument
        {
            /// <summary>
            /// Holds the reference to PrintManager.
            /// </summary>
            private C1PrintPreviewForm.InfraC1PrintManager printManager;

            /// <summary>
            /// Initializes the instance of PrintDocument.
            /// </summary>
            /// <param name="printManager">C1PrintManager object.</param>
            public InfraPrintDocument(C1PrintPreviewForm.InfraC1PrintManager printManager)
            {
                this.printManager = printManager;
            }

            protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
            {
                this.printManager.OnBeginPrint(e);
            }
        }

        /// <summary>
        /// For a metafile list, each item is copied into a new ArrayList and maxPageNumber becomes
        /// the count, so 3 metafiles give 3. For a C1PrintDocument, maxPageNumber is its MaxPageNo
        /// and the result is null. Any other object throws.
        /// </summary>
        public static System.Collections.IList GetPages(object document, out int maxPageNumber)
        {
            maxPageNumber = 0;
            if (C1.C1Preview.Utils.ObjectIsMetafileList(document, false))
            {
                System.Collections.ArrayList metafiles = new System.Collections.ArrayList();
                foreach (object metafile in (System.Collections.IEnumerable)document)
                {
                    metafiles.Add(metafile);
                }
                maxPageNumber = metafiles.Count;
                return metafiles;
            }
            else if (document is C1.C1Preview.C1PrintDocument)
            {
                maxPageNumber = ((C1.C1Preview.C1PrintDocument)document).Pages.MaxPageNo;
                return null;
            }
            else
            {
                throw new Exception("Export: unknown document type.");
            }
        }
        #endregion

        #region Public methods.
        /// <summary>
        /// Writes directly to ppv. If Raport is non-null when the form is shown, the Shown handler
        /// replaces this value with Raport.Document.
        /// </summary>
        [Obsolete("Proszę używać właściwości Raport lub C1ReportRaport")]
        public object Document
        {
            get { return ppv.Document; }
            set { ppv.Document = value; }
        }

        public C1.Win.C1Report.C1Report Raport
        {
            get { return raport; }
            set { raport = value; }
        }

        /// <summary>
        /// An object-typed view of Raport. The setter casts, so null passes through, but any value
        /// that is not a C1Report throws InvalidCastException.
        /// </summary>
        public object C1ReportRaport
        {
            get { return Raport; }
            set { Raport = (C1.Win.C1Report.C1Report)value; }
        }
        #endregion

        private void C1PrintPreviewForm_Shown(object sender, EventArgs e)
        {
            // Setting Raport after this point changes Save's behaviour but does not refresh the
            // document shown in the preview.
            if (Raport != null)
            {
                ppv.Document = Raport.Document;
            }
        }
    }
}
