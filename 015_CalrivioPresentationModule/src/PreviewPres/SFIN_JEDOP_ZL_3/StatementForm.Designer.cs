using System.Windows.Forms;
using Calrivio.Forms.SFIN_JEDOP_ZL_3;
using Calrivio.Presentation.Module.PreviewPres.Common;
namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_3
{
    partial class StatementForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private Panel pnlButtons;
        private Button btnCancel;
        private Button btnOK;
        private TabControl tcTabs;
        private TabPage tabWprowadzenie;
        private TabPage tabBilans;
        private TabPage tabRZiS;
        private TabPage tabZestZmianWKap;
        private TabPage tabRachPrzep;
        private TabPage tabInformacjeDodatkowe;
        private UcWprowadzenie ucWprowadzenie1;
        private TabPage tabInformacjeDodatkoweZalaczniki;
        private UcInformacjaDodatkowaZalaczniki ucInformacjaDodatkowaZalaczniki1;
        private TabPage tabNaglowek;
        private UcNaglowek ucNaglowek1;
        private UcDataGrid ucDataGridBilans;
        private UcDataGrid ucDataGridRZiS;
        private UcDataGrid ucDataGridZestZmianWKap;
        private UcDataGrid ucDataGridRachPrzep;
        private UcDataGrid ucDataGirdInformacjaDodatkowa;
        private Button btnPrint;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel pnlNoLicenseComment;
        private Label lblNoLicenseInformation;
        private PictureBox pictureBox1;
        private Button btnSave;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnTPrint;
        private ToolStripButton btnExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSign;
        private SaveFileDialog dlgExcel;
        private MenuStrip mnuMainMenuStrip;
        private ToolStripMenuItem edycjaToolStripMenuItem;
        private ToolStripMenuItem btnImportData;
        private ToolStripMenuItem btnConvertToZL20;

        private DataMode modeBrak = new DataMode("Brak", true);
        private DataMode modeBilansOp = new DataMode("Bilans organizacja pozarządowa");
        private DataMode modeBilansInna = new DataMode("Bilans jednostka inna");
        private DataMode modeRZiSOp = new DataMode("Rachunek zysków i strat jednostka pozarządowa");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        private DataMode modeInfDodPodatekDochodowyMala = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Form designer related method.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNoLicenseComment = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoLicenseInformation = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabNaglowek = new System.Windows.Forms.TabPage();
            this.ucNaglowek1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcNaglowek();
            this.tabWprowadzenie = new System.Windows.Forms.TabPage();
            this.ucWprowadzenie1 = new Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_3.UcWprowadzenie();
            this.tabBilans = new System.Windows.Forms.TabPage();
            this.ucDataGridBilans = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRZiS = new System.Windows.Forms.TabPage();
            this.ucDataGridRZiS = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabZestZmianWKap = new System.Windows.Forms.TabPage();
            this.ucDataGridZestZmianWKap = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRachPrzep = new System.Windows.Forms.TabPage();
            this.ucDataGridRachPrzep = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInformacjeDodatkowe = new System.Windows.Forms.TabPage();
            this.ucDataGirdInformacjaDodatkowa = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInformacjeDodatkoweZalaczniki = new System.Windows.Forms.TabPage();
            this.ucInformacjaDodatkowaZalaczniki1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcInformacjaDodatkowaZalaczniki();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnTPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.dlgExcel = new System.Windows.Forms.SaveFileDialog();
            this.mnuMainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.edycjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConvertToZL20 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlNoLicenseComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tcTabs.SuspendLayout();
            this.tabNaglowek.SuspendLayout();
            this.tabWprowadzenie.SuspendLayout();
            this.tabBilans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).BeginInit();
            this.tabRZiS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).BeginInit();
            this.tabZestZmianWKap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).BeginInit();
            this.tabRachPrzep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).BeginInit();
            this.tabInformacjeDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGirdInformacjaDodatkowa)).BeginInit();
            this.tabInformacjeDodatkoweZalaczniki.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.mnuMainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(984, 675);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(968, 659);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // pnlNoLicenseComment
            // 
            this.pnlNoLicenseComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNoLicenseComment.AutoSize = true;
            this.pnlNoLicenseComment.ColumnCount = 2;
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
            this.tcTabs.Controls.Add(this.tabBilans);
            this.tcTabs.Controls.Add(this.tabRZiS);
            this.tcTabs.Controls.Add(this.tabZestZmianWKap);
            this.tcTabs.Controls.Add(this.tabRachPrzep);
            this.tcTabs.Controls.Add(this.tabInformacjeDodatkowe);
            this.tcTabs.Controls.Add(this.tabInformacjeDodatkoweZalaczniki);
            this.tcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabs.Location = new System.Drawing.Point(3, 41);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(962, 615);
            this.tcTabs.TabIndex = 0;
            // 
            // tabNaglowek
            // 
            this.tabNaglowek.AutoScroll = true;
            this.tabNaglowek.Controls.Add(this.ucNaglowek1);
            this.tabNaglowek.Location = new System.Drawing.Point(4, 22);
            this.tabNaglowek.Name = "tabNaglowek";
            this.tabNaglowek.Size = new System.Drawing.Size(954, 589);
            this.tabNaglowek.TabIndex = 7;
            this.tabNaglowek.Text = "Nagłowek";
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
            // tabBilans
            // 
            this.tabBilans.Controls.Add(this.ucDataGridBilans);
            this.tabBilans.Location = new System.Drawing.Point(4, 22);
            this.tabBilans.Name = "tabBilans";
            this.tabBilans.Padding = new System.Windows.Forms.Padding(8);
            this.tabBilans.Size = new System.Drawing.Size(954, 613);
            this.tabBilans.TabIndex = 1;
            this.tabBilans.Text = "Bilans";
            this.tabBilans.UseVisualStyleBackColor = true;
            // 
            // ucDataGridBilans
            // 
            this.ucDataGridBilans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridBilans.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridBilans.Name = "ucDataGridBilans";
            this.ucDataGridBilans.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridBilans.TabIndex = 1;
            this.ucDataGridBilans.SetGridData += new System.EventHandler(this.ucDataGridBilans_SetGridData);
            // 
            // tabRZiS
            // 
            this.tabRZiS.Controls.Add(this.ucDataGridRZiS);
            this.tabRZiS.Location = new System.Drawing.Point(4, 22);
            this.tabRZiS.Name = "tabRZiS";
            this.tabRZiS.Padding = new System.Windows.Forms.Padding(8);
            this.tabRZiS.Size = new System.Drawing.Size(954, 613);
            this.tabRZiS.TabIndex = 2;
            this.tabRZiS.Text = "Rachunek zysków i strat";
            this.tabRZiS.UseVisualStyleBackColor = true;
            // 
            // ucDataGridRZiS
            // 
            this.ucDataGridRZiS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridRZiS.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridRZiS.Name = "ucDataGridRZiS";
            this.ucDataGridRZiS.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridRZiS.TabIndex = 2;
            this.ucDataGridRZiS.SetGridData += new System.EventHandler(this.ucDataGridRZiS_SetGridData);
            // 
            // tabZestZmianWKap
            // 
            this.tabZestZmianWKap.Controls.Add(this.ucDataGridZestZmianWKap);
            this.tabZestZmianWKap.Location = new System.Drawing.Point(4, 22);
            this.tabZestZmianWKap.Name = "tabZestZmianWKap";
            this.tabZestZmianWKap.Padding = new System.Windows.Forms.Padding(8);
            this.tabZestZmianWKap.Size = new System.Drawing.Size(954, 613);
            this.tabZestZmianWKap.TabIndex = 3;
            this.tabZestZmianWKap.Text = "Zestawienie zmian w kapitale";
            this.tabZestZmianWKap.UseVisualStyleBackColor = true;
            // 
            // ucDataGridZestZmianWKap
            // 
            this.ucDataGridZestZmianWKap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridZestZmianWKap.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridZestZmianWKap.Name = "ucDataGridZestZmianWKap";
            this.ucDataGridZestZmianWKap.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridZestZmianWKap.TabIndex = 3;
            this.ucDataGridZestZmianWKap.SetGridData += new System.EventHandler(this.ucDataGridZestZmianWKap_SetGridData);
            // 
            // tabRachPrzep
            // 
            this.tabRachPrzep.Controls.Add(this.ucDataGridRachPrzep);
            this.tabRachPrzep.Location = new System.Drawing.Point(4, 22);
            this.tabRachPrzep.Name = "tabRachPrzep";
            this.tabRachPrzep.Padding = new System.Windows.Forms.Padding(8);
            this.tabRachPrzep.Size = new System.Drawing.Size(954, 613);
            this.tabRachPrzep.TabIndex = 4;
            this.tabRachPrzep.Text = "Rachunek przepływów";
            this.tabRachPrzep.UseVisualStyleBackColor = true;
            // 
            // ucDataGridRachPrzep
            // 
            this.ucDataGridRachPrzep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridRachPrzep.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridRachPrzep.Name = "ucDataGridRachPrzep";
            this.ucDataGridRachPrzep.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridRachPrzep.TabIndex = 4;
            this.ucDataGridRachPrzep.SetGridData += new System.EventHandler(this.ucDataGridRachPrzep_SetGridData);
            // 
            // tabInformacjeDodatkowe
            // 
            this.tabInformacjeDodatkowe.Controls.Add(this.ucDataGirdInformacjaDodatkowa);
            this.tabInformacjeDodatkowe.Location = new System.Drawing.Point(4, 22);
            this.tabInformacjeDodatkowe.Name = "tabInformacjeDodatkowe";
            this.tabInformacjeDodatkowe.Padding = new System.Windows.Forms.Padding(8);
            this.tabInformacjeDodatkowe.Size = new System.Drawing.Size(954, 613);
            this.tabInformacjeDodatkowe.TabIndex = 5;
            this.tabInformacjeDodatkowe.Text = "Podatek dochodowy";
            this.tabInformacjeDodatkowe.UseVisualStyleBackColor = true;
            // 
            // ucDataGirdInformacjaDodatkowa
            // 
            this.ucDataGirdInformacjaDodatkowa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGirdInformacjaDodatkowa.GridType = Calrivio.Presentation.Module.PreviewPres.Common.GridType.InformacjaDodatkowaOPodatku;
            this.ucDataGirdInformacjaDodatkowa.Location = new System.Drawing.Point(8, 8);
            this.ucDataGirdInformacjaDodatkowa.Name = "ucDataGirdInformacjaDodatkowa";
            this.ucDataGirdInformacjaDodatkowa.Size = new System.Drawing.Size(938, 597);
            this.ucDataGirdInformacjaDodatkowa.SumModeSelectionVisible = false;
            this.ucDataGirdInformacjaDodatkowa.TabIndex = 5;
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
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(984, 675);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(984, 700);
            this.toolStripContainer1.TabIndex = 5;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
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
            this.toolStrip1.Size = new System.Drawing.Size(258, 25);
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
            this.btnExcel.Size = new System.Drawing.Size(119, 22);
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
            // dlgExcel
            // 
            this.dlgExcel.FileName = "Sprawozdanie finansowe";
            this.dlgExcel.Filter = "Pliki Excela (*.xls)|*.xls|Wszystkie pliki (*.*)|*.*";
            // 
            // mnuMainMenuStrip
            // 
            this.mnuMainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edycjaToolStripMenuItem});
            this.mnuMainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenuStrip.Name = "mnuMainMenuStrip";
            this.mnuMainMenuStrip.Size = new System.Drawing.Size(984, 24);
            this.mnuMainMenuStrip.TabIndex = 7;
            this.mnuMainMenuStrip.Text = "menuStrip1";
            // 
            // edycjaToolStripMenuItem
            // 
            this.edycjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportData,
            this.btnConvertToZL20});
            this.edycjaToolStripMenuItem.Name = "edycjaToolStripMenuItem";
            this.edycjaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.edycjaToolStripMenuItem.Text = "Edycja";
            // 
            // btnImportData
            // 
            this.btnImportData.Image = global::Calrivio.Presentation.Module.Properties.Resources.epImport;
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(269, 22);
            this.btnImportData.Text = "Importuj dane z poprzedniego roku...";
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // btnConvertToZL20
            // 
            this.btnConvertToZL20.Name = "btnConvertToZL20";
            this.btnConvertToZL20.Size = new System.Drawing.Size(269, 22);
            this.btnConvertToZL20.Text = "Konwertuj do wersji 2.0...";
            this.btnConvertToZL20.Click += new System.EventHandler(this.btnConvertToZL20_Click);
            // 
            // StatementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 762);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.mnuMainMenuStrip);
            this.MinimizeBox = false;
            this.Name = "StatementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Organizacja pozarządowa w złotych";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementForm_FormClosing);
            this.Load += new System.EventHandler(this.StatementForm_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlNoLicenseComment.ResumeLayout(false);
            this.pnlNoLicenseComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tcTabs.ResumeLayout(false);
            this.tabNaglowek.ResumeLayout(false);
            this.tabWprowadzenie.ResumeLayout(false);
            this.tabBilans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).EndInit();
            this.tabRZiS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).EndInit();
            this.tabZestZmianWKap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).EndInit();
            this.tabRachPrzep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).EndInit();
            this.tabInformacjeDodatkowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGirdInformacjaDodatkowa)).EndInit();
            this.tabInformacjeDodatkoweZalaczniki.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.mnuMainMenuStrip.ResumeLayout(false);
            this.mnuMainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
