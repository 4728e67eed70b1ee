namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMIKRO_ZL_1
{
    partial class StatementForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dlgExcel = new System.Windows.Forms.SaveFileDialog();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNoLicenseComment = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoLicenseInformation = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabNaglowek = new System.Windows.Forms.TabPage();
            this.ucNaglowek1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcNaglowek();
            this.tabWprowadzenie = new System.Windows.Forms.TabPage();
            this.ucWprowadzenie1 = new UcWprowadzenie();
            this.tabBilans2 = new System.Windows.Forms.TabPage();
            this.ucDataGridBilans = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRZiS2 = new System.Windows.Forms.TabPage();
            this.ucDataGridRZiS = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabZestZmianWKap2 = new System.Windows.Forms.TabPage();
            this.ucDataGridZestZmianWKap = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRachPrzep2 = new System.Windows.Forms.TabPage();
            this.ucDataGridRachPrzep = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInformacjeDodatkowe2 = new System.Windows.Forms.TabPage();
            this.ucDataGirdInformacjaDodatkowa = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInformacjeDodatkoweZalaczniki = new System.Windows.Forms.TabPage();
            this.ucInformacjaDodatkowaZalaczniki1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcInformacjaDodatkowaZalaczniki();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnTPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.pnlButtons.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlNoLicenseComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tcTabs.SuspendLayout();
            this.tabNaglowek.SuspendLayout();
            this.tabWprowadzenie.SuspendLayout();
            this.tabBilans2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).BeginInit();
            this.tabRZiS2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).BeginInit();
            this.tabZestZmianWKap2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).BeginInit();
            this.tabRachPrzep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).BeginInit();
            this.tabInformacjeDodatkowe2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGirdInformacjaDodatkowa)).BeginInit();
            this.tabInformacjeDodatkoweZalaczniki.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 724);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(984, 38);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(735, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(816, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(897, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(654, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgExcel
            // 
            this.dlgExcel.FileName = "Sprawozdanie finansowe";
            this.dlgExcel.Filter = "Pliki Excela (*.xls)|*.xls|Wszystkie pliki (*.*)|*.*";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(984, 699);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(984, 724);
            this.toolStripContainer1.TabIndex = 5;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(984, 699);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlNoLicenseComment, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcTabs, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(968, 683);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pnlNoLicenseComment
            // 
            this.pnlNoLicenseComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNoLicenseComment.AutoSize = true;
            this.pnlNoLicenseComment.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlNoLicenseComment, 3);
            this.pnlNoLicenseComment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlNoLicenseComment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlNoLicenseComment.Controls.Add(this.lblNoLicenseInformation, 1, 0);
            this.pnlNoLicenseComment.Controls.Add(this.pictureBox1, 0, 0);
            this.pnlNoLicenseComment.Location = new System.Drawing.Point(8, 8);
            this.pnlNoLicenseComment.Margin = new System.Windows.Forms.Padding(8);
            this.pnlNoLicenseComment.Name = "pnlNoLicenseComment";
            this.pnlNoLicenseComment.RowCount = 1;
            this.pnlNoLicenseComment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlNoLicenseComment.Size = new System.Drawing.Size(952, 22);
            this.pnlNoLicenseComment.TabIndex = 7;
            // 
            // lblNoLicenseInformation
            // 
            this.lblNoLicenseInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoLicenseInformation.AutoSize = true;
            this.lblNoLicenseInformation.Location = new System.Drawing.Point(25, 4);
            this.lblNoLicenseInformation.Name = "lblNoLicenseInformation";
            this.lblNoLicenseInformation.Size = new System.Drawing.Size(924, 13);
            this.lblNoLicenseInformation.TabIndex = 0;
            this.lblNoLicenseInformation.Text = "Tutaj tekst o licencji";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::Calrivio.Presentation.Module.Properties.Resources.WarningHS;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tcTabs
            // 
            this.tcTabs.Controls.Add(this.tabNaglowek);
            this.tcTabs.Controls.Add(this.tabWprowadzenie);
            this.tcTabs.Controls.Add(this.tabBilans2);
            this.tcTabs.Controls.Add(this.tabRZiS2);
            this.tcTabs.Controls.Add(this.tabZestZmianWKap2);
            this.tcTabs.Controls.Add(this.tabRachPrzep2);
            this.tcTabs.Controls.Add(this.tabInformacjeDodatkowe2);
            this.tcTabs.Controls.Add(this.tabInformacjeDodatkoweZalaczniki);
            this.tcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabs.Location = new System.Drawing.Point(3, 41);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(962, 639);
            this.tcTabs.TabIndex = 0;
            // 
            // tabNaglowek
            // 
            this.tabNaglowek.AutoScroll = true;
            this.tabNaglowek.Controls.Add(this.ucNaglowek1);
            this.tabNaglowek.Location = new System.Drawing.Point(4, 22);
            this.tabNaglowek.Name = "tabNaglowek";
            this.tabNaglowek.Size = new System.Drawing.Size(954, 613);
            this.tabNaglowek.TabIndex = 7;
            this.tabNaglowek.Text = "Nagłówek";
            this.tabNaglowek.UseVisualStyleBackColor = true;
            // 
            // ucNaglowek1
            // 
            this.ucNaglowek1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucNaglowek1.Location = new System.Drawing.Point(0, 0);
            this.ucNaglowek1.Name = "ucNaglowek1";
            this.ucNaglowek1.Padding = new System.Windows.Forms.Padding(8);
            this.ucNaglowek1.Size = new System.Drawing.Size(954, 520);
            this.ucNaglowek1.TabIndex = 0;
            this.ucNaglowek1.DataOdDataDoChanged += new System.EventHandler(this.ucNaglowek1_DataOdDataDoChanged);
            // 
            // tabWprowadzenie
            // 
            this.tabWprowadzenie.AutoScroll = true;
            this.tabWprowadzenie.Controls.Add(this.ucWprowadzenie1);
            this.tabWprowadzenie.Location = new System.Drawing.Point(4, 22);
            this.tabWprowadzenie.Name = "tabWprowadzenie";
            this.tabWprowadzenie.Padding = new System.Windows.Forms.Padding(3);
            this.tabWprowadzenie.Size = new System.Drawing.Size(954, 613);
            this.tabWprowadzenie.TabIndex = 0;
            this.tabWprowadzenie.Text = "Wprowadzenie";
            this.tabWprowadzenie.UseVisualStyleBackColor = true;
            // 
            // ucWprowadzenie1
            // 
            this.ucWprowadzenie1.AutoScroll = true;
            this.ucWprowadzenie1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWprowadzenie1.Location = new System.Drawing.Point(3, 3);
            this.ucWprowadzenie1.Name = "ucWprowadzenie1";
            this.ucWprowadzenie1.Size = new System.Drawing.Size(948, 607);
            this.ucWprowadzenie1.TabIndex = 1;
            // 
            // tabBilans2
            // 
            this.tabBilans2.Controls.Add(this.ucDataGridBilans);
            this.tabBilans2.Location = new System.Drawing.Point(4, 22);
            this.tabBilans2.Name = "tabBilans2";
            this.tabBilans2.Size = new System.Drawing.Size(954, 613);
            this.tabBilans2.TabIndex = 8;
            this.tabBilans2.Text = "Bilans";
            this.tabBilans2.UseVisualStyleBackColor = true;
            // 
            // ucDataGridBilans
            // 
            this.ucDataGridBilans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridBilans.Location = new System.Drawing.Point(0, 0);
            this.ucDataGridBilans.Name = "ucDataGridBilans";
            this.ucDataGridBilans.Size = new System.Drawing.Size(954, 613);
            this.ucDataGridBilans.TabIndex = 0;
            this.ucDataGridBilans.SetGridData += new System.EventHandler(this.ucDataGridBilans_SetGridData);
            // 
            // tabRZiS2
            // 
            this.tabRZiS2.Controls.Add(this.ucDataGridRZiS);
            this.tabRZiS2.Location = new System.Drawing.Point(4, 22);
            this.tabRZiS2.Name = "tabRZiS2";
            this.tabRZiS2.Size = new System.Drawing.Size(954, 613);
            this.tabRZiS2.TabIndex = 9;
            this.tabRZiS2.Text = "Rachunek zysków i strat";
            this.tabRZiS2.UseVisualStyleBackColor = true;
            // 
            // ucDataGridRZiS
            // 
            this.ucDataGridRZiS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridRZiS.Location = new System.Drawing.Point(0, 0);
            this.ucDataGridRZiS.Name = "ucDataGridRZiS";
            this.ucDataGridRZiS.Size = new System.Drawing.Size(954, 613);
            this.ucDataGridRZiS.TabIndex = 1;
            this.ucDataGridRZiS.SetGridData += new System.EventHandler(this.ucDataGridRZiS_SetGridData);
            // 
            // tabZestZmianWKap2
            // 
            this.tabZestZmianWKap2.Controls.Add(this.ucDataGridZestZmianWKap);
            this.tabZestZmianWKap2.Location = new System.Drawing.Point(4, 22);
            this.tabZestZmianWKap2.Name = "tabZestZmianWKap2";
            this.tabZestZmianWKap2.Size = new System.Drawing.Size(954, 613);
            this.tabZestZmianWKap2.TabIndex = 10;
            this.tabZestZmianWKap2.Text = "Zestawienie zmian w kapitale";
            this.tabZestZmianWKap2.UseVisualStyleBackColor = true;
            // 
            // ucDataGridZestZmianWKap
            // 
            this.ucDataGridZestZmianWKap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridZestZmianWKap.Location = new System.Drawing.Point(0, 0);
            this.ucDataGridZestZmianWKap.Name = "ucDataGridZestZmianWKap";
            this.ucDataGridZestZmianWKap.Size = new System.Drawing.Size(954, 613);
            this.ucDataGridZestZmianWKap.TabIndex = 2;
            this.ucDataGridZestZmianWKap.SetGridData += new System.EventHandler(this.ucDataGridZestZmianWKap_SetGridData);
            // 
            // tabRachPrzep2
            // 
            this.tabRachPrzep2.Controls.Add(this.ucDataGridRachPrzep);
            this.tabRachPrzep2.Location = new System.Drawing.Point(4, 22);
            this.tabRachPrzep2.Name = "tabRachPrzep2";
            this.tabRachPrzep2.Size = new System.Drawing.Size(954, 613);
            this.tabRachPrzep2.TabIndex = 11;
            this.tabRachPrzep2.Text = "Rachunek przepływów";
            this.tabRachPrzep2.UseVisualStyleBackColor = true;
            // 
            // ucDataGridRachPrzep
            // 
            this.ucDataGridRachPrzep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridRachPrzep.Location = new System.Drawing.Point(0, 0);
            this.ucDataGridRachPrzep.Name = "ucDataGridRachPrzep";
            this.ucDataGridRachPrzep.Size = new System.Drawing.Size(954, 613);
            this.ucDataGridRachPrzep.TabIndex = 3;
            this.ucDataGridRachPrzep.SetGridData += new System.EventHandler(this.ucDataGridRachPrzep_SetGridData);
            // 
            // tabInformacjeDodatkowe2
            // 
            this.tabInformacjeDodatkowe2.Controls.Add(this.ucDataGirdInformacjaDodatkowa);
            this.tabInformacjeDodatkowe2.Location = new System.Drawing.Point(4, 22);
            this.tabInformacjeDodatkowe2.Name = "tabInformacjeDodatkowe2";
            this.tabInformacjeDodatkowe2.Size = new System.Drawing.Size(954, 613);
            this.tabInformacjeDodatkowe2.TabIndex = 12;
            this.tabInformacjeDodatkowe2.Text = "Podatek dochodowy";
            this.tabInformacjeDodatkowe2.UseVisualStyleBackColor = true;
            // 
            // ucDataGirdInformacjaDodatkowa
            // 
            this.ucDataGirdInformacjaDodatkowa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGirdInformacjaDodatkowa.GridType = Calrivio.Presentation.Module.PreviewPres.Common.GridType.InformacjaDodatkowaOPodatku;
            this.ucDataGirdInformacjaDodatkowa.Location = new System.Drawing.Point(0, 0);
            this.ucDataGirdInformacjaDodatkowa.Name = "ucDataGirdInformacjaDodatkowa";
            this.ucDataGirdInformacjaDodatkowa.Size = new System.Drawing.Size(954, 613);
            this.ucDataGirdInformacjaDodatkowa.SumModeSelectionVisible = false;
            this.ucDataGirdInformacjaDodatkowa.TabIndex = 4;
            this.ucDataGirdInformacjaDodatkowa.SetGridData += new System.EventHandler(this.ucDataGirdInformacjaDodatkowa_SetGridData);
            // 
            // tabInformacjeDodatkoweZalaczniki
            // 
            this.tabInformacjeDodatkoweZalaczniki.Controls.Add(this.ucInformacjaDodatkowaZalaczniki1);
            this.tabInformacjeDodatkoweZalaczniki.Location = new System.Drawing.Point(4, 22);
            this.tabInformacjeDodatkoweZalaczniki.Name = "tabInformacjeDodatkoweZalaczniki";
            this.tabInformacjeDodatkoweZalaczniki.Size = new System.Drawing.Size(954, 613);
            this.tabInformacjeDodatkoweZalaczniki.TabIndex = 6;
            this.tabInformacjeDodatkoweZalaczniki.Text = "Informacje dodatkowe - objaśnienia i załączniki";
            this.tabInformacjeDodatkoweZalaczniki.UseVisualStyleBackColor = true;
            // 
            // ucInformacjaDodatkowaZalaczniki1
            // 
            this.ucInformacjaDodatkowaZalaczniki1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInformacjaDodatkowaZalaczniki1.Location = new System.Drawing.Point(0, 0);
            this.ucInformacjaDodatkowaZalaczniki1.Name = "ucInformacjaDodatkowaZalaczniki1";
            this.ucInformacjaDodatkowaZalaczniki1.Size = new System.Drawing.Size(954, 613);
            this.ucInformacjaDodatkowaZalaczniki1.TabIndex = 0;
            this.ucInformacjaDodatkowaZalaczniki1.UsunObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.ObjasnienieArgs>(this.ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie);
            this.ucInformacjaDodatkowaZalaczniki1.DodajObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.ObjasnienieArgs>(this.ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTPrint,
            this.btnExcel,
            this.toolStripSeparator1,
            this.btnSign});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(288, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnTPrint
            // 
            this.btnTPrint.Image = global::Calrivio.Presentation.Module.Properties.Resources.epDrukuj;
            this.btnTPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTPrint.Name = "btnTPrint";
            this.btnTPrint.Size = new System.Drawing.Size(62, 22);
            this.btnTPrint.Text = "&Drukuj";
            this.btnTPrint.Click += new System.EventHandler(this.btnTPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::Calrivio.Presentation.Module.Properties.Resources.excel;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(118, 22);
            this.btnExcel.Text = "&Eksport do Excela";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSign
            // 
            this.btnSign.Image = global::Calrivio.Presentation.Module.Properties.Resources.epPodpisane16_3;
            this.btnSign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(68, 22);
            this.btnSign.Text = "&Podpisz";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // StatementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 762);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.pnlButtons);
            this.MinimizeBox = false;
            this.Name = "StatementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostka mikro w złotych";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementForm2_FormClosing);
            this.Load += new System.EventHandler(this.StatementForm2_Load);
            this.pnlButtons.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlNoLicenseComment.ResumeLayout(false);
            this.pnlNoLicenseComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tcTabs.ResumeLayout(false);
            this.tabNaglowek.ResumeLayout(false);
            this.tabWprowadzenie.ResumeLayout(false);
            this.tabBilans2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).EndInit();
            this.tabRZiS2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).EndInit();
            this.tabZestZmianWKap2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).EndInit();
            this.tabRachPrzep2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).EndInit();
            this.tabInformacjeDodatkowe2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGirdInformacjaDodatkowa)).EndInit();
            this.tabInformacjeDodatkoweZalaczniki.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TabControl tcTabs;
        private System.Windows.Forms.TabPage tabWprowadzenie;
        private UcWprowadzenie ucWprowadzenie1;
        private System.Windows.Forms.TabPage tabInformacjeDodatkoweZalaczniki;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcInformacjaDodatkowaZalaczniki ucInformacjaDodatkowaZalaczniki1;
        private System.Windows.Forms.TabPage tabNaglowek;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcNaglowek ucNaglowek1;
        private System.Windows.Forms.TabPage tabBilans2;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridBilans;
        private System.Windows.Forms.TabPage tabRZiS2;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridRZiS;
        private System.Windows.Forms.TabPage tabZestZmianWKap2;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridZestZmianWKap;
        private System.Windows.Forms.TabPage tabRachPrzep2;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridRachPrzep;
        private System.Windows.Forms.TabPage tabInformacjeDodatkowe2;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGirdInformacjaDodatkowa;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel pnlNoLicenseComment;
        private System.Windows.Forms.Label lblNoLicenseInformation;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnTPrint;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSign;
        private System.Windows.Forms.SaveFileDialog dlgExcel;
    }
}
