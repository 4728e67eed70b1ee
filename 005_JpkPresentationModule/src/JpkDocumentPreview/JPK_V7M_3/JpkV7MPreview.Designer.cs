namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7M_3
{
    partial class JpkV7MPreview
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcZakladki = new System.Windows.Forms.TabControl();
            this.tabNaglowek = new System.Windows.Forms.TabPage();
            this.ucNaglowek1 = new UcNaglowek();
            this.tabSprzedaz = new System.Windows.Forms.TabPage();
            this.pnlEwidencjaSprzedaz = new System.Windows.Forms.Panel();
            this.ucSprzedazWiersz = new Jpk.Presentation.Module.JpkDocumentPreview.Common.UcDynamicGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImportSprzedaz = new System.Windows.Forms.Button();
            this.btnSaveExcelSprzedaz = new System.Windows.Forms.Button();
            this.txtSprzedazCtrlPodatek = new Infra.Formy.InfraCalcuateTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSprzedazCtrlLiczba = new Infra.Formy.InfraCalcuateTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEwidencjaSprzedazBrak = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.tabZakup = new System.Windows.Forms.TabPage();
            this.pnlEwidencjaZakup = new System.Windows.Forms.Panel();
            this.ucZakupWiersz = new Jpk.Presentation.Module.JpkDocumentPreview.Common.UcDynamicGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnImportZakup = new System.Windows.Forms.Button();
            this.btnSaveExcelZakup = new System.Windows.Forms.Button();
            this.txtZakupCtrlPodatek = new Infra.Formy.InfraCalcuateTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtZakupCtrlLiczba = new Infra.Formy.InfraCalcuateTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlEwidencjaZakupBrak = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabDeklaracja = new System.Windows.Forms.TabPage();
            this.ucDeklaracja1 = new UcDeklaracja();
            this.pnlDeklaracjaBrak = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlMarginTop = new System.Windows.Forms.Panel();
            this.tootlTip = new System.Windows.Forms.ToolTip(this.components);
            this.dlgOtworzPlik = new System.Windows.Forms.OpenFileDialog();
            this.tcZakladki.SuspendLayout();
            this.tabNaglowek.SuspendLayout();
            this.tabSprzedaz.SuspendLayout();
            this.pnlEwidencjaSprzedaz.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlEwidencjaSprzedazBrak.SuspendLayout();
            this.tabZakup.SuspendLayout();
            this.pnlEwidencjaZakup.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlEwidencjaZakupBrak.SuspendLayout();
            this.tabDeklaracja.SuspendLayout();
            this.pnlDeklaracjaBrak.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcZakladki
            // 
            this.tcZakladki.Controls.Add(this.tabNaglowek);
            this.tcZakladki.Controls.Add(this.tabSprzedaz);
            this.tcZakladki.Controls.Add(this.tabZakup);
            this.tcZakladki.Controls.Add(this.tabDeklaracja);
            this.tcZakladki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcZakladki.Location = new System.Drawing.Point(0, 10);
            this.tcZakladki.Multiline = true;
            this.tcZakladki.Name = "tcZakladki";
            this.tcZakladki.SelectedIndex = 0;
            this.tcZakladki.Size = new System.Drawing.Size(855, 626);
            this.tcZakladki.TabIndex = 0;
            // 
            // tabNaglowek
            // 
            this.tabNaglowek.Controls.Add(this.ucNaglowek1);
            this.tabNaglowek.Location = new System.Drawing.Point(4, 22);
            this.tabNaglowek.Name = "tabNaglowek";
            this.tabNaglowek.Padding = new System.Windows.Forms.Padding(3);
            this.tabNaglowek.Size = new System.Drawing.Size(847, 600);
            this.tabNaglowek.TabIndex = 0;
            this.tabNaglowek.Text = "Nagłówek";
            this.tabNaglowek.UseVisualStyleBackColor = true;
            // 
            // ucNaglowek1
            // 
            this.ucNaglowek1.AutoScroll = true;
            this.ucNaglowek1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNaglowek1.Location = new System.Drawing.Point(3, 3);
            this.ucNaglowek1.Name = "ucNaglowek1";
            this.ucNaglowek1.Padding = new System.Windows.Forms.Padding(8);
            this.ucNaglowek1.Size = new System.Drawing.Size(841, 594);
            this.ucNaglowek1.TabIndex = 0;
            this.ucNaglowek1.CelZlozeniaChanged += new System.EventHandler(this.ucNaglowek1_CelZlozeniaChanged);
            this.ucNaglowek1.ValidateClicked += new System.EventHandler(this.ucNaglowek1_ValidateClicked);
            this.ucNaglowek1.CzyDeklaracjaChanged += new System.EventHandler(this.ucNaglowek1_CzyDeklaracjaChanged);
            this.ucNaglowek1.CzyEwidencjaChanged += new System.EventHandler(this.ucNaglowek1_CzyEwidencjaChanged);
            // 
            // tabSprzedaz
            // 
            this.tabSprzedaz.Controls.Add(this.pnlEwidencjaSprzedaz);
            this.tabSprzedaz.Controls.Add(this.pnlEwidencjaSprzedazBrak);
            this.tabSprzedaz.Location = new System.Drawing.Point(4, 22);
            this.tabSprzedaz.Name = "tabSprzedaz";
            this.tabSprzedaz.Size = new System.Drawing.Size(847, 600);
            this.tabSprzedaz.TabIndex = 2;
            this.tabSprzedaz.Text = "Ewidencja sprzedaży";
            this.tabSprzedaz.UseVisualStyleBackColor = true;
            // 
            // pnlEwidencjaSprzedaz
            // 
            this.pnlEwidencjaSprzedaz.Controls.Add(this.ucSprzedazWiersz);
            this.pnlEwidencjaSprzedaz.Controls.Add(this.panel1);
            this.pnlEwidencjaSprzedaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEwidencjaSprzedaz.Location = new System.Drawing.Point(0, 0);
            this.pnlEwidencjaSprzedaz.Name = "pnlEwidencjaSprzedaz";
            this.pnlEwidencjaSprzedaz.Size = new System.Drawing.Size(847, 600);
            this.pnlEwidencjaSprzedaz.TabIndex = 2;
            // 
            // ucSprzedazWiersz
            // 
            this.ucSprzedazWiersz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSprzedazWiersz.Location = new System.Drawing.Point(0, 42);
            this.ucSprzedazWiersz.Name = "ucSprzedazWiersz";
            this.ucSprzedazWiersz.ShowDescription = true;
            this.ucSprzedazWiersz.Size = new System.Drawing.Size(847, 558);
            this.ucSprzedazWiersz.TabIndex = 1;
            this.ucSprzedazWiersz.VisibleColumns = Jpk.Presentation.Module.JpkDocumentPreview.Common.VisibleColumnsEnum.All;
            this.ucSprzedazWiersz.ValueChanged += new System.EventHandler(this.ucSprzedazWiersz_ValueChanged);
            this.ucSprzedazWiersz.AddClicked += new System.EventHandler(this.ucSprzedazWiersz_AddClicked);
            this.ucSprzedazWiersz.RemoveClicked += new System.EventHandler(this.ucSprzedazWiersz_RemoveClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnImportSprzedaz);
            this.panel1.Controls.Add(this.btnSaveExcelSprzedaz);
            this.panel1.Controls.Add(this.txtSprzedazCtrlPodatek);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtSprzedazCtrlLiczba);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(847, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnImportSprzedaz
            // 
            this.btnImportSprzedaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportSprzedaz.Image = global::Jpk.Presentation.Module.Properties.Resources.epImport;
            this.btnImportSprzedaz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportSprzedaz.Location = new System.Drawing.Point(601, 8);
            this.btnImportSprzedaz.Name = "btnImportSprzedaz";
            this.btnImportSprzedaz.Size = new System.Drawing.Size(114, 26);
            this.btnImportSprzedaz.TabIndex = 7;
            this.btnImportSprzedaz.Text = "Importuj...";
            this.tootlTip.SetToolTip(this.btnImportSprzedaz, "Importuj wiersze z innego pliku");
            this.btnImportSprzedaz.UseVisualStyleBackColor = true;
            this.btnImportSprzedaz.Click += new System.EventHandler(this.btnImportSprzedaz_Click);
            // 
            // btnSaveExcelSprzedaz
            // 
            this.btnSaveExcelSprzedaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveExcelSprzedaz.Image = global::Jpk.Presentation.Module.Properties.Resources.excel;
            this.btnSaveExcelSprzedaz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveExcelSprzedaz.Location = new System.Drawing.Point(721, 8);
            this.btnSaveExcelSprzedaz.Name = "btnSaveExcelSprzedaz";
            this.btnSaveExcelSprzedaz.Size = new System.Drawing.Size(114, 26);
            this.btnSaveExcelSprzedaz.TabIndex = 8;
            this.btnSaveExcelSprzedaz.Text = "Zapisz do Excela";
            this.btnSaveExcelSprzedaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveExcelSprzedaz.UseVisualStyleBackColor = true;
            this.btnSaveExcelSprzedaz.Click += new System.EventHandler(this.btnSaveExcelSprzedaz_Click);
            // 
            // txtSprzedazCtrlPodatek
            // 
            this.txtSprzedazCtrlPodatek.Location = new System.Drawing.Point(422, 11);
            this.txtSprzedazCtrlPodatek.Name = "txtSprzedazCtrlPodatek";
            this.txtSprzedazCtrlPodatek.Size = new System.Drawing.Size(150, 22);
            this.txtSprzedazCtrlPodatek.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(317, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Podatek należny:";
            // 
            // txtSprzedazCtrlLiczba
            // 
            this.txtSprzedazCtrlLiczba.FormatWartosci = "N0";
            this.txtSprzedazCtrlLiczba.Location = new System.Drawing.Point(147, 11);
            this.txtSprzedazCtrlLiczba.Name = "txtSprzedazCtrlLiczba";
            this.txtSprzedazCtrlLiczba.Size = new System.Drawing.Size(150, 22);
            this.txtSprzedazCtrlLiczba.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Liczba wierszy sprzedaży:";
            // 
            // pnlEwidencjaSprzedazBrak
            // 
            this.pnlEwidencjaSprzedazBrak.ColumnCount = 1;
            this.pnlEwidencjaSprzedazBrak.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlEwidencjaSprzedazBrak.Controls.Add(this.label5, 0, 0);
            this.pnlEwidencjaSprzedazBrak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEwidencjaSprzedazBrak.Location = new System.Drawing.Point(0, 0);
            this.pnlEwidencjaSprzedazBrak.Name = "pnlEwidencjaSprzedazBrak";
            this.pnlEwidencjaSprzedazBrak.RowCount = 1;
            this.pnlEwidencjaSprzedazBrak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlEwidencjaSprzedazBrak.Size = new System.Drawing.Size(847, 600);
            this.pnlEwidencjaSprzedazBrak.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(237, 287);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(373, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ten plik JPK nie zawiera danych ewidencji sprzedaży ani zakupu.\r\nAby je dodać, proszę zaznaczyć odpowiednią opcję w zakładce \"Nagłówek\"";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabZakup
            // 
            this.tabZakup.Controls.Add(this.pnlEwidencjaZakup);
            this.tabZakup.Controls.Add(this.pnlEwidencjaZakupBrak);
            this.tabZakup.Location = new System.Drawing.Point(4, 22);
            this.tabZakup.Name = "tabZakup";
            this.tabZakup.Size = new System.Drawing.Size(847, 600);
            this.tabZakup.TabIndex = 3;
            this.tabZakup.Text = "Ewidencja zakupu";
            this.tabZakup.UseVisualStyleBackColor = true;
            // 
            // pnlEwidencjaZakup
            // 
            this.pnlEwidencjaZakup.Controls.Add(this.ucZakupWiersz);
            this.pnlEwidencjaZakup.Controls.Add(this.panel2);
            this.pnlEwidencjaZakup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEwidencjaZakup.Location = new System.Drawing.Point(0, 0);
            this.pnlEwidencjaZakup.Name = "pnlEwidencjaZakup";
            this.pnlEwidencjaZakup.Size = new System.Drawing.Size(847, 600);
            this.pnlEwidencjaZakup.TabIndex = 4;
            // 
            // ucZakupWiersz
            // 
            this.ucZakupWiersz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZakupWiersz.Location = new System.Drawing.Point(0, 42);
            this.ucZakupWiersz.Name = "ucZakupWiersz";
            this.ucZakupWiersz.ShowDescription = true;
            this.ucZakupWiersz.Size = new System.Drawing.Size(847, 558);
            this.ucZakupWiersz.TabIndex = 2;
            this.ucZakupWiersz.VisibleColumns = Jpk.Presentation.Module.JpkDocumentPreview.Common.VisibleColumnsEnum.All;
            this.ucZakupWiersz.ValueChanged += new System.EventHandler(this.ucZakupWiersz_ValueChanged);
            this.ucZakupWiersz.AddClicked += new System.EventHandler(this.ucZakupWiersz_AddClicked);
            this.ucZakupWiersz.RemoveClicked += new System.EventHandler(this.ucZakupWiersz_RemoveClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnImportZakup);
            this.panel2.Controls.Add(this.btnSaveExcelZakup);
            this.panel2.Controls.Add(this.txtZakupCtrlPodatek);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtZakupCtrlLiczba);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(847, 42);
            this.panel2.TabIndex = 1;
            // 
            // btnImportZakup
            // 
            this.btnImportZakup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportZakup.Image = global::Jpk.Presentation.Module.Properties.Resources.epImport;
            this.btnImportZakup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportZakup.Location = new System.Drawing.Point(601, 8);
            this.btnImportZakup.Name = "btnImportZakup";
            this.btnImportZakup.Size = new System.Drawing.Size(114, 26);
            this.btnImportZakup.TabIndex = 7;
            this.btnImportZakup.Text = "Importuj...";
            this.tootlTip.SetToolTip(this.btnImportZakup, "Importuj wiersze z innego pliku");
            this.btnImportZakup.UseVisualStyleBackColor = true;
            this.btnImportZakup.Click += new System.EventHandler(this.btnImportZakup_Click);
            // 
            // btnSaveExcelZakup
            // 
            this.btnSaveExcelZakup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveExcelZakup.Image = global::Jpk.Presentation.Module.Properties.Resources.excel;
            this.btnSaveExcelZakup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveExcelZakup.Location = new System.Drawing.Point(721, 8);
            this.btnSaveExcelZakup.Name = "btnSaveExcelZakup";
            this.btnSaveExcelZakup.Size = new System.Drawing.Size(114, 26);
            this.btnSaveExcelZakup.TabIndex = 8;
            this.btnSaveExcelZakup.Text = "Zapisz do Excela";
            this.btnSaveExcelZakup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveExcelZakup.UseVisualStyleBackColor = true;
            this.btnSaveExcelZakup.Click += new System.EventHandler(this.btnSaveExcelZakup_Click);
            // 
            // txtZakupCtrlPodatek
            // 
            this.txtZakupCtrlPodatek.Location = new System.Drawing.Point(422, 11);
            this.txtZakupCtrlPodatek.Name = "txtZakupCtrlPodatek";
            this.txtZakupCtrlPodatek.Size = new System.Drawing.Size(150, 22);
            this.txtZakupCtrlPodatek.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(317, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Podatek naliczony:";
            // 
            // txtZakupCtrlLiczba
            // 
            this.txtZakupCtrlLiczba.FormatWartosci = "N0";
            this.txtZakupCtrlLiczba.Location = new System.Drawing.Point(147, 11);
            this.txtZakupCtrlLiczba.Name = "txtZakupCtrlLiczba";
            this.txtZakupCtrlLiczba.Size = new System.Drawing.Size(150, 22);
            this.txtZakupCtrlLiczba.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Liczba wierszy zakupu:";
            // 
            // pnlEwidencjaZakupBrak
            // 
            this.pnlEwidencjaZakupBrak.ColumnCount = 1;
            this.pnlEwidencjaZakupBrak.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlEwidencjaZakupBrak.Controls.Add(this.label6, 0, 0);
            this.pnlEwidencjaZakupBrak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEwidencjaZakupBrak.Location = new System.Drawing.Point(0, 0);
            this.pnlEwidencjaZakupBrak.Name = "pnlEwidencjaZakupBrak";
            this.pnlEwidencjaZakupBrak.RowCount = 1;
            this.pnlEwidencjaZakupBrak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlEwidencjaZakupBrak.Size = new System.Drawing.Size(847, 600);
            this.pnlEwidencjaZakupBrak.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 287);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(373, 26);
            this.label6.TabIndex = 0;
            this.label6.Text = "Ten plik JPK nie zawiera danych ewidencji sprzedaży ani zakupu.\r\nAby je dodać, proszę zaznaczyć odpowiednią opcję w zakładce \"Nagłówek\"";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabDeklaracja
            // 
            this.tabDeklaracja.Controls.Add(this.ucDeklaracja1);
            this.tabDeklaracja.Controls.Add(this.pnlDeklaracjaBrak);
            this.tabDeklaracja.Location = new System.Drawing.Point(4, 22);
            this.tabDeklaracja.Name = "tabDeklaracja";
            this.tabDeklaracja.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeklaracja.Size = new System.Drawing.Size(847, 600);
            this.tabDeklaracja.TabIndex = 1;
            this.tabDeklaracja.Text = "Deklaracja";
            this.tabDeklaracja.UseVisualStyleBackColor = true;
            // 
            // ucDeklaracja1
            // 
            this.ucDeklaracja1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeklaracja1.Location = new System.Drawing.Point(3, 3);
            this.ucDeklaracja1.Name = "ucDeklaracja1";
            this.ucDeklaracja1.Size = new System.Drawing.Size(841, 594);
            this.ucDeklaracja1.TabIndex = 0;
            this.ucDeklaracja1.DaneChanged += new System.EventHandler(this.ucDeklaracja1_DaneChanged);
            // 
            // pnlDeklaracjaBrak
            // 
            this.pnlDeklaracjaBrak.ColumnCount = 1;
            this.pnlDeklaracjaBrak.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlDeklaracjaBrak.Controls.Add(this.label7, 0, 0);
            this.pnlDeklaracjaBrak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeklaracjaBrak.Location = new System.Drawing.Point(3, 3);
            this.pnlDeklaracjaBrak.Name = "pnlDeklaracjaBrak";
            this.pnlDeklaracjaBrak.RowCount = 1;
            this.pnlDeklaracjaBrak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlDeklaracjaBrak.Size = new System.Drawing.Size(841, 594);
            this.pnlDeklaracjaBrak.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(234, 284);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(373, 26);
            this.label7.TabIndex = 0;
            this.label7.Text = "Ten plik JPK nie zawiera danych deklaracji.\r\nAby je dodać, proszę zaznaczyć odpowiednią opcję w zakładce \"Nagłówek\"";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMarginTop
            // 
            this.pnlMarginTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMarginTop.Location = new System.Drawing.Point(0, 0);
            this.pnlMarginTop.Name = "pnlMarginTop";
            this.pnlMarginTop.Size = new System.Drawing.Size(855, 10);
            this.pnlMarginTop.TabIndex = 1;
            // 
            // dlgOtworzPlik
            // 
            this.dlgOtworzPlik.DefaultExt = "xml";
            this.dlgOtworzPlik.Filter = "Pliki xml (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            this.dlgOtworzPlik.Title = "Wskaż plik z danymi do zaimportowania";
            // 
            // JpkV7MPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcZakladki);
            this.Controls.Add(this.pnlMarginTop);
            this.Name = "JpkV7MPreview";
            this.Size = new System.Drawing.Size(855, 636);
            this.tcZakladki.ResumeLayout(false);
            this.tabNaglowek.ResumeLayout(false);
            this.tabSprzedaz.ResumeLayout(false);
            this.pnlEwidencjaSprzedaz.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlEwidencjaSprzedazBrak.ResumeLayout(false);
            this.pnlEwidencjaSprzedazBrak.PerformLayout();
            this.tabZakup.ResumeLayout(false);
            this.pnlEwidencjaZakup.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlEwidencjaZakupBrak.ResumeLayout(false);
            this.pnlEwidencjaZakupBrak.PerformLayout();
            this.tabDeklaracja.ResumeLayout(false);
            this.pnlDeklaracjaBrak.ResumeLayout(false);
            this.pnlDeklaracjaBrak.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcZakladki;
        private System.Windows.Forms.TabPage tabNaglowek;
        private System.Windows.Forms.TabPage tabDeklaracja;
        private System.Windows.Forms.TabPage tabSprzedaz;
        private System.Windows.Forms.TabPage tabZakup;
        private UcNaglowek ucNaglowek1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSaveExcelSprzedaz;
        private Infra.Formy.InfraCalcuateTextBox txtSprzedazCtrlPodatek;
        private System.Windows.Forms.Label label2;
        private Infra.Formy.InfraCalcuateTextBox txtSprzedazCtrlLiczba;
        private System.Windows.Forms.Label label1;
        private Jpk.Presentation.Module.JpkDocumentPreview.Common.UcDynamicGrid ucSprzedazWiersz;
        private Jpk.Presentation.Module.JpkDocumentPreview.Common.UcDynamicGrid ucZakupWiersz;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSaveExcelZakup;
        private Infra.Formy.InfraCalcuateTextBox txtZakupCtrlPodatek;
        private System.Windows.Forms.Label label3;
        private Infra.Formy.InfraCalcuateTextBox txtZakupCtrlLiczba;
        private System.Windows.Forms.Label label4;
        private UcDeklaracja ucDeklaracja1;
        private System.Windows.Forms.Panel pnlMarginTop;
        private System.Windows.Forms.TableLayoutPanel pnlDeklaracjaBrak;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlEwidencjaSprzedaz;
        private System.Windows.Forms.TableLayoutPanel pnlEwidencjaSprzedazBrak;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlEwidencjaZakup;
        private System.Windows.Forms.TableLayoutPanel pnlEwidencjaZakupBrak;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnImportSprzedaz;
        private System.Windows.Forms.ToolTip tootlTip;
        private System.Windows.Forms.Button btnImportZakup;
        private System.Windows.Forms.OpenFileDialog dlgOtworzPlik;
    }
}
