namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_20
{
    partial class UcWprowadzenie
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkPolaczenieSpolekCzyPolaczenie = new System.Windows.Forms.CheckBox();
            this.grpPolaczenieSpolek = new System.Windows.Forms.GroupBox();
            this.txtPolaczenieSpolekOpis = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.rbPolaczenieSpolekPrzed = new System.Windows.Forms.RadioButton();
            this.rbPolaczenieSpolekPo = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.grpFormaPrawna = new System.Windows.Forms.GroupBox();
            this.txtFormaPrawnaInna = new System.Windows.Forms.TextBox();
            this.chkFormaPrawnaInna = new System.Windows.Forms.CheckBox();
            this.cmbFormaPrawna = new System.Windows.Forms.ComboBox();
            this.lblFormaPrawna = new System.Windows.Forms.Label();
            this.grpZatrudnienie = new System.Windows.Forms.GroupBox();
            this.numZatrudnienie = new System.Windows.Forms.NumericUpDown();
            this.lblZatrudnienie = new System.Windows.Forms.Label();
            this.grpBadanie = new System.Windows.Forms.GroupBox();
            this.rbBadanieNie = new System.Windows.Forms.RadioButton();
            this.rbBadanieTak = new System.Windows.Forms.RadioButton();
            this.lblBadanie = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbDaneLaczneNie = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.rbDaneLaczneTak = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.txtKodyPKD = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ucPozycjaUzytkownika1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcPozycjaUzytkownika();
            this.txtUstalenieSposobuSprawozdania = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtUstalenieWynikuFinansowego = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtMetodaWycenyAktywowIPasywow = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtPolitykaRachunkowosci = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pnlAdres = new System.Windows.Forms.GroupBox();
            this.cmbAdresKraj = new System.Windows.Forms.ComboBox();
            this.bdsCountry = new System.Windows.Forms.BindingSource(this.components);
            this.txtAdresKodPoczt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAdresMiejscowosc = new System.Windows.Forms.TextBox();
            this.txtAdresNrLokalu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAdresGmina = new System.Windows.Forms.TextBox();
            this.txtAdresNrDomu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAdresPow = new System.Windows.Forms.TextBox();
            this.txtAdresUlica = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAdresWoj = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtKontDzialalOpisZagrozen = new System.Windows.Forms.TextBox();
            this.chkKontDzialalCzyZagrozenie = new System.Windows.Forms.CheckBox();
            this.rbKontDzialNie = new System.Windows.Forms.RadioButton();
            this.rbKontDzialTak = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNazwaFirmy = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pnlOgrCzasTrwania = new System.Windows.Forms.Panel();
            this.rbOgrCzasOpisDatyDo = new System.Windows.Forms.RadioButton();
            this.ideOgrCzasDataOd = new System.Windows.Forms.DateTimePicker();
            this.ideOgrCzasDataDo = new System.Windows.Forms.DateTimePicker();
            this.lblOgrCzasDataOd = new System.Windows.Forms.Label();
            this.rbOgrCzasDataDo = new System.Windows.Forms.RadioButton();
            this.txtOgrCzasOpisDatyDo = new System.Windows.Forms.TextBox();
            this.rbOgraniczonyCzasTrwania = new System.Windows.Forms.RadioButton();
            this.rbNieograniczonyCzasTrwania = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCALRIVIO = new System.Windows.Forms.TextBox();
            this.txtNIP = new System.Windows.Forms.TextBox();
            this.panel3.SuspendLayout();
            this.grpPolaczenieSpolek.SuspendLayout();
            this.grpFormaPrawna.SuspendLayout();
            this.grpZatrudnienie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZatrudnienie)).BeginInit();
            this.grpBadanie.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.pnlAdres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCountry)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlOgrCzasTrwania.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkPolaczenieSpolekCzyPolaczenie);
            this.panel3.Controls.Add(this.grpPolaczenieSpolek);
            this.panel3.Controls.Add(this.grpFormaPrawna);
            this.panel3.Controls.Add(this.grpZatrudnienie);
            this.panel3.Controls.Add(this.grpBadanie);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.txtKodyPKD);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.groupBox9);
            this.panel3.Controls.Add(this.pnlAdres);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtNazwaFirmy);
            this.panel3.Controls.Add(this.groupBox6);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(937, 2049);
            this.panel3.TabIndex = 1;
            // 
            // chkPolaczenieSpolekCzyPolaczenie
            // 
            this.chkPolaczenieSpolekCzyPolaczenie.AutoSize = true;
            this.chkPolaczenieSpolekCzyPolaczenie.Location = new System.Drawing.Point(26, 1130);
            this.chkPolaczenieSpolekCzyPolaczenie.Name = "chkPolaczenieSpolekCzyPolaczenie";
            this.chkPolaczenieSpolekCzyPolaczenie.Size = new System.Drawing.Size(469, 17);
            this.chkPolaczenieSpolekCzyPolaczenie.TabIndex = 14;
            this.chkPolaczenieSpolekCzyPolaczenie.Text = "Dodaj informacja czy sprawozdanie finansowe jest sporządzone po / przed połączeniu spółek";
            this.chkPolaczenieSpolekCzyPolaczenie.UseVisualStyleBackColor = true;
            this.chkPolaczenieSpolekCzyPolaczenie.CheckedChanged += new System.EventHandler(this.chkPolaczenieSpolekCzyPolaczenie_CheckedChanged);
            // 
            // grpPolaczenieSpolek
            // 
            this.grpPolaczenieSpolek.Controls.Add(this.txtPolaczenieSpolekOpis);
            this.grpPolaczenieSpolek.Controls.Add(this.label36);
            this.grpPolaczenieSpolek.Controls.Add(this.rbPolaczenieSpolekPrzed);
            this.grpPolaczenieSpolek.Controls.Add(this.rbPolaczenieSpolekPo);
            this.grpPolaczenieSpolek.Controls.Add(this.label35);
            this.grpPolaczenieSpolek.Location = new System.Drawing.Point(19, 1024);
            this.grpPolaczenieSpolek.Name = "grpPolaczenieSpolek";
            this.grpPolaczenieSpolek.Size = new System.Drawing.Size(686, 199);
            this.grpPolaczenieSpolek.TabIndex = 15;
            this.grpPolaczenieSpolek.TabStop = false;
            // 
            // txtPolaczenieSpolekOpis
            // 
            this.txtPolaczenieSpolekOpis.AcceptsReturn = true;
            this.txtPolaczenieSpolekOpis.Location = new System.Drawing.Point(9, 122);
            this.txtPolaczenieSpolekOpis.MaxLength = 3500;
            this.txtPolaczenieSpolekOpis.Multiline = true;
            this.txtPolaczenieSpolekOpis.Name = "txtPolaczenieSpolekOpis";
            this.txtPolaczenieSpolekOpis.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPolaczenieSpolekOpis.Size = new System.Drawing.Size(637, 66);
            this.txtPolaczenieSpolekOpis.TabIndex = 4;
            this.txtPolaczenieSpolekOpis.Tag = "x";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 105);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(414, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "Wskazanie zastosowanej metody rozliczenia połączenia (nabycia, łączenia udziałów):";
            // 
            // rbPolaczenieSpolekPrzed
            // 
            this.rbPolaczenieSpolekPrzed.AutoSize = true;
            this.rbPolaczenieSpolekPrzed.Location = new System.Drawing.Point(9, 80);
            this.rbPolaczenieSpolekPrzed.Name = "rbPolaczenieSpolekPrzed";
            this.rbPolaczenieSpolekPrzed.Size = new System.Drawing.Size(248, 17);
            this.rbPolaczenieSpolekPrzed.TabIndex = 2;
            this.rbPolaczenieSpolekPrzed.TabStop = true;
            this.rbPolaczenieSpolekPrzed.Text = "Sprawozdanie sporządzone przed połączeniem";
            this.rbPolaczenieSpolekPrzed.UseVisualStyleBackColor = true;
            // 
            // rbPolaczenieSpolekPo
            // 
            this.rbPolaczenieSpolekPo.AutoSize = true;
            this.rbPolaczenieSpolekPo.Location = new System.Drawing.Point(9, 57);
            this.rbPolaczenieSpolekPo.Name = "rbPolaczenieSpolekPo";
            this.rbPolaczenieSpolekPo.Size = new System.Drawing.Size(262, 17);
            this.rbPolaczenieSpolekPo.TabIndex = 1;
            this.rbPolaczenieSpolekPo.TabStop = true;
            this.rbPolaczenieSpolekPo.Text = "Sprawozdanie sporządzone po połączeniu spółek";
            this.rbPolaczenieSpolekPo.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(4, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(642, 35);
            this.label35.TabIndex = 0;
            this.label35.Text = "W przypadku sprawozdania finansowego sporządzonego za okres, w ciągu którego nastąpiło połączenie, wskazanie, że jest to sprawozdanie finansowe sporządzone po połączeniu spółek\r\n";
            // 
            // grpFormaPrawna
            // 
            this.grpFormaPrawna.Controls.Add(this.txtFormaPrawnaInna);
            this.grpFormaPrawna.Controls.Add(this.chkFormaPrawnaInna);
            this.grpFormaPrawna.Controls.Add(this.cmbFormaPrawna);
            this.grpFormaPrawna.Controls.Add(this.lblFormaPrawna);
            this.grpFormaPrawna.Location = new System.Drawing.Point(19, 398);
            this.grpFormaPrawna.Name = "grpFormaPrawna";
            this.grpFormaPrawna.Size = new System.Drawing.Size(686, 75);
            this.grpFormaPrawna.TabIndex = 7;
            this.grpFormaPrawna.TabStop = false;
            this.grpFormaPrawna.Text = "Forma prawna jednostki";
            // 
            // txtFormaPrawnaInna
            // 
            this.txtFormaPrawnaInna.Location = new System.Drawing.Point(139, 48);
            this.txtFormaPrawnaInna.MaxLength = 200;
            this.txtFormaPrawnaInna.Name = "txtFormaPrawnaInna";
            this.txtFormaPrawnaInna.Size = new System.Drawing.Size(362, 20);
            this.txtFormaPrawnaInna.TabIndex = 3;
            // 
            // chkFormaPrawnaInna
            // 
            this.chkFormaPrawnaInna.AutoSize = true;
            this.chkFormaPrawnaInna.Location = new System.Drawing.Point(9, 50);
            this.chkFormaPrawnaInna.Name = "chkFormaPrawnaInna";
            this.chkFormaPrawnaInna.Size = new System.Drawing.Size(117, 17);
            this.chkFormaPrawnaInna.TabIndex = 2;
            this.chkFormaPrawnaInna.Text = "Inna forma prawna:";
            this.chkFormaPrawnaInna.UseVisualStyleBackColor = true;
            this.chkFormaPrawnaInna.CheckedChanged += new System.EventHandler(this.chkFormaPrawnaInna_CheckedChanged);
            // 
            // cmbFormaPrawna
            // 
            this.cmbFormaPrawna.DisplayMember = "Description";
            this.cmbFormaPrawna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPrawna.FormattingEnabled = true;
            this.cmbFormaPrawna.Location = new System.Drawing.Point(101, 22);
            this.cmbFormaPrawna.Name = "cmbFormaPrawna";
            this.cmbFormaPrawna.Size = new System.Drawing.Size(400, 21);
            this.cmbFormaPrawna.TabIndex = 1;
            this.cmbFormaPrawna.Tag = "x";
            this.cmbFormaPrawna.ValueMember = "Key";
            // 
            // lblFormaPrawna
            // 
            this.lblFormaPrawna.AutoSize = true;
            this.lblFormaPrawna.Location = new System.Drawing.Point(6, 25);
            this.lblFormaPrawna.Name = "lblFormaPrawna";
            this.lblFormaPrawna.Size = new System.Drawing.Size(77, 13);
            this.lblFormaPrawna.TabIndex = 0;
            this.lblFormaPrawna.Text = "Forma prawna:";
            // 
            // grpZatrudnienie
            // 
            this.grpZatrudnienie.Controls.Add(this.numZatrudnienie);
            this.grpZatrudnienie.Controls.Add(this.lblZatrudnienie);
            this.grpZatrudnienie.Location = new System.Drawing.Point(19, 1229);
            this.grpZatrudnienie.Name = "grpZatrudnienie";
            this.grpZatrudnienie.Size = new System.Drawing.Size(686, 55);
            this.grpZatrudnienie.TabIndex = 16;
            this.grpZatrudnienie.TabStop = false;
            this.grpZatrudnienie.Text = "Średnioroczne zatrudnienie";
            // 
            // numZatrudnienie
            // 
            this.numZatrudnienie.DecimalPlaces = 2;
            this.numZatrudnienie.Location = new System.Drawing.Point(351, 23);
            this.numZatrudnienie.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.numZatrudnienie.Name = "numZatrudnienie";
            this.numZatrudnienie.Size = new System.Drawing.Size(120, 20);
            this.numZatrudnienie.TabIndex = 1;
            this.numZatrudnienie.Tag = "x";
            // 
            // lblZatrudnienie
            // 
            this.lblZatrudnienie.AutoSize = true;
            this.lblZatrudnienie.Location = new System.Drawing.Point(6, 25);
            this.lblZatrudnienie.Name = "lblZatrudnienie";
            this.lblZatrudnienie.Size = new System.Drawing.Size(279, 13);
            this.lblZatrudnienie.TabIndex = 0;
            this.lblZatrudnienie.Text = "Średnioroczne zatrudnienie w przeliczeniu na pełne etaty:";
            // 
            // grpBadanie
            // 
            this.grpBadanie.Controls.Add(this.rbBadanieNie);
            this.grpBadanie.Controls.Add(this.rbBadanieTak);
            this.grpBadanie.Controls.Add(this.lblBadanie);
            this.grpBadanie.Location = new System.Drawing.Point(19, 1290);
            this.grpBadanie.Name = "grpBadanie";
            this.grpBadanie.Size = new System.Drawing.Size(686, 80);
            this.grpBadanie.TabIndex = 17;
            this.grpBadanie.TabStop = false;
            this.grpBadanie.Text = "Badanie sprawozdania finansowego";
            // 
            // rbBadanieNie
            // 
            this.rbBadanieNie.AutoSize = true;
            this.rbBadanieNie.Location = new System.Drawing.Point(9, 57);
            this.rbBadanieNie.Name = "rbBadanieNie";
            this.rbBadanieNie.Size = new System.Drawing.Size(41, 17);
            this.rbBadanieNie.TabIndex = 2;
            this.rbBadanieNie.TabStop = true;
            this.rbBadanieNie.Text = "Nie";
            this.rbBadanieNie.UseVisualStyleBackColor = true;
            // 
            // rbBadanieTak
            // 
            this.rbBadanieTak.AutoSize = true;
            this.rbBadanieTak.Location = new System.Drawing.Point(9, 38);
            this.rbBadanieTak.Name = "rbBadanieTak";
            this.rbBadanieTak.Size = new System.Drawing.Size(44, 17);
            this.rbBadanieTak.TabIndex = 1;
            this.rbBadanieTak.TabStop = true;
            this.rbBadanieTak.Text = "Tak";
            this.rbBadanieTak.UseVisualStyleBackColor = true;
            // 
            // lblBadanie
            // 
            this.lblBadanie.Location = new System.Drawing.Point(6, 20);
            this.lblBadanie.Name = "lblBadanie";
            this.lblBadanie.Size = new System.Drawing.Size(640, 13);
            this.lblBadanie.TabIndex = 0;
            this.lblBadanie.Text = "Czy sprawozdanie finansowe podlega obowiązkowi badania przez biegłego rewidenta:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbDaneLaczneNie);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.rbDaneLaczneTak);
            this.groupBox1.Location = new System.Drawing.Point(19, 688);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 115);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane łączne w sprawozdaniu";
            // 
            // rbDaneLaczneNie
            // 
            this.rbDaneLaczneNie.AutoSize = true;
            this.rbDaneLaczneNie.Location = new System.Drawing.Point(7, 87);
            this.rbDaneLaczneNie.Name = "rbDaneLaczneNie";
            this.rbDaneLaczneNie.Size = new System.Drawing.Size(233, 17);
            this.rbDaneLaczneNie.TabIndex = 2;
            this.rbDaneLaczneNie.TabStop = true;
            this.rbDaneLaczneNie.Text = "Sprawozdanie nie zawiera danych łącznych";
            this.rbDaneLaczneNie.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(4, 24);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(640, 37);
            this.label34.TabIndex = 0;
            this.label34.Text = "Wskazanie, że sprawozdanie finansowe zawiera dane łączne, jeżeli w skład jednostki wchodzą wewnętrzne jednostki organizacyjne sporządzające samodzielne sprawozdania finansowe.";
            // 
            // rbDaneLaczneTak
            // 
            this.rbDaneLaczneTak.AutoSize = true;
            this.rbDaneLaczneTak.Location = new System.Drawing.Point(7, 64);
            this.rbDaneLaczneTak.Name = "rbDaneLaczneTak";
            this.rbDaneLaczneTak.Size = new System.Drawing.Size(247, 17);
            this.rbDaneLaczneTak.TabIndex = 1;
            this.rbDaneLaczneTak.TabStop = true;
            this.rbDaneLaczneTak.Text = "Sprawozdanie finansowe zawiera dane łącznie";
            this.rbDaneLaczneTak.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(56, 246);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(251, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "(po 1 kod na linię; 5 znaków bez kropek, np 6201Z)";
            // 
            // txtKodyPKD
            // 
            this.txtKodyPKD.AcceptsReturn = true;
            this.txtKodyPKD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKodyPKD.Location = new System.Drawing.Point(370, 219);
            this.txtKodyPKD.Multiline = true;
            this.txtKodyPKD.Name = "txtKodyPKD";
            this.txtKodyPKD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKodyPKD.Size = new System.Drawing.Size(295, 95);
            this.txtKodyPKD.TabIndex = 5;
            this.txtKodyPKD.Tag = "x";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(25, 223);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(282, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "Kody PKD określające podstawową działalność podmiotu:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ucPozycjaUzytkownika1);
            this.groupBox9.Controls.Add(this.txtUstalenieSposobuSprawozdania);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.txtUstalenieWynikuFinansowego);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.txtMetodaWycenyAktywowIPasywow);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.txtPolitykaRachunkowosci);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Location = new System.Drawing.Point(19, 1376);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(686, 667);
            this.groupBox9.TabIndex = 18;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Zasady (polityka) rachunkowości";
            // 
            // ucPozycjaUzytkownika1
            // 
            this.ucPozycjaUzytkownika1.Location = new System.Drawing.Point(9, 434);
            this.ucPozycjaUzytkownika1.Name = "ucPozycjaUzytkownika1";
            this.ucPozycjaUzytkownika1.Size = new System.Drawing.Size(638, 219);
            this.ucPozycjaUzytkownika1.TabIndex = 10;
            this.ucPozycjaUzytkownika1.UsunObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.PozycjaUzytkownikaArgs>(this.ucPozycjaUzytkownika1_UsunObjasnienie);
            this.ucPozycjaUzytkownika1.DodajObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.PozycjaUzytkownikaArgs>(this.ucPozycjaUzytkownika1_DodajObjasnienie);
            // 
            // txtUstalenieSposobuSprawozdania
            // 
            this.txtUstalenieSposobuSprawozdania.AcceptsReturn = true;
            this.txtUstalenieSposobuSprawozdania.Location = new System.Drawing.Point(9, 332);
            this.txtUstalenieSposobuSprawozdania.MaxLength = 35000;
            this.txtUstalenieSposobuSprawozdania.Multiline = true;
            this.txtUstalenieSposobuSprawozdania.Name = "txtUstalenieSposobuSprawozdania";
            this.txtUstalenieSposobuSprawozdania.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUstalenieSposobuSprawozdania.Size = new System.Drawing.Size(637, 66);
            this.txtUstalenieSposobuSprawozdania.TabIndex = 9;
            this.txtUstalenieSposobuSprawozdania.Tag = "x";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 316);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Pozostałe:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 411);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(364, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Informacja uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki:";
            // 
            // txtUstalenieWynikuFinansowego
            // 
            this.txtUstalenieWynikuFinansowego.AcceptsReturn = true;
            this.txtUstalenieWynikuFinansowego.Location = new System.Drawing.Point(9, 238);
            this.txtUstalenieWynikuFinansowego.MaxLength = 35000;
            this.txtUstalenieWynikuFinansowego.Multiline = true;
            this.txtUstalenieWynikuFinansowego.Name = "txtUstalenieWynikuFinansowego";
            this.txtUstalenieWynikuFinansowego.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUstalenieWynikuFinansowego.Size = new System.Drawing.Size(637, 66);
            this.txtUstalenieWynikuFinansowego.TabIndex = 5;
            this.txtUstalenieWynikuFinansowego.Tag = "x";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 222);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(293, 13);
            this.label30.TabIndex = 4;
            this.label30.Text = "Ustalenia sposobu sporządzenia sprawozdania finansowego:";
            // 
            // txtMetodaWycenyAktywowIPasywow
            // 
            this.txtMetodaWycenyAktywowIPasywow.AcceptsReturn = true;
            this.txtMetodaWycenyAktywowIPasywow.Location = new System.Drawing.Point(9, 142);
            this.txtMetodaWycenyAktywowIPasywow.MaxLength = 35000;
            this.txtMetodaWycenyAktywowIPasywow.Multiline = true;
            this.txtMetodaWycenyAktywowIPasywow.Name = "txtMetodaWycenyAktywowIPasywow";
            this.txtMetodaWycenyAktywowIPasywow.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMetodaWycenyAktywowIPasywow.Size = new System.Drawing.Size(637, 66);
            this.txtMetodaWycenyAktywowIPasywow.TabIndex = 3;
            this.txtMetodaWycenyAktywowIPasywow.Tag = "x";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(153, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Ustalenia wyniku finansowego:";
            // 
            // txtPolitykaRachunkowosci
            // 
            this.txtPolitykaRachunkowosci.AcceptsReturn = true;
            this.txtPolitykaRachunkowosci.Location = new System.Drawing.Point(9, 43);
            this.txtPolitykaRachunkowosci.MaxLength = 35000;
            this.txtPolitykaRachunkowosci.Multiline = true;
            this.txtPolitykaRachunkowosci.Name = "txtPolitykaRachunkowosci";
            this.txtPolitykaRachunkowosci.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPolitykaRachunkowosci.Size = new System.Drawing.Size(637, 66);
            this.txtPolitykaRachunkowosci.TabIndex = 1;
            this.txtPolitykaRachunkowosci.Tag = "x";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 27);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(272, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Metoda wyceny aktywów i pasywów (także amortyzacji):";
            // 
            // pnlAdres
            // 
            this.pnlAdres.Controls.Add(this.cmbAdresKraj);
            this.pnlAdres.Controls.Add(this.txtAdresKodPoczt);
            this.pnlAdres.Controls.Add(this.label22);
            this.pnlAdres.Controls.Add(this.label2);
            this.pnlAdres.Controls.Add(this.label13);
            this.pnlAdres.Controls.Add(this.txtAdresMiejscowosc);
            this.pnlAdres.Controls.Add(this.txtAdresNrLokalu);
            this.pnlAdres.Controls.Add(this.label3);
            this.pnlAdres.Controls.Add(this.label12);
            this.pnlAdres.Controls.Add(this.txtAdresGmina);
            this.pnlAdres.Controls.Add(this.txtAdresNrDomu);
            this.pnlAdres.Controls.Add(this.label4);
            this.pnlAdres.Controls.Add(this.label11);
            this.pnlAdres.Controls.Add(this.txtAdresPow);
            this.pnlAdres.Controls.Add(this.txtAdresUlica);
            this.pnlAdres.Controls.Add(this.label5);
            this.pnlAdres.Controls.Add(this.label10);
            this.pnlAdres.Controls.Add(this.txtAdresWoj);
            this.pnlAdres.Location = new System.Drawing.Point(19, 37);
            this.pnlAdres.Name = "pnlAdres";
            this.pnlAdres.Size = new System.Drawing.Size(686, 175);
            this.pnlAdres.TabIndex = 2;
            this.pnlAdres.TabStop = false;
            this.pnlAdres.Text = "Adres";
            // 
            // cmbAdresKraj
            // 
            this.cmbAdresKraj.DataSource = this.bdsCountry;
            this.cmbAdresKraj.DisplayMember = "Description";
            this.cmbAdresKraj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdresKraj.FormattingEnabled = true;
            this.cmbAdresKraj.Location = new System.Drawing.Point(101, 26);
            this.cmbAdresKraj.Name = "cmbAdresKraj";
            this.cmbAdresKraj.Size = new System.Drawing.Size(161, 21);
            this.cmbAdresKraj.TabIndex = 1;
            this.cmbAdresKraj.Tag = "x";
            this.cmbAdresKraj.ValueMember = "Key";
            this.cmbAdresKraj.SelectedIndexChanged += new System.EventHandler(this.cmbAdresKraj_SelectedIndexChanged);
            // 
            // bdsCountry
            // 
            this.bdsCountry.DataSource = typeof(eDeklaracje.Entities.KeyWithDescription);
            // 
            // txtAdresKodPoczt
            // 
            this.txtAdresKodPoczt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresKodPoczt.Location = new System.Drawing.Point(101, 136);
            this.txtAdresKodPoczt.MaxLength = 8;
            this.txtAdresKodPoczt.Name = "txtAdresKodPoczt";
            this.txtAdresKodPoczt.Size = new System.Drawing.Size(90, 20);
            this.txtAdresKodPoczt.TabIndex = 17;
            this.txtAdresKodPoczt.Tag = "x";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Kraj:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Województwo:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Kod pocztowy:";
            // 
            // txtAdresMiejscowosc
            // 
            this.txtAdresMiejscowosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresMiejscowosc.Location = new System.Drawing.Point(351, 84);
            this.txtAdresMiejscowosc.MaxLength = 56;
            this.txtAdresMiejscowosc.Name = "txtAdresMiejscowosc";
            this.txtAdresMiejscowosc.Size = new System.Drawing.Size(295, 20);
            this.txtAdresMiejscowosc.TabIndex = 9;
            this.txtAdresMiejscowosc.Tag = "x";
            // 
            // txtAdresNrLokalu
            // 
            this.txtAdresNrLokalu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresNrLokalu.Location = new System.Drawing.Point(533, 110);
            this.txtAdresNrLokalu.MaxLength = 10;
            this.txtAdresNrLokalu.Name = "txtAdresNrLokalu";
            this.txtAdresNrLokalu.Size = new System.Drawing.Size(113, 20);
            this.txtAdresNrLokalu.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Powiat:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(451, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Numer lokalku:";
            // 
            // txtAdresGmina
            // 
            this.txtAdresGmina.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresGmina.Location = new System.Drawing.Point(101, 84);
            this.txtAdresGmina.MaxLength = 36;
            this.txtAdresGmina.Name = "txtAdresGmina";
            this.txtAdresGmina.Size = new System.Drawing.Size(161, 20);
            this.txtAdresGmina.TabIndex = 7;
            this.txtAdresGmina.Tag = "x";
            // 
            // txtAdresNrDomu
            // 
            this.txtAdresNrDomu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresNrDomu.Location = new System.Drawing.Point(351, 110);
            this.txtAdresNrDomu.MaxLength = 9;
            this.txtAdresNrDomu.Name = "txtAdresNrDomu";
            this.txtAdresNrDomu.Size = new System.Drawing.Size(90, 20);
            this.txtAdresNrDomu.TabIndex = 13;
            this.txtAdresNrDomu.Tag = "x";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Gmina:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(268, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Numer domu:";
            // 
            // txtAdresPow
            // 
            this.txtAdresPow.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresPow.Location = new System.Drawing.Point(351, 58);
            this.txtAdresPow.MaxLength = 36;
            this.txtAdresPow.Name = "txtAdresPow";
            this.txtAdresPow.Size = new System.Drawing.Size(295, 20);
            this.txtAdresPow.TabIndex = 5;
            this.txtAdresPow.Tag = "x";
            // 
            // txtAdresUlica
            // 
            this.txtAdresUlica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresUlica.Location = new System.Drawing.Point(101, 110);
            this.txtAdresUlica.MaxLength = 65;
            this.txtAdresUlica.Name = "txtAdresUlica";
            this.txtAdresUlica.Size = new System.Drawing.Size(161, 20);
            this.txtAdresUlica.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(268, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Miejscowość:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Ulica:";
            // 
            // txtAdresWoj
            // 
            this.txtAdresWoj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdresWoj.Location = new System.Drawing.Point(101, 58);
            this.txtAdresWoj.MaxLength = 36;
            this.txtAdresWoj.Name = "txtAdresWoj";
            this.txtAdresWoj.Size = new System.Drawing.Size(161, 20);
            this.txtAdresWoj.TabIndex = 3;
            this.txtAdresWoj.Tag = "x";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.txtKontDzialalOpisZagrozen);
            this.groupBox8.Controls.Add(this.chkKontDzialalCzyZagrozenie);
            this.groupBox8.Controls.Add(this.rbKontDzialNie);
            this.groupBox8.Controls.Add(this.rbKontDzialTak);
            this.groupBox8.Location = new System.Drawing.Point(19, 809);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(686, 208);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Założenie kontynuacji działalności";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(365, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Opis okoliczności wskazujących na zagrożenie kontynuowania działalności:";
            // 
            // txtKontDzialalOpisZagrozen
            // 
            this.txtKontDzialalOpisZagrozen.AcceptsReturn = true;
            this.txtKontDzialalOpisZagrozen.Location = new System.Drawing.Point(9, 128);
            this.txtKontDzialalOpisZagrozen.MaxLength = 3500;
            this.txtKontDzialalOpisZagrozen.Multiline = true;
            this.txtKontDzialalOpisZagrozen.Name = "txtKontDzialalOpisZagrozen";
            this.txtKontDzialalOpisZagrozen.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKontDzialalOpisZagrozen.Size = new System.Drawing.Size(637, 66);
            this.txtKontDzialalOpisZagrozen.TabIndex = 4;
            this.txtKontDzialalOpisZagrozen.Tag = "x";
            // 
            // chkKontDzialalCzyZagrozenie
            // 
            this.chkKontDzialalCzyZagrozenie.AutoSize = true;
            this.chkKontDzialalCzyZagrozenie.Location = new System.Drawing.Point(9, 89);
            this.chkKontDzialalCzyZagrozenie.Name = "chkKontDzialalCzyZagrozenie";
            this.chkKontDzialalCzyZagrozenie.Size = new System.Drawing.Size(382, 17);
            this.chkKontDzialalCzyZagrozenie.TabIndex = 2;
            this.chkKontDzialalCzyZagrozenie.Text = "Istnieją okoliczności wskazujące na zagrożenie kontynuowania działalności";
            this.chkKontDzialalCzyZagrozenie.UseVisualStyleBackColor = true;
            this.chkKontDzialalCzyZagrozenie.CheckedChanged += new System.EventHandler(this.chkKontDzialalCzyZagrozenie_CheckedChanged);
            // 
            // rbKontDzialNie
            // 
            this.rbKontDzialNie.AutoSize = true;
            this.rbKontDzialNie.Location = new System.Drawing.Point(9, 53);
            this.rbKontDzialNie.Name = "rbKontDzialNie";
            this.rbKontDzialNie.Size = new System.Drawing.Size(460, 17);
            this.rbKontDzialNie.TabIndex = 1;
            this.rbKontDzialNie.TabStop = true;
            this.rbKontDzialNie.Text = "Sprawozdanie zostało sporzadzone przy zalożeniu, że działalność nie będzie kontynuowana";
            this.rbKontDzialNie.UseVisualStyleBackColor = true;
            // 
            // rbKontDzialTak
            // 
            this.rbKontDzialTak.AutoSize = true;
            this.rbKontDzialTak.Location = new System.Drawing.Point(9, 30);
            this.rbKontDzialTak.Name = "rbKontDzialTak";
            this.rbKontDzialTak.Size = new System.Drawing.Size(360, 17);
            this.rbKontDzialTak.TabIndex = 0;
            this.rbKontDzialTak.TabStop = true;
            this.rbKontDzialTak.Text = "Sprawozdanie sporządzone przy założeniu kontynuowania działalności";
            this.rbKontDzialTak.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa firmy:";
            // 
            // txtNazwaFirmy
            // 
            this.txtNazwaFirmy.Location = new System.Drawing.Point(120, 11);
            this.txtNazwaFirmy.MaxLength = 3500;
            this.txtNazwaFirmy.Name = "txtNazwaFirmy";
            this.txtNazwaFirmy.Size = new System.Drawing.Size(545, 20);
            this.txtNazwaFirmy.TabIndex = 1;
            this.txtNazwaFirmy.Tag = "x";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pnlOgrCzasTrwania);
            this.groupBox6.Controls.Add(this.rbOgraniczonyCzasTrwania);
            this.groupBox6.Controls.Add(this.rbNieograniczonyCzasTrwania);
            this.groupBox6.Location = new System.Drawing.Point(19, 479);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(686, 203);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Czas trwania działalności jednostki";
            // 
            // pnlOgrCzasTrwania
            // 
            this.pnlOgrCzasTrwania.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOgrCzasTrwania.Controls.Add(this.rbOgrCzasOpisDatyDo);
            this.pnlOgrCzasTrwania.Controls.Add(this.ideOgrCzasDataOd);
            this.pnlOgrCzasTrwania.Controls.Add(this.ideOgrCzasDataDo);
            this.pnlOgrCzasTrwania.Controls.Add(this.lblOgrCzasDataOd);
            this.pnlOgrCzasTrwania.Controls.Add(this.rbOgrCzasDataDo);
            this.pnlOgrCzasTrwania.Controls.Add(this.txtOgrCzasOpisDatyDo);
            this.pnlOgrCzasTrwania.Location = new System.Drawing.Point(6, 65);
            this.pnlOgrCzasTrwania.Name = "pnlOgrCzasTrwania";
            this.pnlOgrCzasTrwania.Size = new System.Drawing.Size(674, 132);
            this.pnlOgrCzasTrwania.TabIndex = 2;
            // 
            // rbOgrCzasOpisDatyDo
            // 
            this.rbOgrCzasOpisDatyDo.AutoSize = true;
            this.rbOgrCzasOpisDatyDo.Location = new System.Drawing.Point(32, 61);
            this.rbOgrCzasOpisDatyDo.Name = "rbOgrCzasOpisDatyDo";
            this.rbOgrCzasOpisDatyDo.Size = new System.Drawing.Size(87, 17);
            this.rbOgrCzasOpisDatyDo.TabIndex = 4;
            this.rbOgrCzasOpisDatyDo.TabStop = true;
            this.rbOgrCzasOpisDatyDo.Text = "Opis daty do:";
            this.rbOgrCzasOpisDatyDo.UseVisualStyleBackColor = true;
            this.rbOgrCzasOpisDatyDo.CheckedChanged += new System.EventHandler(this.rbOgrCzasDataOpisDaty_CheckedChanged);
            // 
            // ideOgrCzasDataOd
            // 
            this.ideOgrCzasDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ideOgrCzasDataOd.Location = new System.Drawing.Point(154, 4);
            this.ideOgrCzasDataOd.Name = "ideOgrCzasDataOd";
            this.ideOgrCzasDataOd.Size = new System.Drawing.Size(130, 20);
            this.ideOgrCzasDataOd.TabIndex = 1;
            // 
            // ideOgrCzasDataDo
            // 
            this.ideOgrCzasDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ideOgrCzasDataDo.Location = new System.Drawing.Point(154, 33);
            this.ideOgrCzasDataDo.Name = "ideOgrCzasDataDo";
            this.ideOgrCzasDataDo.Size = new System.Drawing.Size(130, 20);
            this.ideOgrCzasDataDo.TabIndex = 3;
            // 
            // lblOgrCzasDataOd
            // 
            this.lblOgrCzasDataOd.AutoSize = true;
            this.lblOgrCzasDataOd.Location = new System.Drawing.Point(29, 8);
            this.lblOgrCzasDataOd.Name = "lblOgrCzasDataOd";
            this.lblOgrCzasDataOd.Size = new System.Drawing.Size(48, 13);
            this.lblOgrCzasDataOd.TabIndex = 0;
            this.lblOgrCzasDataOd.Text = "Data od:";
            // 
            // rbOgrCzasDataDo
            // 
            this.rbOgrCzasDataDo.AutoSize = true;
            this.rbOgrCzasDataDo.Location = new System.Drawing.Point(32, 36);
            this.rbOgrCzasDataDo.Name = "rbOgrCzasDataDo";
            this.rbOgrCzasDataDo.Size = new System.Drawing.Size(116, 17);
            this.rbOgrCzasDataDo.TabIndex = 2;
            this.rbOgrCzasDataDo.TabStop = true;
            this.rbOgrCzasDataDo.Text = "Konkretna data do:";
            this.rbOgrCzasDataDo.UseVisualStyleBackColor = true;
            this.rbOgrCzasDataDo.CheckedChanged += new System.EventHandler(this.rbOgrCzasDataOpisDaty_CheckedChanged);
            // 
            // txtOgrCzasOpisDatyDo
            // 
            this.txtOgrCzasOpisDatyDo.AcceptsReturn = true;
            this.txtOgrCzasOpisDatyDo.Location = new System.Drawing.Point(154, 60);
            this.txtOgrCzasOpisDatyDo.MaxLength = 3500;
            this.txtOgrCzasOpisDatyDo.Multiline = true;
            this.txtOgrCzasOpisDatyDo.Name = "txtOgrCzasOpisDatyDo";
            this.txtOgrCzasOpisDatyDo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOgrCzasOpisDatyDo.Size = new System.Drawing.Size(487, 66);
            this.txtOgrCzasOpisDatyDo.TabIndex = 5;
            this.txtOgrCzasOpisDatyDo.Tag = "x";
            // 
            // rbOgraniczonyCzasTrwania
            // 
            this.rbOgraniczonyCzasTrwania.AutoSize = true;
            this.rbOgraniczonyCzasTrwania.Location = new System.Drawing.Point(9, 42);
            this.rbOgraniczonyCzasTrwania.Name = "rbOgraniczonyCzasTrwania";
            this.rbOgraniczonyCzasTrwania.Size = new System.Drawing.Size(205, 17);
            this.rbOgraniczonyCzasTrwania.TabIndex = 1;
            this.rbOgraniczonyCzasTrwania.TabStop = true;
            this.rbOgraniczonyCzasTrwania.Text = "Ograniczony czas trwania działalności";
            this.rbOgraniczonyCzasTrwania.UseVisualStyleBackColor = true;
            this.rbOgraniczonyCzasTrwania.CheckedChanged += new System.EventHandler(this.rbOrgCzas_CheckedChanged);
            // 
            // rbNieograniczonyCzasTrwania
            // 
            this.rbNieograniczonyCzasTrwania.AutoSize = true;
            this.rbNieograniczonyCzasTrwania.Location = new System.Drawing.Point(9, 19);
            this.rbNieograniczonyCzasTrwania.Name = "rbNieograniczonyCzasTrwania";
            this.rbNieograniczonyCzasTrwania.Size = new System.Drawing.Size(219, 17);
            this.rbNieograniczonyCzasTrwania.TabIndex = 0;
            this.rbNieograniczonyCzasTrwania.TabStop = true;
            this.rbNieograniczonyCzasTrwania.Text = "Nieograniczony czas trwania działalności";
            this.rbNieograniczonyCzasTrwania.UseVisualStyleBackColor = true;
            this.rbNieograniczonyCzasTrwania.CheckedChanged += new System.EventHandler(this.rbOrgCzas_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.txtCALRIVIO);
            this.groupBox5.Controls.Add(this.txtNIP);
            this.groupBox5.Location = new System.Drawing.Point(19, 320);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(686, 72);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Identyfikator jednostki";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Numer CALRIVIO:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Numer NIP:";
            // 
            // txtCALRIVIO
            // 
            this.txtCALRIVIO.Location = new System.Drawing.Point(101, 18);
            this.txtCALRIVIO.MaxLength = 10;
            this.txtCALRIVIO.Name = "txtCALRIVIO";
            this.txtCALRIVIO.Size = new System.Drawing.Size(161, 20);
            this.txtCALRIVIO.TabIndex = 1;
            this.txtCALRIVIO.Tag = "";
            // 
            // txtNIP
            // 
            this.txtNIP.Location = new System.Drawing.Point(101, 44);
            this.txtNIP.MaxLength = 10;
            this.txtNIP.Name = "txtNIP";
            this.txtNIP.Size = new System.Drawing.Size(161, 20);
            this.txtNIP.TabIndex = 3;
            this.txtNIP.Tag = "10";
            // 
            // UcWprowadzenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "UcWprowadzenie";
            this.Size = new System.Drawing.Size(937, 2051);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpPolaczenieSpolek.ResumeLayout(false);
            this.grpPolaczenieSpolek.PerformLayout();
            this.grpFormaPrawna.ResumeLayout(false);
            this.grpFormaPrawna.PerformLayout();
            this.grpZatrudnienie.ResumeLayout(false);
            this.grpZatrudnienie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZatrudnienie)).EndInit();
            this.grpBadanie.ResumeLayout(false);
            this.grpBadanie.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.pnlAdres.ResumeLayout(false);
            this.pnlAdres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCountry)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pnlOgrCzasTrwania.ResumeLayout(false);
            this.pnlOgrCzasTrwania.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkPolaczenieSpolekCzyPolaczenie;
        private System.Windows.Forms.GroupBox grpPolaczenieSpolek;
        private System.Windows.Forms.TextBox txtPolaczenieSpolekOpis;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RadioButton rbPolaczenieSpolekPrzed;
        private System.Windows.Forms.RadioButton rbPolaczenieSpolekPo;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbDaneLaczneNie;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RadioButton rbDaneLaczneTak;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtKodyPKD;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtUstalenieWynikuFinansowego;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtMetodaWycenyAktywowIPasywow;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtPolitykaRachunkowosci;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox pnlAdres;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAdresMiejscowosc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAdresGmina;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAdresPow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAdresWoj;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtKontDzialalOpisZagrozen;
        private System.Windows.Forms.CheckBox chkKontDzialalCzyZagrozenie;
        private System.Windows.Forms.RadioButton rbKontDzialNie;
        private System.Windows.Forms.RadioButton rbKontDzialTak;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNazwaFirmy;
        private System.Windows.Forms.TextBox txtAdresKodPoczt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAdresNrLokalu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAdresNrDomu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAdresUlica;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel pnlOgrCzasTrwania;
        private System.Windows.Forms.RadioButton rbOgrCzasOpisDatyDo;
        private System.Windows.Forms.DateTimePicker ideOgrCzasDataOd;
        private System.Windows.Forms.DateTimePicker ideOgrCzasDataDo;
        private System.Windows.Forms.Label lblOgrCzasDataOd;
        private System.Windows.Forms.RadioButton rbOgrCzasDataDo;
        private System.Windows.Forms.TextBox txtOgrCzasOpisDatyDo;
        private System.Windows.Forms.RadioButton rbOgraniczonyCzasTrwania;
        private System.Windows.Forms.RadioButton rbNieograniczonyCzasTrwania;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtCALRIVIO;
        private System.Windows.Forms.TextBox txtNIP;
        private System.Windows.Forms.ComboBox cmbAdresKraj;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.BindingSource bdsCountry;
        private System.Windows.Forms.TextBox txtUstalenieSposobuSprawozdania;
        private System.Windows.Forms.Label label18;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcPozycjaUzytkownika ucPozycjaUzytkownika1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox grpFormaPrawna;
        private System.Windows.Forms.TextBox txtFormaPrawnaInna;
        private System.Windows.Forms.CheckBox chkFormaPrawnaInna;
        private System.Windows.Forms.ComboBox cmbFormaPrawna;
        private System.Windows.Forms.Label lblFormaPrawna;
        private System.Windows.Forms.GroupBox grpZatrudnienie;
        private System.Windows.Forms.NumericUpDown numZatrudnienie;
        private System.Windows.Forms.Label lblZatrudnienie;
        private System.Windows.Forms.GroupBox grpBadanie;
        private System.Windows.Forms.RadioButton rbBadanieNie;
        private System.Windows.Forms.RadioButton rbBadanieTak;
        private System.Windows.Forms.Label lblBadanie;
    }
}
