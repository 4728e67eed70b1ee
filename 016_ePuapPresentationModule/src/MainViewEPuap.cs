/*
 * Implements the module's main window as a passive view. User actions on the folder tree, toolbar,
 * context menus and document grid are passed to an IMainPresenterEPuap. The presenter pushes state
 * back through the interface members: folder counts, header text, button states, selected ids and
 * the current document's details. AttachPresenter must run first, because it stores the presenter
 * that every handler calls and binds the grid's BindingSource to the presenter's DataSet.
 * InitializeModule then tags the tree nodes with Folder values and opens the starting folder, and
 * IntsallInContainer moves the toolbar items and the main panel into a host container. Grid rows
 * are linked to documents through the Id of the bound EPuapDocumentRow, and sorting is expressed
 * only through the BindingSource Sort string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Reflection;
using Infra.Formy;
using SortZlozonyCtrl = Infra.Formy.SortZlozonyCtrl;

using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    public partial class MainViewEPuap : Form, IMainViewEPuap
    {
        /// <summary>
        /// Set by AttachPresenter; every handler that forwards an action dereferences it, so those
        /// handlers fail if they run before a presenter is attached.
        /// </summary>
        private IMainPresenterEPuap mainPresenter;

        /// <summary>
        /// Grid row index where a right-button press landed on an unselected row; -1 means no such
        /// press, which keeps MouseMove and MouseUp from acting.
        /// </summary>
        private int mouseDownRow = -1;

        /// <summary>
        /// Colour of the text drawn over the header label, a lighter shade of the label's
        /// background computed in the constructor.
        /// </summary>
        private Color headersForeColor;

        /// <summary>
        /// Italic copy of the header label font used by lbHeader_Paint, created once in the
        /// constructor.
        /// </summary>
        private Font headersForeColorFont;

        /// <summary>
        /// Text that lbHeader_Paint draws at the left edge of the header, on top of the label's own
        /// text.
        /// </summary>
        private string HeaderTextCorrection = "";

        /// <summary>
        /// Snapshot of the toolbar items taken before IntsallInContainer clears the toolbar, so the
        /// same item objects, with their click handlers, can be added to the host's tool strip.
        /// </summary>
        private ToolStripItem[] menuToolStripItems;

        #region Constructor

        public MainViewEPuap()
        {
            // Must run before the lines below, which read lbHeader and tsMenuToolStrip created
            // here.
            InitializeComponent();

            // The overlay colour starts as the label's background and is lightened with
            // ControlPaint.LightLight, so the overlay text stays close in tone to the band it is
            // drawn on.
            headersForeColor = this.lbHeader.BackColor;
            headersForeColor = ControlPaint.LightLight(headersForeColor);
            headersForeColorFont = new System.Drawing.Font(this.lbHeader.Font, FontStyle.Italic);
            // Cast and ToArray copy the item references into a separate array, so the later Clear
            // on the tool strip does not empty it.
            menuToolStripItems = this.tsMenuToolStrip.Items.Cast<ToolStripItem>().ToArray();

            // "Włączyć" DoubleBuffered dla DataGridView
            typeof (DataGridView).InvokeMember("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null,
                dgvDocumentList, new object[] {true});
            
        }

        #endregion

        #region IMainViewFP members

        /// <summary>
        /// Hides Form.ShowDialog to match the interface's void signature; the dialog result is
        /// dropped.
        /// </summary>
        public void ShowDialog()
        {
            base.ShowDialog();
        }

        public void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        /// <summary>
        /// Maps MessageType to an icon and buttons; any value not listed in the switch shows an OK
        /// box with no icon. Only YesNoQuest gives Yes/No buttons, so only that type can return
        /// DialogResult.Yes or No.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;

            switch (type)
            {
                case MessageType.Informacyjna:
                    icon = MessageBoxIcon.Information;
                    break;
                case MessageType.Alert:
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Krytyczna:
                    icon = MessageBoxIcon.Error;
                    break;
                case MessageType.YesNoQuest:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, buttons, icon);
        }

        #endregion

        #region IMainViewFPBura members

        /// <summary>
        /// Reads and writes the selection as document Ids rather than grid indices, so a saved list
        /// can be written back after the grid is reloaded or re-sorted.
        /// </summary>
        public List<Int32> SelectedDocumentSummaryIds
        {
            get { return getSelectedRows(); }
            set { setSelectedRows(value); }
        }

        public Int32 TopVisibleRow
        {
            get
            {
                return dgvDocumentList.FirstDisplayedScrollingRowIndex;
            }
            // Clamps the index into the grid's row range: with 10 rows, 15 becomes 9 and -3
            // becomes 0. On an empty grid the value is ignored, since no index is valid.
            set
            {
                if (dgvDocumentList.RowCount > 0)
                {
                    dgvDocumentList.FirstDisplayedScrollingRowIndex = Math.Max(0,Math.Min(value, dgvDocumentList.RowCount - 1));
                }
            }
        }

        /// <summary>
        /// The header label doubles as storage for the folder name, so reading returns whatever
        /// text the label shows.
        /// </summary>
        public String CurrentFolderName
        {
            get { return lbHeader.Text; }
            set { lbHeader.Text = value; }
        }

        /// <summary>
        /// Write-only; each assignment re-applies every enable and visibility flag at once through
        /// setButtons.
        /// </summary>
        public MainViewButtonsController ButtonsController
        {
            set { setButtons(value); }
        }

        public IWin32Window WindowHandle
        {
            get { return this; }
        }

        /// <summary>
        /// Write-only; null clears the details panel, and anything else fills it through
        /// setDocument.
        /// </summary>
        public EPuapDocumentSummary EPuapDocumentSummary
        {
            set { setDocument(value); }
        }

        #endregion

        #region IMainViewFP Members

        /// <summary>
        /// The presenter is stored before the data source is set, because assigning DataSource can
        /// raise CurrentChanged, whose handler calls the presenter. The dataset instance created in
        /// InitializeComponent is replaced here by presenter.DataSet.
        /// </summary>
        public void AttachPresenter(IMainPresenterEPuap presenter)
        {
            if (presenter == null)
                throw new ArgumentNullException("presenter");

            mainPresenter = presenter;
            ePuapDocumentBindingSource.DataSource = presenter.DataSet;
        }

        public void UpdateDocumentCountInFolders(Dictionary<Folder, Int32> taxDeclarationCountInFolders)
        {
            // Starts the recursive count at the single root node; the returned total is not used
            // here.
            UpdateFoldersCount(taxDeclarationCountInFolders, treeView1.Nodes[0]);
        }

        public void UpdateAfterDataRefresh()
        {
        }

        #endregion
        /// <summary>
        /// Aktualizuje liczbe dokumentow w poszczegolnych folderach
        /// </summary>
        /// <param name="taxDeclarationCountInFolders">Liczba dokumentow w poszegolnych folderach</param>
        /// <param name="node">wezel dla ktorego dzialamy</param>
        /// <returns>Liczba dokumentow w wezle i wszystkich dzieciach</returns>
        private int UpdateFoldersCount(Dictionary<Folder, Int32> taxDeclarationCountInFolders, TreeNode node)
        {
            // Post-order walk: the children's totals are summed first, then the node's own count
            // is added, so each node's total covers its whole subtree. Example: two children with
            // 2 and 3 documents under a node with 1 gives 6.
            int count = 0;
            foreach (TreeNode innerNode in node.Nodes)
            {
                count += UpdateFoldersCount(taxDeclarationCountInFolders, innerNode);
            }
            // Nodes without a Tag contribute only their children's counts and keep their text.
            // This covers nodes before FillTreeViewMenuIndexFromTag has run and nodes whose name
            // it does not match.
            if (node.Tag != null)
            {
                Folder folder = (Folder) node.Tag;
                // A folder missing from the dictionary counts as zero instead of throwing.
                if (taxDeclarationCountInFolders.ContainsKey(folder))
                {
                    count += taxDeclarationCountInFolders[folder];
                }
                Dictionary<Folder, string> folderSufixes = global::ePuap.Presentation.Module.CurrentFolderName.dictionary;
                if (folderSufixes.ContainsKey(folder))
                {
                    // Text is rebuilt from the base name each time, so repeated updates do not
                    // stack suffixes. A total of 0 leaves the bare name, and 6 gives the name
                    // followed by " (6)".
                    node.Text = folderSufixes[folder];
                    if (count > 0)
                    {
                        node.Text += " (" + count.ToString() + ")";
                    }
                }
            }
            return count;
        }

        #region Methods

        /// <summary>
        /// Walks the tree depth-first and stores a Folder value in each node's Tag according to the
        /// node's Name; names not in the switch leave the Tag as it was. treeView2_AfterSelect and
        /// UpdateFoldersCount read this Tag, so this method must run before either is relied on.
        /// </summary>
        private void FillTreeViewMenuIndexFromTag(TreeNode node)
        {
            switch (node.Name)
            {
                case "nodeAll":
                    node.Tag = Folder.WszystkieDeklaracje;
                    break;
                case "nodeBin":
                    node.Tag = Folder.Usuniete;
                    break;
                case "nodeImported":
                    node.Tag = Folder.Importowane;
                    break;
                case "nodeArchive":
                    node.Tag = Folder.Archiwum;
                    break;
                case "nodeSent":
                    node.Tag = Folder.Wyslane;
                    break;
                case "nodeInvalid":
                    node.Tag = Folder.Niepoprawne;
                    break;
                case "nodeWaiting":
                    node.Tag = Folder.OczekujePotwierdzenia;
                    break;
                case "nodeSend":
                    node.Tag = Folder.Wysylane;
                    break;
                case "nodeReceived":
                    node.Tag = Folder.Potwierdzone;
                    break;
                case "nodeAllDocuments":
                    node.Tag = Folder.WszystkieDokumenty;
                    break;
            }

            foreach (TreeNode childNode in node.Nodes)
            {
                FillTreeViewMenuIndexFromTag(childNode);
            }
        }

        /// <summary>
        /// Walks rows in grid order and collects the Id of each selected row's bound
        /// EPuapDocumentRow, returning an empty list when nothing is selected. The casts assume
        /// every row is bound through a DataRowView.
        /// </summary>
        private List<Int32> getSelectedRows()
        {
            var selectedDocuments = new List<int>();
            
            foreach (DataGridViewRow row in dgvDocumentList.Rows)
            {
                if (row.Selected)
                {
                    var value = row;

                    int eDocumentId = ((EPuapDocumentDataSet.EPuapDocumentRow)((DataRowView)(value.DataBoundItem)).Row).Id;

                    selectedDocuments.Add(eDocumentId);
                }
            }
            return selectedDocuments;
        }

        private void setSelectedRows(List<Int32> ids)
        {
            int firstSelcted = -1;
            // Every row is visited: rows whose Id is in ids are selected and all others are
            // deselected, so the list replaces the selection rather than adding to it.
            foreach (DataGridViewRow row in dgvDocumentList.Rows)
            {
                EPuapDocumentDataSet.EPuapDocumentRow item = ((EPuapDocumentDataSet.EPuapDocumentRow)((DataRowView)(row.DataBoundItem)).Row);
                bool exists = ids.Contains(item.Id);
                row.Selected = ids.Contains(item.Id);
                if (exists)
                {
                    // Overwritten on each match, so after the loop it holds the index of the last
                    // matching row in grid order.
                    firstSelcted = row.Index;
                }

            }
            // Scrolls through TopVisibleRow, which clamps the index; when no Id matched, the
            // scroll position is left alone.
            if(firstSelcted>=0)
            this.TopVisibleRow = firstSelcted;
        }

        /// <summary>
        /// Each flag from the controller drives both the toolbar button and its counterpart in the
        /// grid's context menu, so the two stay in step; the ShowDeclaration flags also drive
        /// cmsSaveXML. Items not set here, such as cmsShowXML, cmsRename, cmsCopyToImported, btnNew
        /// and btnAddressBook, keep their current state.
        /// </summary>
        private void setButtons(MainViewButtonsController buttonsController)
        {
            btnImport.Enabled = buttonsController.ImportBtnEnabled;
            btnSend.Enabled = buttonsController.SendBtnEnabled;
            msiSend.Enabled = buttonsController.SendBtnEnabled;
            btnGetUPO.Enabled = buttonsController.DeliveryNoteBtnEnabled;
            msiGetUpo.Enabled = buttonsController.DeliveryNoteBtnEnabled;
            btnMoveToArchive.Enabled = buttonsController.MoveToArchiveBtnEnabled;
            cmsMoveToArchive.Enabled = buttonsController.MoveToArchiveBtnEnabled;
            btnMoveToImported.Enabled = buttonsController.MoveToImportedBtnEnabled;
            cmsMoveToImported.Enabled = buttonsController.MoveToImportedBtnEnabled;
            btnMoveToBin.Enabled = buttonsController.MoveToBinBtnEnabled;
            cmsMoveToBin.Enabled = buttonsController.MoveToBinBtnEnabled;
            btnRestoreFromBin.Enabled = buttonsController.RestoreFromBinBtnEnabled;
            cmsRestoreFromBin.Enabled = buttonsController.RestoreFromBinBtnEnabled;
            btnDelete.Enabled = buttonsController.DeleteBtnEnabled;
            cmsDelete.Enabled = buttonsController.DeleteBtnEnabled;
            btnPrint.Enabled = buttonsController.PrintBtnEnabled;
            cmsPrint.Enabled = buttonsController.PrintBtnEnabled;
            btnShowDeclaration.Enabled = buttonsController.ShowDeclarationBtnEnabled;
            cmsShowHTMLDocument.Enabled = buttonsController.ShowDeclarationBtnEnabled;
            cmsSaveXML.Enabled = buttonsController.ShowDeclarationBtnEnabled;
            btnImport.Visible = buttonsController.ImportBtnVisible;
            btnSend.Visible = buttonsController.SendBtnVisible;
            msiSend.Visible = buttonsController.SendBtnVisible;
            btnGetUPO.Visible = buttonsController.DeliveryNoteBtnVisible;
            msiGetUpo.Visible = buttonsController.DeliveryNoteBtnVisible;
            btnMoveToArchive.Visible = buttonsController.MoveToArchiveBtnVisible;
            cmsMoveToArchive.Visible = buttonsController.MoveToArchiveBtnVisible;
            btnMoveToImported.Visible = buttonsController.MoveToImportedBtnVisible;
            cmsMoveToImported.Visible = buttonsController.MoveToImportedBtnVisible;
            btnMoveToBin.Visible = buttonsController.MoveToBinBtnVisible;
            cmsMoveToBin.Visible = buttonsController.MoveToBinBtnVisible;
            btnRestoreFromBin.Visible = buttonsController.RestoreFromBinBtnVisible;
            cmsRestoreFromBin.Visible = buttonsController.RestoreFromBinBtnVisible;
            btnDelete.Visible = buttonsController.DeleteBtnVisible;
            cmsDelete.Visible = buttonsController.DeleteBtnVisible;
            btnPrint.Visible = buttonsController.PrintBtnVisible;
            cmsPrint.Visible = buttonsController.PrintBtnVisible;
            btnShowDeclaration.Visible = buttonsController.ShowDeclarationBtnVisible;
            cmsShowHTMLDocument.Visible = buttonsController.ShowDeclarationBtnVisible;
            cmsSaveXML.Visible = buttonsController.ShowDeclarationBtnVisible;
        }

        /// <summary>
        /// Copies one document summary into the read-only boxes of the details panel; null clears
        /// every box so no values from the previous document remain.
        /// </summary>
        private void setDocument(EPuapDocumentSummary document)
        {
            if (document != null)
            {
                tbIDDokumentu.Text = document.Id.ToString();
                tbNazwadokumentu.Text = document.CustomName;
                // This box receives the document type and the file content type joined by a space.
                tbLoginUzytkownika.Text = document.DocumentType + " " + document.DocumentFileContentType;

                tbIDSkrzynki.Text = document.SenderId;
                tbOsobaDorecz.Text = document.SignerFullName;
                tbAdresDoReplay.Text = document.ResponseAddress;
                tbNumerCert.Text = document.CertyficateSerialNumber;
                tbUrzadDoreczenia.Text = document.DestinationName;
                tbAdresUrzedu.Text = document.DestinationAddress;
                tbStatusCode.Text = document.StatusNumber.ToString();
                tbNumerKancel.Text = document.ReferenceNumber;
                tbStatusStatus.Text = document.StatusDescription;
                tbDataDodania.Text = document.ImportDate.ToString();
                // SendDate is shown in two boxes.
                tbDataWyslania.Text = document.SendDate.ToString();
                tbDataWyslania_2.Text = document.SendDate.ToString();
            }
            else
            {
                tbIDDokumentu.Text = String.Empty;
                tbNazwadokumentu.Text = String.Empty;
                tbLoginUzytkownika.Text = String.Empty;

                tbIDSkrzynki.Text = String.Empty;
                tbOsobaDorecz.Text = String.Empty;
                tbAdresDoReplay.Text = String.Empty;
                tbNumerCert.Text = String.Empty;
                tbUrzadDoreczenia.Text = String.Empty;
                tbAdresUrzedu.Text = String.Empty;
                tbStatusCode.Text = String.Empty;
                tbNumerKancel.Text = String.Empty;
                tbStatusStatus.Text = String.Empty;
                tbDataDodania.Text = String.Empty;
                tbDataWyslania.Text = String.Empty;
                tbDataWyslania_2.Text = String.Empty;
            }
        }

        private void UpdateTreeWithResult(TreeNode treeNode, List<String> resultTable)
        {
        }

        private void MarkTreeNode(TreeNode treeNode)
        {
        }

        private void UnMarkTreeNode(TreeNode treeNode, Boolean check)
        {
        }

        private void UnCheckAllNode()
        {
        }

        /// <summary>
        /// Selects every row in the grid; the presenter sees the new selection only when it reads
        /// SelectedDocumentSummaryIds.
        /// </summary>
        private void SelectAll()
        {
            this.dgvDocumentList.SelectAll();
        }

        /// <summary>
        /// Offers the document's CustomName with ".html" appended as the file name, so "report" is
        /// offered as "report.html". Returns the chosen path, or null when the dialog is closed
        /// without OK.
        /// </summary>
        public string ShowSaveDocumentAs(EPuapDocumentSummary document)
        {
            this.saveFileDialog1.FileName = document.CustomName + ".html";
            if(this.saveFileDialog1.ShowDialog()==DialogResult.OK)
            {
                return this.saveFileDialog1.FileName;
            }
            return null;
 
        }

        /// <summary>
        /// Builds the column list for the multi-column sort dialog. Columns already in the
        /// BindingSource Sort string come first in their current order, followed by every other
        /// sortable column with a non-empty DataPropertyName. On OK the dialog's list is turned
        /// back into a Sort string; on cancel the sort is unchanged.
        /// </summary>
        private void CustomSort()
        {
            List<KolumnaSortowania> sortColumns = new List<KolumnaSortowania>();

            if (!string.IsNullOrEmpty(ePuapDocumentBindingSource.Sort))
            {
                sortColumns.AddRange(SortZlozonyNarzedzia.DajKolumnySortowaniaZSortStringa(ePuapDocumentBindingSource.Sort));
            }

            List<KolumnaSortowania> displayColumns = new List<KolumnaSortowania>();
            displayColumns.AddRange(sortColumns);

            foreach (DataGridViewColumn column in dgvDocumentList.Columns)
            {
                if (column.SortMode != DataGridViewColumnSortMode.NotSortable && !string.IsNullOrEmpty(column.DataPropertyName))
                {
                    var dataPropertyName = column.DataPropertyName;
                    var headerText = column.HeaderText;
                    // Matches by DataPropertyName, so a column already in the sort only receives
                    // its header text as display name instead of being added a second time.
                    var kolumnaSortowania = displayColumns.FirstOrDefault(k => k.Nazwa == dataPropertyName);
                    if (kolumnaSortowania != null)
                    {
                        kolumnaSortowania.WyswietlanaNazwa = headerText;
                    }
                    else
                    {
                        kolumnaSortowania = new KolumnaSortowania
                        {
                            Nazwa = column.DataPropertyName,
                            WyswietlanaNazwa = column.HeaderText
                        };
                        displayColumns.Add(kolumnaSortowania);
                    }
                }
            }

            SortZlozonyCtrl.FrmSortZlozonyDM frmSortZlozonyNaArchiwizacji = new SortZlozonyCtrl.FrmSortZlozonyDM();
            frmSortZlozonyNaArchiwizacji.StartPosition = FormStartPosition.CenterParent;
            frmSortZlozonyNaArchiwizacji._Kolumny = displayColumns.ToArray();
            // The dialog may be confirmed with no sort column chosen.
            frmSortZlozonyNaArchiwizacji._SortowanieWymagane = false;

            if (frmSortZlozonyNaArchiwizacji.ShowDialog() == DialogResult.OK)
            {
                ePuapDocumentBindingSource.Sort = SortZlozonyNarzedzia.DajSortStringBindingSource(frmSortZlozonyNaArchiwizacji._Kolumny);
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Handles selection in the folder tree. A node without a Tag opens WszystkieDeklaracje,
        /// and WszystkieDokumenty is mapped to the same folder, so selecting the root shows the
        /// same list as nodeAll.
        /// </summary>
        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Folder folder = Folder.WszystkieDeklaracje;
            if (e.Node.Tag != null)
            {
                folder = (Folder) e.Node.Tag;
                if (folder == Folder.WszystkieDokumenty)
                    folder = Folder.WszystkieDeklaracje;
            }
            mainPresenter.ChangeCurrentFolder(folder);
        }

        /// <summary>
        /// The handlers below each forward a click to one presenter action; several toolbar buttons
        /// and context menu items share a handler, for example btnSend and msiSend.
        /// </summary>
        private void newTaxeFormMenuClick(object sender, EventArgs e)
        {
            mainPresenter.ShowDocumentFormManager();
        }

        private void importDataMenuClick(object sender, EventArgs e)
        {
            mainPresenter.ImportData();
        }

        private void deleteToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.Delete();
        }

        private void sendToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.Send();
        }

        private void archiveToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.MoveToArchive();
        }

        private void printToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.Print();
        }

        private void moveToBinToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.MoveToBin();
        }

        private void restoreFromBinToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.RestoreFromBin();
        }

        private void getDeliveryNoteToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.GetDeliveryNote();
        }

        private void showDocumentToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.ShowDocument();
        }

        private void toolStripHelpItemClick(object sender, EventArgs e)
        {
            mainPresenter.ShowHelp();
        }

        /// <summary>
        /// Bound to the item of the context menu attached to the nodeBin node.
        /// </summary>
        private void binDeleteMenu_Click(object sender, EventArgs e)
        {
            mainPresenter.EmptyBinFolder();
        }

        /// <summary>
        /// Wired to btnMoveToImported; it calls the same presenter action as the context menu
        /// handler below it.
        /// </summary>
        private void importDataButtonClick(object sender, EventArgs e)
        {
            mainPresenter.MoveToImported();
        }

        private void moveToImportedToolStripItemClick(object sender, EventArgs e)
        {
            mainPresenter.MoveToImported();
        }

        private void showXMLToolStripItem_Click(object sender, EventArgs e)
        {
            mainPresenter.ShowXML();
        }

        private void saveXMLToolStripItem_Click(object sender, EventArgs e)
        {
            mainPresenter.SaveToFile();
        }

        private void renameToolStripItem_Click(object sender, EventArgs e)
        {
            mainPresenter.Rename();
        }

        private void toolStripMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void customSortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomSort();
        }

        /// <summary>
        /// The column header menu and the grid's row menu both open the same sort dialog.
        /// </summary>
        private void customSortsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomSort();
        }

        private void addressBookToolStripButton_Click(object sender, EventArgs e)
        {
            mainPresenter.ShowAddressBookEPuap();
        }

        private void MainViewEPuap_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws HeaderTextCorrection over the label after the label paints itself, in the italic
        /// font and lighter colour. The text is flush left and centred vertically in the clip
        /// rectangle: with a 30-pixel clip and text 18 pixels high, y is 6.
        /// </summary>
        private void lbHeader_Paint(object sender, PaintEventArgs e)
        {
            SizeF size = e.Graphics.MeasureString(HeaderTextCorrection, headersForeColorFont, e.ClipRectangle.Size);
            float x = 0f, y = (e.ClipRectangle.Height - size.Height)/2;
            // The brush is disposed after each paint by the using block.
            using (SolidBrush db = new SolidBrush(headersForeColor))
            {
                e.Graphics.DrawString(HeaderTextCorrection, headersForeColorFont, db, new PointF(x, y));
            }
        }

        private void dgvDocumentList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dgvDocumentList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// A right press on a cell of an already selected row opens the menu at once, so a
        /// multi-row selection is kept. On an unselected row, that row becomes the only selection
        /// and is remembered in mouseDownRow, and the menu opens on release. A right press on a
        /// column header opens the sort menu instead.
        /// </summary>
        private void dgvDocumentList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvDocumentList.HitTest(e.X, e.Y);
                if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
                {
                    if (dgvDocumentList.Rows[hitTestInfo.RowIndex].Selected)
                    {
                        contextMenuStrip2.Show(dgvDocumentList.PointToScreen(e.Location));
                    }
                    else
                    {
                        this.mouseDownRow = hitTestInfo.RowIndex;
                        dgvDocumentList.ClearSelection();
                        dgvDocumentList.Rows[hitTestInfo.RowIndex].Selected = true;
                    }
                }
                else if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    contextMenuStrip3.Show(dgvDocumentList.PointToScreen(e.Location));
                }
            }
        }

        private void dgvDocumentList_MouseUp(object sender, MouseEventArgs e)
        {
            // Opens the row menu on release only when the pointer is over a row and the menu is
            // not already showing, so a press on a selected row does not open it twice.
            if (e.Button == MouseButtons.Right && this.mouseDownRow != -1)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvDocumentList.HitTest(e.X, e.Y);
                if (hitTestInfo.RowIndex >= 0 && !contextMenuStrip2.Visible)
                {
                    contextMenuStrip2.Show(dgvDocumentList.PointToScreen(e.Location));
                }
            }
        }

        private void dgvDocumentList_MouseMove(object sender, MouseEventArgs e)
        {
            // While the right button is held after a press on an unselected row, dragging selects
            // the contiguous range between that row and the row under the pointer.
            if (e.Button == MouseButtons.Right && this.mouseDownRow != -1 && dgvDocumentList.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvDocumentList.HitTest(e.X, e.Y);

                if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
                {
                    // zaznaczyc w zaleznosci od mouseDownRow
                    int start = Math.Min(hitTestInfo.RowIndex, this.mouseDownRow);
                    // Example: a press on row 5 with the pointer over row 2 gives start 2 and end
                    // 5. Selected rows outside 2..5 are cleared and rows 2 to 5 are selected.
                    int end = Math.Max(hitTestInfo.RowIndex, this.mouseDownRow);
                    // ToArray snapshots SelectedRows because clearing Selected changes that
                    // collection while it is being enumerated.
                    foreach (DataGridViewRow row in dgvDocumentList.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        if (start > row.Index || row.Index > end)
                        {
                            row.Selected = false;
                        }
                    }
                    for (int iRow = start; iRow <= end; iRow++)
                    {
                        dgvDocumentList.Rows[iRow].Selected = true;
                    }
                }
            }
        }

        private void dgvDocumentList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A header click replaces the whole sort with one column. The order is descending when
        /// that column is already the grid's sorted column in ascending order, and ascending
        /// otherwise, so repeated clicks on one header alternate.
        /// </summary>
        private void dgvDocumentList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn clickedColumn = dgvDocumentList.Columns[e.ColumnIndex];
            if (clickedColumn.SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                SortOrder newSortOrder = SortOrder.Ascending;

                if (clickedColumn == dgvDocumentList.SortedColumn && dgvDocumentList.SortOrder == SortOrder.Ascending)
                    newSortOrder = SortOrder.Descending;

                KolumnaSortowania kolumna = new KolumnaSortowania
                    {
                        Nazwa = clickedColumn.DataPropertyName,
                        KierunekSortowania = newSortOrder
                    };

                ePuapDocumentBindingSource.Sort = SortZlozonyNarzedzia.DajSortStringBindingSource(new KolumnaSortowania[] { kolumna });
            }
        }

        /// <summary>
        /// Passes the Id of the BindingSource's current row to the presenter, or null when there is
        /// no current item, for example when the list is empty.
        /// </summary>
        private void ePuapDocumentBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            int? selectedIndex = null;
            if (ePuapDocumentBindingSource.Current != null)
            {
                var rowView = (EPuapDocumentDataSet.EPuapDocumentRow)((DataRowView)(ePuapDocumentBindingSource.Current)).Row;
                selectedIndex = rowView.Id;
            }
            mainPresenter.SetDocumentSummary(selectedIndex);
        }

        private void treeView2_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // TreeViewAction.Unknown marks check changes made from code, so only checks the user
            // makes with mouse or keyboard are handled here.
            if (e.Action != TreeViewAction.Unknown)
            {
                UnMarkTreeNode(e.Node, e.Node.Checked);
                MarkTreeNode(e.Node);

                UnCheckAllNode();
            }
        }

        #endregion

        #region IMainScreen

        /// <summary>
        /// Nodes must be tagged before the first folder change, since the count update and folder
        /// selection read the node Tags.
        /// </summary>
        public void InitializeModule()
        {
            treeView1.ExpandAll();
            FillTreeViewMenuIndexFromTag(treeView1.Nodes[0]);
            mainPresenter.ChangeCurrentFolder(Folder.WszystkieDeklaracje);
        }

        public void IntsallInContainer(IModuleContainer container)
        {
            // The own tool strip is emptied and the saved items are added to the container's tool
            // strip, so the buttons keep their click handlers in the host; pnlMain is then handed
            // to the container as the module content.
            tsMenuToolStrip.Items.Clear();
            container.ToolStrip.Items.AddRange(menuToolStripItems);
            container.SetModuleContent(pnlMain);
        }

        #endregion

        /// <summary>
        /// Wired to cmsCopyToImported in the grid context menu.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.mainPresenter.CopyToImported();
        }
    }
}
