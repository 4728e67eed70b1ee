/*
 * Builds a Windows Forms view of JPK control files in code: a folder tree, a grid of file
 * summaries with a details label, a tool bar and a context menu, each of whose actions forwards to
 * an IMainPresenterJPK. AttachPresenter must come before InitializeModule or any user action,
 * since every handler reads the presenter field when it fires and the grid binds to the
 * presenter's JpkDocuments. The presenter then drives the view back through its setters:
 * selection, folder caption, details, button states and folder counts. IntsallInContainer hands
 * the tool bar items and the main panel to a host module container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Res = Jpk.Presentation.Module.Properties.Resources;

namespace Jpk.Presentation.Module
{
    /// <summary>
    /// Main view of the JPK module: the folder tree, the list of the folder's files with the
    /// selected file's details, and the module's tool bar. The host window takes the tool bar
    /// items and the main panel (IntsallInContainer).
    /// </summary>
    public class MainViewJPK : Form, IMainViewJPK
    {
        /// <summary>
        /// Null until AttachPresenter; the buttons, menu items and tree and grid handlers built in
        /// the constructor dereference it only when they fire, so none of them may fire before a
        /// presenter is attached.
        /// </summary>
        private IMainPresenterJPK presenter;
        private readonly Panel pnlMain;
        private readonly TreeView treeFolders;
        private readonly Label lbHeader;
        private readonly DataGridView dgvDocumentList;
        private readonly BindingSource bindingSource;
        private readonly Label lbDetails;
        private readonly ToolStrip tsMenu;
        /// <summary>
        /// Kept as an array so the items can still be handed to the host after tsMenu.Items is
        /// cleared; it holds the buttons, separators and help button in tool bar order.
        /// </summary>
        private readonly ToolStripItem[] menuToolStripItems;
        private readonly ToolStripButton btnImport, btnSend, btnGetUPO, btnShowDocument, btnPrint, btnSaveXml, btnRename,
            btnMoveToArchive, btnMoveToImported, btnMoveToBin, btnRestoreFromBin, btnDelete;
        private readonly ToolStripMenuItem cmsShowDocument, cmsRename, cmsPrint, cmsSaveXml, cmsMoveToBin;
        /// <summary>
        /// True while SelectedJpkDocumentSummaryIds is being set, so the SelectionChanged events
        /// raised by that code do not report each intermediate selection to the presenter.
        /// </summary>
        private bool updatingSelection;

        public MainViewJPK()
        {
            Text = MainViewMessages.TITLE;
            Size = new Size(1000, 650);

            tsMenu = new ToolStrip();
            btnImport = Button("Importuj", Res.epImport, () => presenter.ImportData());
            btnSend = Button("Podpisz i wyślij", Res.epWyslane16, () => presenter.Send());
            btnGetUPO = Button("Pobierz UPO", Res.epPotwierdzone16, () => presenter.GetDeliveryNote());
            btnShowDocument = Button("Podgląd", Res.epPokazDeklaracje, () => presenter.ShowDocument());
            btnPrint = Button("Drukuj", Res.epDrukuj, () => presenter.Print());
            btnSaveXml = Button("Zapisz XML", Res.XMLFileHS, () => presenter.SaveXml());
            btnRename = Button("Zmień nazwę", Res.RenameFolderHS, () => presenter.Rename());
            btnMoveToArchive = Button("Do archiwum", Res.epArchiwum16, () => presenter.MoveToArchive());
            btnMoveToImported = Button("Do wprowadzonych", Res.epPrzywróćDoBieżących16, () => presenter.MoveToImported());
            btnMoveToBin = Button("Do kosza", Res.epKosz16_2, () => presenter.MoveToBin());
            btnRestoreFromBin = Button("Przywróć", Res.epPrzywróć16, () => presenter.RestoreFromBin());
            btnDelete = Button("Usuń", Res.epUsuń16, () => presenter.Delete());
            tsMenu.Items.AddRange(new ToolStripItem[] { btnImport, btnSend, btnGetUPO, new ToolStripSeparator(), btnShowDocument, btnPrint, btnSaveXml, btnRename,
                new ToolStripSeparator(), btnMoveToArchive, btnMoveToImported, btnMoveToBin, btnRestoreFromBin, btnDelete,
                new ToolStripSeparator(), Button("Pomoc", Res.Help, () => presenter.ShowHelp()) });
            // Snapshot before IntsallInContainer moves the items into the host's tool strip.
            menuToolStripItems = tsMenu.Items.Cast<ToolStripItem>().ToArray();

            // Image indices follow the order of these calls: 0 Current, 1 Imported, 2 Sent, 3
            // Confirmed, 4 Error, 5 Archive, 6 Bin, matching the numbers InitializeModule passes
            // to Node, so reordering these lines changes the folders' icons.
            ImageList images = new ImageList();
            images.Images.Add(Res.epBiezace16);
            images.Images.Add(Res.epWprowadzone16);
            images.Images.Add(Res.epWyslane16);
            images.Images.Add(Res.epPotwierdzone16);
            images.Images.Add(Res.epBłędne16_2);
            images.Images.Add(Res.epArchiwum16);
            images.Images.Add(Res.epKosz16_2);
            treeFolders = new TreeView { Dock = DockStyle.Fill, ImageList = images, HideSelection = false };
            treeFolders.AfterSelect += (s, e) =>
            {
                // Nodes built by Node carry their folder in Tag; the check skips any node without
                // one.
                if (e.Node.Tag != null)
                    presenter.ChangeCurrentFolder((Folder)e.Node.Tag);
            };

            lbHeader = new Label { Dock = DockStyle.Top, Height = 26, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            bindingSource = new BindingSource();
            dgvDocumentList = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
                DataSource = bindingSource,
            };
            // With AutoGenerateColumns off only the columns added here appear, in the order of
            // these calls; each DataPropertyName must name a property of the bound items.
            Column("CustomName", "Nazwa", 200);
            Column("JpkFormCode", "Formularz", 110);
            Column("NIP", "NIP", 90);
            Column("ImportDate", "Data importu", 110);
            Column("SendDate", "Data wysłania", 110);
            Column("ReferenceNumber", "Numer referencyjny", 220);
            Column("StatusNumber", "Status", 60);
            Column("StatusDescription", "Opis statusu", 250);
            // The validity flag shows as a check box, which the grid's ReadOnly keeps from being
            // toggled.
            dgvDocumentList.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsXmlValid", HeaderText = "Poprawny", Width = 70 });
            dgvDocumentList.CellDoubleClick += (s, e) =>
            {
                // RowIndex is -1 for the column header, so double-clicking the header opens
                // nothing.
                if (e.RowIndex >= 0)
                    presenter.ShowDocument();
            };
            dgvDocumentList.SelectionChanged += (s, e) =>
            {
                if (updatingSelection)
                    return;
                // Current is the binding source's current item, the row holding the current cell,
                // so with several rows selected the presenter receives only that one id, and null
                // when the list is empty.
                JpkDocumentSummary current = bindingSource.Current as JpkDocumentSummary;
                presenter.SetJpkDocumentSummary(current == null ? (int?)null : current.Id);
            };

            // The context menu repeats five tool bar actions; ButtonsController sets each item
            // from the same flags as its matching button.
            ContextMenuStrip cms = new ContextMenuStrip();
            cmsShowDocument = MenuItem(cms, "Podgląd", () => presenter.ShowDocument());
            cmsRename = MenuItem(cms, "Zmień nazwę", () => presenter.Rename());
            cmsPrint = MenuItem(cms, "Drukuj", () => presenter.Print());
            cmsSaveXml = MenuItem(cms, "Zapisz XML", () => presenter.SaveXml());
            cmsMoveToBin = MenuItem(cms, "Do kosza", () => presenter.MoveToBin());
            dgvDocumentList.ContextMenuStrip = cms;

            lbDetails = new Label { Dock = DockStyle.Bottom, Height = 60, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(4) };

            // The tree, created to fill, is re-docked to the left at a fixed width that the
            // splitter lets the user change.
            treeFolders.Dock = DockStyle.Left;
            treeFolders.Width = 220;
            // Controls added later are docked first, so each panel adds its Fill control first: in
            // pnlList the header takes the top, the details the bottom and the grid the rest; in
            // pnlMain the tree takes the left edge, the splitter sits right of it and pnlList
            // fills the remainder.
            Panel pnlList = new Panel { Dock = DockStyle.Fill };
            pnlList.Controls.Add(dgvDocumentList);
            pnlList.Controls.Add(lbDetails);
            pnlList.Controls.Add(lbHeader);
            pnlMain = new Panel { Dock = DockStyle.Fill };
            pnlMain.Controls.Add(pnlList);
            pnlMain.Controls.Add(new Splitter { Dock = DockStyle.Left });
            pnlMain.Controls.Add(treeFolders);

            // For the same reason the tool strip, added last, is docked at the top before pnlMain
            // fills the rest of the form.
            Controls.Add(pnlMain);
            Controls.Add(tsMenu);

            // Double buffering of the list, as the other modules' lists have it.
            typeof(DataGridView).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, dgvDocumentList, new object[] { true });
        }

        public void AttachPresenter(IMainPresenterJPK presenter)
        {
            if (presenter == null)
                throw new ArgumentNullException("presenter");
            this.presenter = presenter;
            // From here on the grid rows come from the presenter's JpkDocuments; before this call
            // the binding source holds no data.
            bindingSource.DataSource = presenter.JpkDocuments;
        }

        public List<int> SelectedJpkDocumentSummaryIds
        {
            get
            {
                // Only rows bound to a JpkDocumentSummary count; the ids follow the order of the
                // grid's SelectedRows, and the list is empty when nothing is selected.
                return dgvDocumentList.SelectedRows.Cast<DataGridViewRow>()
                    .Select(r => r.DataBoundItem as JpkDocumentSummary).Where(d => d != null).Select(d => d.Id).ToList();
            }
            set
            {
                // Reset in finally, so that even if selecting a row throws, later user selections
                // still reach the presenter.
                updatingSelection = true;
                try
                {
                    // An empty list therefore leaves no row selected; ids with no matching row are
                    // ignored.
                    dgvDocumentList.ClearSelection();
                    foreach (DataGridViewRow row in dgvDocumentList.Rows)
                    {
                        JpkDocumentSummary document = row.DataBoundItem as JpkDocumentSummary;
                        if (document != null && value.Contains(document.Id))
                        {
                            row.Selected = true;
                            // Scrolling to each match in turn leaves the last matching row, in
                            // grid order, at the top of the visible rows.
                            dgvDocumentList.FirstDisplayedScrollingRowIndex = row.Index;
                        }
                    }
                }
                finally
                {
                    updatingSelection = false;
                }
            }
        }

        public string CurrentFolderName
        {
            // The caption is held only as the header's text, so reading it returns whatever was
            // last shown.
            get { return lbHeader.Text; }
            set { lbHeader.Text = value; }
        }

        public MainViewButtonsController ButtonsController
        {
            // The rename button and the context menu's preview and rename items reuse the preview
            // flags, each context item follows its tool bar twin, and the help button is not
            // mapped, so it keeps the state it was created with.
            set
            {
                Set(btnImport, value.ImportBtnEnabled, value.ImportBtnVisible);
                Set(btnSend, value.SendBtnEnabled, value.SendBtnVisible);
                Set(btnGetUPO, value.DeliveryNoteBtnEnabled, value.DeliveryNoteBtnVisible);
                Set(btnMoveToArchive, value.MoveToArchiveBtnEnabled, value.MoveToArchiveBtnVisible);
                Set(btnMoveToImported, value.MoveToImportedBtnEnabled, value.MoveToImportedBtnVisible);
                Set(btnMoveToBin, value.MoveToBinBtnEnabled, value.MoveToBinBtnVisible);
                Set(btnRestoreFromBin, value.RestoreFromBinBtnEnabled, value.RestoreFromBinBtnVisible);
                Set(btnDelete, value.DeleteBtnEnabled, value.DeleteBtnVisible);
                Set(btnPrint, value.PrintBtnEnabled, value.PrintBtnVisible);
                Set(btnSaveXml, value.SaveXmlBtnEnabled, value.SaveXmlBtnVisible);
                Set(btnShowDocument, value.ShowDeclarationBtnEnabled, value.ShowDeclarationBtnVisible);
                Set(btnRename, value.ShowDeclarationBtnEnabled, value.ShowDeclarationBtnVisible);
                Set(cmsShowDocument, value.ShowDeclarationBtnEnabled, value.ShowDeclarationBtnVisible);
                Set(cmsRename, value.ShowDeclarationBtnEnabled, value.ShowDeclarationBtnVisible);
                Set(cmsPrint, value.PrintBtnEnabled, value.PrintBtnVisible);
                Set(cmsSaveXml, value.SaveXmlBtnEnabled, value.SaveXmlBtnVisible);
                Set(cmsMoveToBin, value.MoveToBinBtnEnabled, value.MoveToBinBtnVisible);
            }
        }

        public JpkDocumentSummary JpkDocumentSummary
        {
            set
            {
                // Null clears the details; otherwise three lines are shown, the send date in the
                // current culture's short date and time ('g'). For a file not yet sent and without
                // a reference number the second line reads "Wysłano: -   Numer referencyjny: -".
                lbDetails.Text = value == null ? string.Empty
                    : string.Format("{0} ({1}), NIP {2}\nWysłano: {3}   Numer referencyjny: {4}\nStatus: {5} {6}",
                        value.CustomName, value.JpkFormCode, value.NIP,
                        value.SendDate.HasValue ? value.SendDate.Value.ToString("g") : "-", value.ReferenceNumber ?? "-",
                        value.StatusNumber, value.StatusDescription);
            }
        }

        public IWin32Window WindowHandle
        {
            get { return this; }
        }

        /// <summary>
        /// Each folder shows its own count plus those of the folders below it.
        /// </summary>
        public void UpdateDocumentCountInFolders(Dictionary<Folder, int> countInFolders)
        {
            // Only the root nodes are walked here; UpdateFoldersCount recurses into their
            // children.
            foreach (TreeNode node in treeFolders.Nodes)
                UpdateFoldersCount(countInFolders, node);
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // Only a question gets Yes and No buttons; every other type gets OK, with Information
            // as the icon for any type other than Question, Warning or Error.
            return MessageBox.Show(message, title,
                type == MessageType.Question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                type == MessageType.Question ? MessageBoxIcon.Question
                : type == MessageType.Warning ? MessageBoxIcon.Warning
                : type == MessageType.Error ? MessageBoxIcon.Error
                : MessageBoxIcon.Information);
        }

        public string ShowSelectFolder()
        {
            // The dialog is disposed on return, and cancelling yields null, which callers must
            // treat as no folder chosen.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "Wybierz folder, do którego zapisać pliki kontrolne" })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
        }

        /// <summary>
        /// Fills the folder tree and shows the current files.
        /// </summary>
        public void InitializeModule()
        {
            // Cleared first so that calling this again rebuilds the tree rather than adding a
            // second copy.
            treeFolders.Nodes.Clear();
            // Current is the parent of Imported, Sent, Confirmed and Error, while Archive and Bin
            // sit beside it at the root; UpdateFoldersCount relies on this nesting to total the
            // subfolders into Current.
            TreeNode current = Node(Folder.Current, 0);
            current.Nodes.Add(Node(Folder.Imported, 1));
            current.Nodes.Add(Node(Folder.Sent, 2));
            current.Nodes.Add(Node(Folder.Confirmed, 3));
            current.Nodes.Add(Node(Folder.Error, 4));
            treeFolders.Nodes.Add(current);
            treeFolders.Nodes.Add(Node(Folder.Archive, 5));
            treeFolders.Nodes.Add(Node(Folder.Bin, 6));
            treeFolders.ExpandAll();
            treeFolders.SelectedNode = current;
            // Needs an attached presenter; loads the files of Current to match the node just
            // selected.
            presenter.ChangeCurrentFolder(Folder.Current);
        }

        /// <summary>
        /// The tool bar items and the main panel are moved into the host, not copied.
        /// </summary>
        public void IntsallInContainer(IModuleContainer container)
        {
            // Emptied first so the form's own strip gives up the items; the menuToolStripItems
            // snapshot still holds them for the host.
            tsMenu.Items.Clear();
            container.ToolStrip.Items.AddRange(menuToolStripItems);
            container.SetModuleContent(pnlMain);
        }

        private static TreeNode Node(Folder folder, int image)
        {
            // global:: is needed because inside this class the simple name CurrentFolderName
            // resolves to the view's string property, not to the type holding the folder captions;
            // a folder missing from that dictionary makes the indexer throw KeyNotFoundException.
            return new TreeNode(global::Jpk.Presentation.Module.CurrentFolderName.dictionary[folder], image, image) { Tag = folder };
        }

        private static int UpdateFoldersCount(Dictionary<Folder, int> countInFolders, TreeNode node)
        {
            // Example: with Imported 2, Sent 3, Confirmed 0 and Error 1, Current shows (6)
            // whatever count the dictionary holds for Current itself, and Archive with 4 shows
            // (4).
            int count = 0;
            foreach (TreeNode child in node.Nodes)
                count += UpdateFoldersCount(countInFolders, child);
            Folder folder = (Folder)node.Tag;
            int own;
            // Current's own entry is skipped so it shows only the total of its subfolders; a
            // folder absent from the dictionary adds nothing.
            if (folder != Folder.Current && countInFolders.TryGetValue(folder, out own))
                count += own;
            // A zero total shows the bare caption, so a count dropping to zero also removes the
            // old suffix.
            node.Text = global::Jpk.Presentation.Module.CurrentFolderName.dictionary[folder] + (count > 0 ? " (" + count + ")" : string.Empty);
            return count;
        }

        private static ToolStripButton Button(string text, Image image, Action click)
        {
            ToolStripButton button = new ToolStripButton(text, image) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            button.Click += (s, e) => click();
            return button;
        }

        private static ToolStripMenuItem MenuItem(ContextMenuStrip menu, string text, Action click)
        {
            // Items appear in the menu in the order of the calls.
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += (s, e) => click();
            menu.Items.Add(item);
            return item;
        }

        private static void Set(ToolStripItem item, bool enabled, bool visible)
        {
            item.Enabled = enabled;
            item.Visible = visible;
        }

        private void Column(string property, string header, int width)
        {
            dgvDocumentList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Width = width });
        }
    }
}
