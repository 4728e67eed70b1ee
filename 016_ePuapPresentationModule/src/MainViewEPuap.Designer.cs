namespace ePuap.Presentation.Module
{
    partial class MainViewEPuap
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("", 3, 3);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("", 5, 5);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("", 6, 6);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("", 7, 7);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainViewEPuap));
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsEmptyBin = new System.Windows.Forms.ToolStripMenuItem();
            this.ePuapDocumentDataSet = new EPuapDocumentDataSet();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.dgvDocumentList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ePuapDocumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.msiSend = new System.Windows.Forms.ToolStripMenuItem();
            this.msiGetUpo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMoveToArchive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMoveToBin = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMoveToImported = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRestoreFromBin = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsShowHTMLDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsShowXML = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRename = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCopyToImported = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSaveXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.customSortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.tbAdresUrzedu = new System.Windows.Forms.TextBox();
            this.lblAdresUrzedu = new System.Windows.Forms.Label();
            this.tbUrzadDoreczenia = new System.Windows.Forms.TextBox();
            this.lblUrzadDoreczenia = new System.Windows.Forms.Label();
            this.tbAdresDoReplay = new System.Windows.Forms.TextBox();
            this.lblAdresDoReplay = new System.Windows.Forms.Label();
            this.tbIDSkrzynki = new System.Windows.Forms.TextBox();
            this.lblIDSkrzynki = new System.Windows.Forms.Label();
            this.tbDataWyslania_2 = new System.Windows.Forms.TextBox();
            this.lblDataWyslania_2 = new System.Windows.Forms.Label();
            this.tbDataWyslania = new System.Windows.Forms.TextBox();
            this.tbDataDodania = new System.Windows.Forms.TextBox();
            this.tbNumerCert = new System.Windows.Forms.TextBox();
            this.lblDataDodania = new System.Windows.Forms.Label();
            this.lblDataWyslania = new System.Windows.Forms.Label();
            this.tbIDDokumentu = new System.Windows.Forms.TextBox();
            this.tbOsobaDorecz = new System.Windows.Forms.TextBox();
            this.tbStatusCode = new System.Windows.Forms.TextBox();
            this.tbNumerKancel = new System.Windows.Forms.TextBox();
            this.tbStatusStatus = new System.Windows.Forms.TextBox();
            this.tbLoginUzytkownika = new System.Windows.Forms.TextBox();
            this.tbNazwadokumentu = new System.Windows.Forms.TextBox();
            this.lblIDDokumentu = new System.Windows.Forms.Label();
            this.lblOsobaDorecz = new System.Windows.Forms.Label();
            this.lblStatusCode = new System.Windows.Forms.Label();
            this.lblNumerKancel = new System.Windows.Forms.Label();
            this.lblStatusStatus = new System.Windows.Forms.Label();
            this.lblLoginUzytkownika = new System.Windows.Forms.Label();
            this.lblNumerCert = new System.Windows.Forms.Label();
            this.lblNazwaDokumentu = new System.Windows.Forms.Label();
            this.pnlFolders = new System.Windows.Forms.Panel();
            this.lbHeader = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tsMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSend = new System.Windows.Forms.ToolStripButton();
            this.btnGetUPO = new System.Windows.Forms.ToolStripButton();
            this.btnMoveToArchive = new System.Windows.Forms.ToolStripButton();
            this.btnMoveToImported = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnShowDeclaration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMoveToBin = new System.Windows.Forms.ToolStripButton();
            this.btnRestoreFromBin = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnAddressBook = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.customSortsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ePuapDocumentDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePuapDocumentBindingSource)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlFolders.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tsMenuToolStrip.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsEmptyBin});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(146, 26);
            // 
            // cmsEmptyBin
            // 
            this.cmsEmptyBin.Name = "cmsEmptyBin";
            this.cmsEmptyBin.Size = new System.Drawing.Size(145, 22);
            this.cmsEmptyBin.Text = "";
            this.cmsEmptyBin.Click += new System.EventHandler(this.binDeleteMenu_Click);
            // 
            // ePuapDocumentDataSet
            // 
            this.ePuapDocumentDataSet.DataSetName = "EPuapDocumentDataSet";
            this.ePuapDocumentDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "nodeAll";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "";
            treeNode2.ImageIndex = 3;
            treeNode2.Name = "nodeSent";
            treeNode2.SelectedImageIndex = 3;
            treeNode2.Text = "";
            treeNode3.ImageIndex = 5;
            treeNode3.Name = "nodeArchive";
            treeNode3.SelectedImageIndex = 5;
            treeNode3.Text = "";
            treeNode4.ContextMenuStrip = this.contextMenuStrip1;
            treeNode4.ImageIndex = 6;
            treeNode4.Name = "nodeBin";
            treeNode4.SelectedImageIndex = 6;
            treeNode4.Text = "";
            treeNode5.Name = "nodeSend";
            treeNode5.Text = "";
            treeNode6.ImageIndex = 7;
            treeNode6.Name = "nodeReceived";
            treeNode6.SelectedImageIndex = 7;
            treeNode6.Text = "";
            treeNode7.Name = "nodeAllDocuments";
            treeNode7.Text = "";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.ShowRootLines = false;
            this.treeView1.Size = new System.Drawing.Size(199, 269);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treeView2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 269);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 205);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // treeView2
            // 
            this.treeView2.CheckBoxes = true;
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView2.Location = new System.Drawing.Point(3, 16);
            this.treeView2.Name = "treeView2";
            treeNode8.Name = "";
            treeNode8.Text = "";
            this.treeView2.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8});
            this.treeView2.Size = new System.Drawing.Size(193, 186);
            this.treeView2.TabIndex = 0;
            this.treeView2.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterCheck);
            // 
            // dgvDocumentList
            // 
            this.dgvDocumentList.AllowUserToAddRows = false;
            this.dgvDocumentList.AllowUserToDeleteRows = false;
            this.dgvDocumentList.AllowUserToResizeRows = false;
            this.dgvDocumentList.AutoGenerateColumns = false;
            this.dgvDocumentList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDocumentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocumentList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewLinkColumn1});
            this.dgvDocumentList.DataSource = this.ePuapDocumentBindingSource;
            this.dgvDocumentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocumentList.Location = new System.Drawing.Point(0, 0);
            this.dgvDocumentList.Name = "dgvDocumentList";
            this.dgvDocumentList.ReadOnly = true;
            this.dgvDocumentList.RowHeadersVisible = false;
            this.dgvDocumentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocumentList.ShowEditingIcon = false;
            this.dgvDocumentList.Size = new System.Drawing.Size(895, 269);
            this.dgvDocumentList.StandardTab = true;
            this.dgvDocumentList.TabIndex = 0;
            this.dgvDocumentList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocumentList_CellContentClick);
            this.dgvDocumentList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDocumentList_CellFormatting);
            this.dgvDocumentList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDocumentList_CellPainting);
            this.dgvDocumentList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDocumentList_ColumnHeaderMouseClick);
            this.dgvDocumentList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvDocumentList_MouseDown);
            this.dgvDocumentList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvDocumentList_MouseMove);
            this.dgvDocumentList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvDocumentList_MouseUp);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 22;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "";
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 68;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 84;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "";
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn4.Width = 111;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "";
            this.dataGridViewTextBoxColumn5.HeaderText = "";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "";
            this.dataGridViewTextBoxColumn6.HeaderText = "";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn6.Width = 97;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "";
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn7.Width = 83;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "";
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn8.Width = 115;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "";
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn9.Width = 92;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "";
            this.dataGridViewTextBoxColumn10.HeaderText = "";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn10.Visible = false;
            this.dataGridViewTextBoxColumn10.Width = 113;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "";
            this.dataGridViewTextBoxColumn11.HeaderText = "";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 118;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "";
            this.dataGridViewTextBoxColumn12.HeaderText = "";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "";
            this.dataGridViewTextBoxColumn13.HeaderText = "";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 123;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "";
            this.dataGridViewTextBoxColumn14.HeaderText = "";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 99;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "";
            this.dataGridViewTextBoxColumn15.HeaderText = "";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn15.Visible = false;
            this.dataGridViewTextBoxColumn15.Width = 139;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "";
            this.dataGridViewTextBoxColumn16.HeaderText = "";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn16.Visible = false;
            this.dataGridViewTextBoxColumn16.Width = 115;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "";
            this.dataGridViewTextBoxColumn17.HeaderText = "";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn17.Visible = false;
            this.dataGridViewTextBoxColumn17.Width = 136;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.DataPropertyName = "";
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewLinkColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewLinkColumn1.HeaderText = "";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLinkColumn1.TrackVisitedState = false;
            this.dataGridViewLinkColumn1.Visible = false;
            this.dataGridViewLinkColumn1.Width = 71;
            // 
            // ePuapDocumentBindingSource
            // 
            this.ePuapDocumentBindingSource.DataMember = "EPuapDocument";
            this.ePuapDocumentBindingSource.DataSource = this.ePuapDocumentDataSet;
            this.ePuapDocumentBindingSource.CurrentChanged += new System.EventHandler(this.ePuapDocumentBindingSource_CurrentChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msiSend,
            this.msiGetUpo,
            this.cmsMoveToArchive,
            this.toolStripSeparator1,
            this.cmsMoveToBin,
            this.cmsMoveToImported,
            this.cmsRestoreFromBin,
            this.cmsDelete,
            this.toolStripSeparator2,
            this.cmsPrint,
            this.cmsShowHTMLDocument,
            this.cmsShowXML,
            this.cmsRename,
            this.cmsCopyToImported,
            this.cmsSaveXML,
            this.toolStripSeparator3,
            this.customSortToolStripMenuItem,
            this.toolStripMenuItemSelectAll});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(252, 352);
            // 
            // msiSend
            // 
            this.msiSend.Image = global::ePuap.Presentation.Module.Properties.Resources.Send;
            this.msiSend.Name = "msiSend";
            this.msiSend.Size = new System.Drawing.Size(251, 22);
            this.msiSend.Text = "";
            this.msiSend.Click += new System.EventHandler(this.sendToolStripItemClick);
            // 
            // msiGetUpo
            // 
            this.msiGetUpo.Image = global::ePuap.Presentation.Module.Properties.Resources.GetUpo;
            this.msiGetUpo.Name = "msiGetUpo";
            this.msiGetUpo.Size = new System.Drawing.Size(251, 22);
            this.msiGetUpo.Text = "";
            this.msiGetUpo.Click += new System.EventHandler(this.getDeliveryNoteToolStripItemClick);
            // 
            // cmsMoveToArchive
            // 
            this.cmsMoveToArchive.Image = global::ePuap.Presentation.Module.Properties.Resources.Archive;
            this.cmsMoveToArchive.Name = "cmsMoveToArchive";
            this.cmsMoveToArchive.Size = new System.Drawing.Size(251, 22);
            this.cmsMoveToArchive.Text = "";
            this.cmsMoveToArchive.Click += new System.EventHandler(this.archiveToolStripItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(248, 6);
            // 
            // cmsMoveToBin
            // 
            this.cmsMoveToBin.Image = global::ePuap.Presentation.Module.Properties.Resources.MoveToBin;
            this.cmsMoveToBin.Name = "cmsMoveToBin";
            this.cmsMoveToBin.Size = new System.Drawing.Size(251, 22);
            this.cmsMoveToBin.Text = "";
            this.cmsMoveToBin.Click += new System.EventHandler(this.moveToBinToolStripItemClick);
            // 
            // cmsMoveToImported
            // 
            this.cmsMoveToImported.Image = global::ePuap.Presentation.Module.Properties.Resources.MoveToImported;
            this.cmsMoveToImported.Name = "cmsMoveToImported";
            this.cmsMoveToImported.Size = new System.Drawing.Size(251, 22);
            this.cmsMoveToImported.Text = "";
            this.cmsMoveToImported.Click += new System.EventHandler(this.moveToImportedToolStripItemClick);
            // 
            // cmsRestoreFromBin
            // 
            this.cmsRestoreFromBin.Image = global::ePuap.Presentation.Module.Properties.Resources.RestoreFromBin;
            this.cmsRestoreFromBin.Name = "cmsRestoreFromBin";
            this.cmsRestoreFromBin.Size = new System.Drawing.Size(251, 22);
            this.cmsRestoreFromBin.Text = "";
            this.cmsRestoreFromBin.Click += new System.EventHandler(this.restoreFromBinToolStripItemClick);
            // 
            // cmsDelete
            // 
            this.cmsDelete.Image = global::ePuap.Presentation.Module.Properties.Resources.Delete;
            this.cmsDelete.Name = "cmsDelete";
            this.cmsDelete.Size = new System.Drawing.Size(251, 22);
            this.cmsDelete.Text = "";
            this.cmsDelete.Click += new System.EventHandler(this.deleteToolStripItemClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(248, 6);
            // 
            // cmsPrint
            // 
            this.cmsPrint.Image = global::ePuap.Presentation.Module.Properties.Resources.Print;
            this.cmsPrint.Name = "cmsPrint";
            this.cmsPrint.Size = new System.Drawing.Size(251, 22);
            this.cmsPrint.Text = "";
            this.cmsPrint.Click += new System.EventHandler(this.printToolStripItemClick);
            // 
            // cmsShowHTMLDocument
            // 
            this.cmsShowHTMLDocument.Image = global::ePuap.Presentation.Module.Properties.Resources.ShowDocument;
            this.cmsShowHTMLDocument.Name = "cmsShowHTMLDocument";
            this.cmsShowHTMLDocument.Size = new System.Drawing.Size(251, 22);
            this.cmsShowHTMLDocument.Text = "";
            this.cmsShowHTMLDocument.Click += new System.EventHandler(this.showDocumentToolStripItemClick);
            // 
            // cmsShowXML
            // 
            this.cmsShowXML.Image = global::ePuap.Presentation.Module.Properties.Resources.ShowXml;
            this.cmsShowXML.Name = "cmsShowXML";
            this.cmsShowXML.Size = new System.Drawing.Size(251, 22);
            this.cmsShowXML.Text = "";
            this.cmsShowXML.Click += new System.EventHandler(this.showXMLToolStripItem_Click);
            // 
            // cmsRename
            // 
            this.cmsRename.Image = global::ePuap.Presentation.Module.Properties.Resources.Rename;
            this.cmsRename.Name = "cmsRename";
            this.cmsRename.Size = new System.Drawing.Size(251, 22);
            this.cmsRename.Text = "";
            this.cmsRename.Click += new System.EventHandler(this.renameToolStripItem_Click);
            // 
            // cmsCopyToImported
            // 
            this.cmsCopyToImported.Image = global::ePuap.Presentation.Module.Properties.Resources.CopyToImported;
            this.cmsCopyToImported.Name = "cmsCopyToImported";
            this.cmsCopyToImported.Size = new System.Drawing.Size(251, 22);
            this.cmsCopyToImported.Text = "";
            this.cmsCopyToImported.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cmsSaveXML
            // 
            this.cmsSaveXML.Image = global::ePuap.Presentation.Module.Properties.Resources.SaveXml;
            this.cmsSaveXML.Name = "cmsSaveXML";
            this.cmsSaveXML.Size = new System.Drawing.Size(251, 22);
            this.cmsSaveXML.Text = "";
            this.cmsSaveXML.Click += new System.EventHandler(this.saveXMLToolStripItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(248, 6);
            // 
            // customSortToolStripMenuItem
            // 
            this.customSortToolStripMenuItem.Name = "customSortToolStripMenuItem";
            this.customSortToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.customSortToolStripMenuItem.Text = "";
            this.customSortToolStripMenuItem.Click += new System.EventHandler(this.customSortToolStripMenuItem_Click);
            // 
            // toolStripMenuItemSelectAll
            // 
            this.toolStripMenuItemSelectAll.Name = "toolStripMenuItemSelectAll";
            this.toolStripMenuItemSelectAll.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItemSelectAll.Text = "";
            this.toolStripMenuItemSelectAll.Click += new System.EventHandler(this.toolStripMenuItemSelectAll_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1103, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlGrid);
            this.pnlContent.Controls.Add(this.pnlDetails);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(202, 3);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(895, 474);
            this.pnlContent.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvDocumentList);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(895, 269);
            this.pnlGrid.TabIndex = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.tbAdresUrzedu);
            this.pnlDetails.Controls.Add(this.lblAdresUrzedu);
            this.pnlDetails.Controls.Add(this.tbUrzadDoreczenia);
            this.pnlDetails.Controls.Add(this.lblUrzadDoreczenia);
            this.pnlDetails.Controls.Add(this.tbAdresDoReplay);
            this.pnlDetails.Controls.Add(this.lblAdresDoReplay);
            this.pnlDetails.Controls.Add(this.tbIDSkrzynki);
            this.pnlDetails.Controls.Add(this.lblIDSkrzynki);
            this.pnlDetails.Controls.Add(this.tbDataWyslania_2);
            this.pnlDetails.Controls.Add(this.lblDataWyslania_2);
            this.pnlDetails.Controls.Add(this.tbDataWyslania);
            this.pnlDetails.Controls.Add(this.tbDataDodania);
            this.pnlDetails.Controls.Add(this.tbNumerCert);
            this.pnlDetails.Controls.Add(this.lblDataDodania);
            this.pnlDetails.Controls.Add(this.lblDataWyslania);
            this.pnlDetails.Controls.Add(this.tbIDDokumentu);
            this.pnlDetails.Controls.Add(this.tbOsobaDorecz);
            this.pnlDetails.Controls.Add(this.tbStatusCode);
            this.pnlDetails.Controls.Add(this.tbNumerKancel);
            this.pnlDetails.Controls.Add(this.tbStatusStatus);
            this.pnlDetails.Controls.Add(this.tbLoginUzytkownika);
            this.pnlDetails.Controls.Add(this.tbNazwadokumentu);
            this.pnlDetails.Controls.Add(this.lblIDDokumentu);
            this.pnlDetails.Controls.Add(this.lblOsobaDorecz);
            this.pnlDetails.Controls.Add(this.lblStatusCode);
            this.pnlDetails.Controls.Add(this.lblNumerKancel);
            this.pnlDetails.Controls.Add(this.lblStatusStatus);
            this.pnlDetails.Controls.Add(this.lblLoginUzytkownika);
            this.pnlDetails.Controls.Add(this.lblNumerCert);
            this.pnlDetails.Controls.Add(this.lblNazwaDokumentu);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetails.Location = new System.Drawing.Point(0, 269);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(895, 205);
            this.pnlDetails.TabIndex = 0;
            // 
            // tbAdresUrzedu
            // 
            this.tbAdresUrzedu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAdresUrzedu.Location = new System.Drawing.Point(606, 88);
            this.tbAdresUrzedu.Name = "tbAdresUrzedu";
            this.tbAdresUrzedu.ReadOnly = true;
            this.tbAdresUrzedu.Size = new System.Drawing.Size(280, 20);
            this.tbAdresUrzedu.TabIndex = 111;
            this.tbAdresUrzedu.TabStop = false;
            // 
            // lblAdresUrzedu
            // 
            this.lblAdresUrzedu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdresUrzedu.AutoSize = true;
            this.lblAdresUrzedu.Location = new System.Drawing.Point(492, 91);
            this.lblAdresUrzedu.Name = "lblAdresUrzedu";
            this.lblAdresUrzedu.Size = new System.Drawing.Size(93, 13);
            this.lblAdresUrzedu.TabIndex = 110;
            this.lblAdresUrzedu.Text = "";
            // 
            // tbUrzadDoreczenia
            // 
            this.tbUrzadDoreczenia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUrzadDoreczenia.Location = new System.Drawing.Point(128, 88);
            this.tbUrzadDoreczenia.Name = "tbUrzadDoreczenia";
            this.tbUrzadDoreczenia.ReadOnly = true;
            this.tbUrzadDoreczenia.Size = new System.Drawing.Size(345, 20);
            this.tbUrzadDoreczenia.TabIndex = 109;
            this.tbUrzadDoreczenia.TabStop = false;
            // 
            // lblUrzadDoreczenia
            // 
            this.lblUrzadDoreczenia.AutoSize = true;
            this.lblUrzadDoreczenia.Location = new System.Drawing.Point(8, 91);
            this.lblUrzadDoreczenia.Name = "lblUrzadDoreczenia";
            this.lblUrzadDoreczenia.Size = new System.Drawing.Size(86, 13);
            this.lblUrzadDoreczenia.TabIndex = 108;
            this.lblUrzadDoreczenia.Text = "";
            // 
            // tbAdresDoReplay
            // 
            this.tbAdresDoReplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAdresDoReplay.Location = new System.Drawing.Point(128, 62);
            this.tbAdresDoReplay.Name = "tbAdresDoReplay";
            this.tbAdresDoReplay.ReadOnly = true;
            this.tbAdresDoReplay.Size = new System.Drawing.Size(345, 20);
            this.tbAdresDoReplay.TabIndex = 107;
            this.tbAdresDoReplay.TabStop = false;
            // 
            // lblAdresDoReplay
            // 
            this.lblAdresDoReplay.AutoSize = true;
            this.lblAdresDoReplay.Location = new System.Drawing.Point(8, 65);
            this.lblAdresDoReplay.Name = "lblAdresDoReplay";
            this.lblAdresDoReplay.Size = new System.Drawing.Size(80, 13);
            this.lblAdresDoReplay.TabIndex = 106;
            this.lblAdresDoReplay.Text = "";
            // 
            // tbIDSkrzynki
            // 
            this.tbIDSkrzynki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIDSkrzynki.Location = new System.Drawing.Point(128, 36);
            this.tbIDSkrzynki.Name = "tbIDSkrzynki";
            this.tbIDSkrzynki.ReadOnly = true;
            this.tbIDSkrzynki.Size = new System.Drawing.Size(345, 20);
            this.tbIDSkrzynki.TabIndex = 105;
            this.tbIDSkrzynki.TabStop = false;
            // 
            // lblIDSkrzynki
            // 
            this.lblIDSkrzynki.AutoSize = true;
            this.lblIDSkrzynki.Location = new System.Drawing.Point(8, 39);
            this.lblIDSkrzynki.Name = "lblIDSkrzynki";
            this.lblIDSkrzynki.Size = new System.Drawing.Size(114, 13);
            this.lblIDSkrzynki.TabIndex = 104;
            this.lblIDSkrzynki.Text = "";
            // 
            // tbDataWyslania_2
            // 
            this.tbDataWyslania_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDataWyslania_2.Location = new System.Drawing.Point(761, 145);
            this.tbDataWyslania_2.Name = "tbDataWyslania_2";
            this.tbDataWyslania_2.ReadOnly = true;
            this.tbDataWyslania_2.Size = new System.Drawing.Size(125, 20);
            this.tbDataWyslania_2.TabIndex = 103;
            this.tbDataWyslania_2.TabStop = false;
            // 
            // lblDataWyslania_2
            // 
            this.lblDataWyslania_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataWyslania_2.AutoSize = true;
            this.lblDataWyslania_2.Location = new System.Drawing.Point(655, 148);
            this.lblDataWyslania_2.Name = "lblDataWyslania_2";
            this.lblDataWyslania_2.Size = new System.Drawing.Size(87, 13);
            this.lblDataWyslania_2.TabIndex = 102;
            this.lblDataWyslania_2.Text = "";
            // 
            // tbDataWyslania
            // 
            this.tbDataWyslania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDataWyslania.Location = new System.Drawing.Point(761, 171);
            this.tbDataWyslania.Name = "tbDataWyslania";
            this.tbDataWyslania.ReadOnly = true;
            this.tbDataWyslania.Size = new System.Drawing.Size(125, 20);
            this.tbDataWyslania.TabIndex = 100;
            this.tbDataWyslania.TabStop = false;
            // 
            // tbDataDodania
            // 
            this.tbDataDodania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDataDodania.Location = new System.Drawing.Point(761, 119);
            this.tbDataDodania.Name = "tbDataDodania";
            this.tbDataDodania.ReadOnly = true;
            this.tbDataDodania.Size = new System.Drawing.Size(125, 20);
            this.tbDataDodania.TabIndex = 99;
            this.tbDataDodania.TabStop = false;
            // 
            // tbNumerCert
            // 
            this.tbNumerCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumerCert.Location = new System.Drawing.Point(606, 62);
            this.tbNumerCert.Name = "tbNumerCert";
            this.tbNumerCert.ReadOnly = true;
            this.tbNumerCert.Size = new System.Drawing.Size(280, 20);
            this.tbNumerCert.TabIndex = 98;
            this.tbNumerCert.TabStop = false;
            // 
            // lblDataDodania
            // 
            this.lblDataDodania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataDodania.AutoSize = true;
            this.lblDataDodania.Location = new System.Drawing.Point(655, 122);
            this.lblDataDodania.Name = "lblDataDodania";
            this.lblDataDodania.Size = new System.Drawing.Size(70, 13);
            this.lblDataDodania.TabIndex = 96;
            this.lblDataDodania.Text = "";
            // 
            // lblDataWyslania
            // 
            this.lblDataWyslania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataWyslania.AutoSize = true;
            this.lblDataWyslania.Location = new System.Drawing.Point(655, 174);
            this.lblDataWyslania.Name = "lblDataWyslania";
            this.lblDataWyslania.Size = new System.Drawing.Size(78, 13);
            this.lblDataWyslania.TabIndex = 95;
            this.lblDataWyslania.Text = "";
            // 
            // tbIDDokumentu
            // 
            this.tbIDDokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIDDokumentu.Location = new System.Drawing.Point(569, 9);
            this.tbIDDokumentu.Name = "tbIDDokumentu";
            this.tbIDDokumentu.ReadOnly = true;
            this.tbIDDokumentu.Size = new System.Drawing.Size(42, 20);
            this.tbIDDokumentu.TabIndex = 94;
            this.tbIDDokumentu.TabStop = false;
            // 
            // tbOsobaDorecz
            // 
            this.tbOsobaDorecz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOsobaDorecz.Location = new System.Drawing.Point(606, 36);
            this.tbOsobaDorecz.Name = "tbOsobaDorecz";
            this.tbOsobaDorecz.ReadOnly = true;
            this.tbOsobaDorecz.Size = new System.Drawing.Size(280, 20);
            this.tbOsobaDorecz.TabIndex = 93;
            this.tbOsobaDorecz.TabStop = false;
            // 
            // tbStatusCode
            // 
            this.tbStatusCode.Location = new System.Drawing.Point(98, 119);
            this.tbStatusCode.Name = "tbStatusCode";
            this.tbStatusCode.ReadOnly = true;
            this.tbStatusCode.Size = new System.Drawing.Size(66, 20);
            this.tbStatusCode.TabIndex = 91;
            this.tbStatusCode.TabStop = false;
            // 
            // tbNumerKancel
            // 
            this.tbNumerKancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumerKancel.Location = new System.Drawing.Point(229, 120);
            this.tbNumerKancel.Name = "tbNumerKancel";
            this.tbNumerKancel.ReadOnly = true;
            this.tbNumerKancel.Size = new System.Drawing.Size(399, 20);
            this.tbNumerKancel.TabIndex = 90;
            this.tbNumerKancel.TabStop = false;
            // 
            // tbStatusStatus
            // 
            this.tbStatusStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatusStatus.Location = new System.Drawing.Point(98, 145);
            this.tbStatusStatus.Multiline = true;
            this.tbStatusStatus.Name = "tbStatusStatus";
            this.tbStatusStatus.ReadOnly = true;
            this.tbStatusStatus.Size = new System.Drawing.Size(530, 46);
            this.tbStatusStatus.TabIndex = 89;
            this.tbStatusStatus.TabStop = false;
            // 
            // tbLoginUzytkownika
            // 
            this.tbLoginUzytkownika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoginUzytkownika.Location = new System.Drawing.Point(709, 9);
            this.tbLoginUzytkownika.Name = "tbLoginUzytkownika";
            this.tbLoginUzytkownika.ReadOnly = true;
            this.tbLoginUzytkownika.Size = new System.Drawing.Size(177, 20);
            this.tbLoginUzytkownika.TabIndex = 88;
            this.tbLoginUzytkownika.TabStop = false;
            // 
            // tbNazwadokumentu
            // 
            this.tbNazwadokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwadokumentu.Location = new System.Drawing.Point(128, 9);
            this.tbNazwadokumentu.Name = "tbNazwadokumentu";
            this.tbNazwadokumentu.ReadOnly = true;
            this.tbNazwadokumentu.Size = new System.Drawing.Size(404, 20);
            this.tbNazwadokumentu.TabIndex = 87;
            this.tbNazwadokumentu.TabStop = false;
            // 
            // lblIDDokumentu
            // 
            this.lblIDDokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIDDokumentu.AutoSize = true;
            this.lblIDDokumentu.Location = new System.Drawing.Point(543, 12);
            this.lblIDDokumentu.Name = "lblIDDokumentu";
            this.lblIDDokumentu.Size = new System.Drawing.Size(22, 13);
            this.lblIDDokumentu.TabIndex = 86;
            this.lblIDDokumentu.Text = "";
            // 
            // lblOsobaDorecz
            // 
            this.lblOsobaDorecz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOsobaDorecz.AutoSize = true;
            this.lblOsobaDorecz.Location = new System.Drawing.Point(492, 39);
            this.lblOsobaDorecz.Name = "lblOsobaDorecz";
            this.lblOsobaDorecz.Size = new System.Drawing.Size(107, 13);
            this.lblOsobaDorecz.TabIndex = 84;
            this.lblOsobaDorecz.Text = "";
            // 
            // lblStatusCode
            // 
            this.lblStatusCode.AutoSize = true;
            this.lblStatusCode.Location = new System.Drawing.Point(8, 123);
            this.lblStatusCode.Name = "lblStatusCode";
            this.lblStatusCode.Size = new System.Drawing.Size(43, 13);
            this.lblStatusCode.TabIndex = 83;
            this.lblStatusCode.Text = "";
            // 
            // lblNumerKancel
            // 
            this.lblNumerKancel.AutoSize = true;
            this.lblNumerKancel.Location = new System.Drawing.Point(170, 123);
            this.lblNumerKancel.Name = "lblNumerKancel";
            this.lblNumerKancel.Size = new System.Drawing.Size(41, 13);
            this.lblNumerKancel.TabIndex = 82;
            this.lblNumerKancel.Text = "";
            // 
            // lblStatusStatus
            // 
            this.lblStatusStatus.AutoSize = true;
            this.lblStatusStatus.Location = new System.Drawing.Point(8, 153);
            this.lblStatusStatus.Name = "lblStatusStatus";
            this.lblStatusStatus.Size = new System.Drawing.Size(68, 13);
            this.lblStatusStatus.TabIndex = 81;
            this.lblStatusStatus.Text = "";
            // 
            // lblLoginUzytkownika
            // 
            this.lblLoginUzytkownika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginUzytkownika.AutoSize = true;
            this.lblLoginUzytkownika.Location = new System.Drawing.Point(619, 12);
            this.lblLoginUzytkownika.Name = "lblLoginUzytkownika";
            this.lblLoginUzytkownika.Size = new System.Drawing.Size(84, 13);
            this.lblLoginUzytkownika.TabIndex = 80;
            this.lblLoginUzytkownika.Text = "";
            // 
            // lblNumerCert
            // 
            this.lblNumerCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumerCert.AutoSize = true;
            this.lblNumerCert.Location = new System.Drawing.Point(492, 65);
            this.lblNumerCert.Name = "lblNumerCert";
            this.lblNumerCert.Size = new System.Drawing.Size(108, 13);
            this.lblNumerCert.TabIndex = 79;
            this.lblNumerCert.Text = "";
            // 
            // lblNazwaDokumentu
            // 
            this.lblNazwaDokumentu.AutoSize = true;
            this.lblNazwaDokumentu.Location = new System.Drawing.Point(8, 12);
            this.lblNazwaDokumentu.Name = "lblNazwaDokumentu";
            this.lblNazwaDokumentu.Size = new System.Drawing.Size(99, 13);
            this.lblNazwaDokumentu.TabIndex = 78;
            this.lblNazwaDokumentu.Text = "";
            // 
            // pnlFolders
            // 
            this.pnlFolders.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFolders.Controls.Add(this.treeView1);
            this.pnlFolders.Controls.Add(this.groupBox1);
            this.pnlFolders.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFolders.Location = new System.Drawing.Point(0, 3);
            this.pnlFolders.Name = "pnlFolders";
            this.pnlFolders.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pnlFolders.Size = new System.Drawing.Size(202, 474);
            this.pnlFolders.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lbHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHeader.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHeader.Location = new System.Drawing.Point(3, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(1097, 30);
            this.lbHeader.TabIndex = 1;
            this.lbHeader.Text = "";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeader.UseMnemonic = false;
            this.lbHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.lbHeader_Paint);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.pnlContent);
            this.pnlBody.Controls.Add(this.pnlFolders);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(3, 30);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlBody.Size = new System.Drawing.Size(1097, 477);
            this.pnlBody.TabIndex = 1;
            // 
            // pnlMain
            // 
            this.pnlMain.ColumnCount = 1;
            this.pnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlMain.Controls.Add(this.lbHeader, 0, 1);
            this.pnlMain.Controls.Add(this.pnlBody, 0, 2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RowCount = 3;
            this.pnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.pnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlMain.Size = new System.Drawing.Size(1103, 510);
            this.pnlMain.TabIndex = 1;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlMain);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1103, 510);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1103, 535);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsMenuToolStrip);
            // 
            // tsMenuToolStrip
            // 
            this.tsMenuToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnImport,
            this.toolStripSeparator4,
            this.btnSend,
            this.btnGetUPO,
            this.btnMoveToArchive,
            this.btnMoveToImported,
            this.btnPrint,
            this.btnShowDeclaration,
            this.toolStripSeparator5,
            this.btnMoveToBin,
            this.btnRestoreFromBin,
            this.btnDelete,
            this.btnAddressBook});
            this.tsMenuToolStrip.Location = new System.Drawing.Point(3, 0);
            this.tsMenuToolStrip.Name = "tsMenuToolStrip";
            this.tsMenuToolStrip.Size = new System.Drawing.Size(1100, 25);
            this.tsMenuToolStrip.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::ePuap.Presentation.Module.Properties.Resources.NewDocument;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 22);
            this.btnNew.Text = "";
            this.btnNew.ToolTipText = "";
            this.btnNew.Click += new System.EventHandler(this.newTaxeFormMenuClick);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::ePuap.Presentation.Module.Properties.Resources.Import;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(131, 22);
            this.btnImport.Text = "";
            this.btnImport.ToolTipText = "";
            this.btnImport.Click += new System.EventHandler(this.importDataMenuClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSend
            // 
            this.btnSend.Image = global::ePuap.Presentation.Module.Properties.Resources.Send;
            this.btnSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(58, 22);
            this.btnSend.Text = "";
            this.btnSend.ToolTipText = "";
            this.btnSend.Click += new System.EventHandler(this.sendToolStripItemClick);
            // 
            // btnGetUPO
            // 
            this.btnGetUPO.Image = global::ePuap.Presentation.Module.Properties.Resources.GetUpo;
            this.btnGetUPO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGetUPO.Name = "btnGetUPO";
            this.btnGetUPO.Size = new System.Drawing.Size(93, 22);
            this.btnGetUPO.Text = "";
            this.btnGetUPO.ToolTipText = "";
            this.btnGetUPO.Click += new System.EventHandler(this.getDeliveryNoteToolStripItemClick);
            // 
            // btnMoveToArchive
            // 
            this.btnMoveToArchive.Image = global::ePuap.Presentation.Module.Properties.Resources.Archive;
            this.btnMoveToArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveToArchive.Name = "btnMoveToArchive";
            this.btnMoveToArchive.Size = new System.Drawing.Size(98, 22);
            this.btnMoveToArchive.Text = "";
            this.btnMoveToArchive.ToolTipText = "";
            this.btnMoveToArchive.Click += new System.EventHandler(this.archiveToolStripItemClick);
            // 
            // btnMoveToImported
            // 
            this.btnMoveToImported.Image = global::ePuap.Presentation.Module.Properties.Resources.MoveToImported;
            this.btnMoveToImported.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveToImported.Name = "btnMoveToImported";
            this.btnMoveToImported.Size = new System.Drawing.Size(133, 22);
            this.btnMoveToImported.Text = "";
            this.btnMoveToImported.ToolTipText = "";
            this.btnMoveToImported.Click += new System.EventHandler(this.importDataButtonClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::ePuap.Presentation.Module.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(62, 22);
            this.btnPrint.Text = "";
            this.btnPrint.ToolTipText = "";
            this.btnPrint.Click += new System.EventHandler(this.printToolStripItemClick);
            // 
            // btnShowDeclaration
            // 
            this.btnShowDeclaration.Image = global::ePuap.Presentation.Module.Properties.Resources.ShowDocument;
            this.btnShowDeclaration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowDeclaration.Name = "btnShowDeclaration";
            this.btnShowDeclaration.Size = new System.Drawing.Size(116, 22);
            this.btnShowDeclaration.Text = "";
            this.btnShowDeclaration.ToolTipText = "";
            this.btnShowDeclaration.Click += new System.EventHandler(this.showDocumentToolStripItemClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMoveToBin
            // 
            this.btnMoveToBin.Image = global::ePuap.Presentation.Module.Properties.Resources.MoveToBin;
            this.btnMoveToBin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveToBin.Name = "btnMoveToBin";
            this.btnMoveToBin.Size = new System.Drawing.Size(74, 22);
            this.btnMoveToBin.Text = "";
            this.btnMoveToBin.ToolTipText = "";
            this.btnMoveToBin.Click += new System.EventHandler(this.moveToBinToolStripItemClick);
            // 
            // btnRestoreFromBin
            // 
            this.btnRestoreFromBin.Image = global::ePuap.Presentation.Module.Properties.Resources.RestoreFromBin;
            this.btnRestoreFromBin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestoreFromBin.Name = "btnRestoreFromBin";
            this.btnRestoreFromBin.Size = new System.Drawing.Size(115, 22);
            this.btnRestoreFromBin.Text = "";
            this.btnRestoreFromBin.ToolTipText = "";
            this.btnRestoreFromBin.Click += new System.EventHandler(this.restoreFromBinToolStripItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ePuap.Presentation.Module.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(54, 22);
            this.btnDelete.Text = "";
            this.btnDelete.ToolTipText = "";
            this.btnDelete.Click += new System.EventHandler(this.deleteToolStripItemClick);
            // 
            // btnAddressBook
            // 
            this.btnAddressBook.Image = global::ePuap.Presentation.Module.Properties.Resources.AddressBook;
            this.btnAddressBook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddressBook.Name = "btnAddressBook";
            this.btnAddressBook.Size = new System.Drawing.Size(157, 22);
            this.btnAddressBook.Text = "";
            this.btnAddressBook.Click += new System.EventHandler(this.addressBookToolStripButton_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customSortsToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(216, 26);
            // 
            // customSortsToolStripMenuItem
            // 
            this.customSortsToolStripMenuItem.Name = "customSortsToolStripMenuItem";
            this.customSortsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.customSortsToolStripMenuItem.Text = "";
            this.customSortsToolStripMenuItem.Click += new System.EventHandler(this.customSortsToolStripMenuItem_Click);
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "";
            this.dataGridViewTextBoxColumn18.HeaderText = "";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn18.Visible = false;
            this.dataGridViewTextBoxColumn18.Width = 22;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "";
            this.dataGridViewTextBoxColumn19.HeaderText = "";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn19.Visible = false;
            this.dataGridViewTextBoxColumn19.Width = 68;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "";
            this.dataGridViewTextBoxColumn20.HeaderText = "";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn20.Visible = false;
            this.dataGridViewTextBoxColumn20.Width = 84;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "";
            this.dataGridViewTextBoxColumn21.HeaderText = "";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn21.Visible = false;
            this.dataGridViewTextBoxColumn21.Width = 111;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "";
            this.dataGridViewTextBoxColumn22.HeaderText = "";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn22.Visible = false;
            this.dataGridViewTextBoxColumn22.Width = 43;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "";
            this.dataGridViewTextBoxColumn23.HeaderText = "";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn23.Visible = false;
            this.dataGridViewTextBoxColumn23.Width = 42;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "";
            this.dataGridViewTextBoxColumn24.HeaderText = "";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn24.Visible = false;
            this.dataGridViewTextBoxColumn24.Width = 98;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "";
            this.dataGridViewTextBoxColumn25.HeaderText = "";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn25.Visible = false;
            this.dataGridViewTextBoxColumn25.Width = 104;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "";
            this.dataGridViewTextBoxColumn26.HeaderText = "";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn26.Visible = false;
            this.dataGridViewTextBoxColumn26.Width = 62;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "";
            this.dataGridViewTextBoxColumn27.HeaderText = "";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn27.Width = 115;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "";
            this.dataGridViewTextBoxColumn28.HeaderText = "";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn28.Visible = false;
            this.dataGridViewTextBoxColumn28.Width = 139;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "";
            this.dataGridViewTextBoxColumn29.HeaderText = "";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn29.Visible = false;
            this.dataGridViewTextBoxColumn29.Width = 92;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "";
            this.dataGridViewTextBoxColumn30.HeaderText = "";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn30.Visible = false;
            this.dataGridViewTextBoxColumn30.Width = 113;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "";
            this.dataGridViewTextBoxColumn31.HeaderText = "";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 118;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "";
            this.dataGridViewTextBoxColumn32.HeaderText = "";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 74;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "";
            this.saveFileDialog1.FileName = "";
            this.saveFileDialog1.Filter = "";
            this.saveFileDialog1.Title = "";
            // 
            // MainViewEPuap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 559);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainViewEPuap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainViewEPuap_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ePuapDocumentDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePuapDocumentBindingSource)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlFolders.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tsMenuToolStrip.ResumeLayout(false);
            this.tsMenuToolStrip.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.DataGridView dgvDocumentList;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.BindingSource ePuapDocumentBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.Panel pnlFolders;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.TextBox tbDataWyslania;
        private System.Windows.Forms.TextBox tbDataDodania;
        private System.Windows.Forms.TextBox tbNumerCert;
        private System.Windows.Forms.Label lblDataDodania;
        private System.Windows.Forms.Label lblDataWyslania;
        private System.Windows.Forms.TextBox tbIDDokumentu;
        private System.Windows.Forms.TextBox tbOsobaDorecz;
        private System.Windows.Forms.TextBox tbStatusCode;
        private System.Windows.Forms.TextBox tbNumerKancel;
        private System.Windows.Forms.TextBox tbStatusStatus;
        private System.Windows.Forms.TextBox tbLoginUzytkownika;
        private System.Windows.Forms.TextBox tbNazwadokumentu;
        private System.Windows.Forms.Label lblIDDokumentu;
        private System.Windows.Forms.Label lblOsobaDorecz;
        private System.Windows.Forms.Label lblStatusCode;
        private System.Windows.Forms.Label lblNumerKancel;
        private System.Windows.Forms.Label lblStatusStatus;
        private System.Windows.Forms.Label lblLoginUzytkownika;
        private System.Windows.Forms.Label lblNumerCert;
        private System.Windows.Forms.Label lblNazwaDokumentu;
        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.TreeView treeView2;
        private System.Windows.Forms.TableLayoutPanel pnlMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem msiSend;
        private System.Windows.Forms.ToolStripMenuItem msiGetUpo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmsMoveToArchive;
        private System.Windows.Forms.ToolStripMenuItem cmsMoveToBin;
        private System.Windows.Forms.ToolStripMenuItem cmsRestoreFromBin;
        private System.Windows.Forms.ToolStripMenuItem cmsDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint;
        private System.Windows.Forms.ToolStripMenuItem cmsShowHTMLDocument;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmsEmptyBin;
        private System.Windows.Forms.ToolStripMenuItem cmsMoveToImported;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem cmsRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAll;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip tsMenuToolStrip;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSend;
        private System.Windows.Forms.ToolStripButton btnGetUPO;
        private System.Windows.Forms.ToolStripButton btnMoveToArchive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnMoveToBin;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnShowDeclaration;
        private System.Windows.Forms.ToolStripButton btnRestoreFromBin;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton btnMoveToImported;
        private System.Windows.Forms.ToolStripMenuItem customSortToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem customSortsToolStripMenuItem;
        private EPuapDocumentDataSet ePuapDocumentDataSet;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.TextBox tbAdresUrzedu;
        private System.Windows.Forms.Label lblAdresUrzedu;
        private System.Windows.Forms.TextBox tbUrzadDoreczenia;
        private System.Windows.Forms.Label lblUrzadDoreczenia;
        private System.Windows.Forms.TextBox tbAdresDoReplay;
        private System.Windows.Forms.Label lblAdresDoReplay;
        private System.Windows.Forms.TextBox tbIDSkrzynki;
        private System.Windows.Forms.Label lblIDSkrzynki;
        private System.Windows.Forms.TextBox tbDataWyslania_2;
        private System.Windows.Forms.Label lblDataWyslania_2;
        private System.Windows.Forms.ToolStripMenuItem cmsShowXML;
        private System.Windows.Forms.ToolStripButton btnAddressBook;
        private System.Windows.Forms.ToolStripMenuItem cmsSaveXML;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem cmsCopyToImported;
    }
}
