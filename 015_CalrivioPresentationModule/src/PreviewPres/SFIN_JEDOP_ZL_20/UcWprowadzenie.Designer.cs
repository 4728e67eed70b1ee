namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_20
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
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.ucPozycjaUzytkownika1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcPozycjaUzytkownika();
			this.txtPolitykaRauchunkowosciPozostale = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.txtUstalenieWynikuFinansowego = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtMetodaWycenyAktywowIPasywow = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtPolitykaRachunkowosci = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSiedzibaMiejscowosc = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtSiedzibaGmina = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSiedzibaPowiat = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSiedzibaWoj = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtKontDzialalOpisZagrozen = new System.Windows.Forms.TextBox();
			this.chkKontDzialalCzyZagrozenie = new System.Windows.Forms.CheckBox();
			this.rbKontDzialNie = new System.Windows.Forms.RadioButton();
			this.rbKontDzialTak = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNazwaFirmy = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtAdresPlKodPoczt = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtAdresPlNumerLokalu = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtAdresPlNumerDomu = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtAdresPlUlica = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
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
			this.chkAdresZagraniczny = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.txtCALRIVIO = new System.Windows.Forms.TextBox();
			this.txtNIP = new System.Windows.Forms.TextBox();
			this.pnlAdresZagraniczny = new System.Windows.Forms.GroupBox();
			this.cmbAdresZatrKraj = new System.Windows.Forms.ComboBox();
			this.bdsCountry = new System.Windows.Forms.BindingSource(this.components);
			this.label22 = new System.Windows.Forms.Label();
			this.txtAdresZagrKodPoczt = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtAdresZagrNrLokalu = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtAdresZagrNrDomu = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtAdresZagrUlica = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtAdresZagrMiejsc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			this.grpFormaPrawna.SuspendLayout();
			this.grpZatrudnienie.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZatrudnienie)).BeginInit();
			this.grpBadanie.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.pnlOgrCzasTrwania.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.pnlAdresZagraniczny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsCountry)).BeginInit();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.grpFormaPrawna);
			this.panel3.Controls.Add(this.grpZatrudnienie);
			this.panel3.Controls.Add(this.grpBadanie);
			this.panel3.Controls.Add(this.groupBox9);
			this.panel3.Controls.Add(this.groupBox2);
			this.panel3.Controls.Add(this.groupBox8);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.txtNazwaFirmy);
			this.panel3.Controls.Add(this.groupBox3);
			this.panel3.Controls.Add(this.groupBox6);
			this.panel3.Controls.Add(this.chkAdresZagraniczny);
			this.panel3.Controls.Add(this.groupBox5);
			this.panel3.Controls.Add(this.pnlAdresZagraniczny);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(937, 1732);
			this.panel3.TabIndex = 1;
			// 
			// grpFormaPrawna
			// 
			this.grpFormaPrawna.Controls.Add(this.txtFormaPrawnaInna);
			this.grpFormaPrawna.Controls.Add(this.chkFormaPrawnaInna);
			this.grpFormaPrawna.Controls.Add(this.cmbFormaPrawna);
			this.grpFormaPrawna.Controls.Add(this.lblFormaPrawna);
			this.grpFormaPrawna.Location = new System.Drawing.Point(19, 404);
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
			this.grpZatrudnienie.Location = new System.Drawing.Point(19, 908);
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
			this.grpBadanie.Location = new System.Drawing.Point(19, 969);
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
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.ucPozycjaUzytkownika1);
			this.groupBox9.Controls.Add(this.txtPolitykaRauchunkowosciPozostale);
			this.groupBox9.Controls.Add(this.label32);
			this.groupBox9.Controls.Add(this.label31);
			this.groupBox9.Controls.Add(this.txtUstalenieWynikuFinansowego);
			this.groupBox9.Controls.Add(this.label30);
			this.groupBox9.Controls.Add(this.txtMetodaWycenyAktywowIPasywow);
			this.groupBox9.Controls.Add(this.label29);
			this.groupBox9.Controls.Add(this.txtPolitykaRachunkowosci);
			this.groupBox9.Controls.Add(this.label28);
			this.groupBox9.Location = new System.Drawing.Point(19, 1055);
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
			// txtPolitykaRauchunkowosciPozostale
			// 
			this.txtPolitykaRauchunkowosciPozostale.AcceptsReturn = true;
			this.txtPolitykaRauchunkowosciPozostale.Location = new System.Drawing.Point(9, 331);
			this.txtPolitykaRauchunkowosciPozostale.MaxLength = 35000;
			this.txtPolitykaRauchunkowosciPozostale.Multiline = true;
			this.txtPolitykaRauchunkowosciPozostale.Name = "txtPolitykaRauchunkowosciPozostale";
			this.txtPolitykaRauchunkowosciPozostale.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtPolitykaRauchunkowosciPozostale.Size = new System.Drawing.Size(637, 66);
			this.txtPolitykaRauchunkowosciPozostale.TabIndex = 7;
			this.txtPolitykaRauchunkowosciPozostale.Tag = "x";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(6, 315);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(58, 13);
			this.label32.TabIndex = 8;
			this.label32.Text = "Pozostałe:";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(6, 411);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(364, 13);
			this.label31.TabIndex = 9;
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
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txtSiedzibaMiejscowosc);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.txtSiedzibaGmina);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.txtSiedzibaPowiat);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.txtSiedzibaWoj);
			this.groupBox2.Location = new System.Drawing.Point(19, 37);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(686, 83);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Siedziba";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Województwo:";
			// 
			// txtSiedzibaMiejscowosc
			// 
			this.txtSiedzibaMiejscowosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSiedzibaMiejscowosc.Location = new System.Drawing.Point(351, 48);
			this.txtSiedzibaMiejscowosc.MaxLength = 56;
			this.txtSiedzibaMiejscowosc.Name = "txtSiedzibaMiejscowosc";
			this.txtSiedzibaMiejscowosc.Size = new System.Drawing.Size(295, 20);
			this.txtSiedzibaMiejscowosc.TabIndex = 7;
			this.txtSiedzibaMiejscowosc.Tag = "x";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(268, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(42, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Powiat:";
			// 
			// txtSiedzibaGmina
			// 
			this.txtSiedzibaGmina.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSiedzibaGmina.Location = new System.Drawing.Point(101, 48);
			this.txtSiedzibaGmina.MaxLength = 36;
			this.txtSiedzibaGmina.Name = "txtSiedzibaGmina";
			this.txtSiedzibaGmina.Size = new System.Drawing.Size(161, 20);
			this.txtSiedzibaGmina.TabIndex = 5;
			this.txtSiedzibaGmina.Tag = "x";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Gmina:";
			// 
			// txtSiedzibaPowiat
			// 
			this.txtSiedzibaPowiat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSiedzibaPowiat.Location = new System.Drawing.Point(351, 22);
			this.txtSiedzibaPowiat.MaxLength = 36;
			this.txtSiedzibaPowiat.Name = "txtSiedzibaPowiat";
			this.txtSiedzibaPowiat.Size = new System.Drawing.Size(295, 20);
			this.txtSiedzibaPowiat.TabIndex = 3;
			this.txtSiedzibaPowiat.Tag = "x";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(268, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Miejscowość:";
			// 
			// txtSiedzibaWoj
			// 
			this.txtSiedzibaWoj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSiedzibaWoj.Location = new System.Drawing.Point(101, 22);
			this.txtSiedzibaWoj.MaxLength = 36;
			this.txtSiedzibaWoj.Name = "txtSiedzibaWoj";
			this.txtSiedzibaWoj.Size = new System.Drawing.Size(161, 20);
			this.txtSiedzibaWoj.TabIndex = 1;
			this.txtSiedzibaWoj.Tag = "x";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label27);
			this.groupBox8.Controls.Add(this.txtKontDzialalOpisZagrozen);
			this.groupBox8.Controls.Add(this.chkKontDzialalCzyZagrozenie);
			this.groupBox8.Controls.Add(this.rbKontDzialNie);
			this.groupBox8.Controls.Add(this.rbKontDzialTak);
			this.groupBox8.Location = new System.Drawing.Point(19, 694);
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
			this.rbKontDzialNie.Size = new System.Drawing.Size(462, 17);
			this.rbKontDzialNie.TabIndex = 1;
			this.rbKontDzialNie.TabStop = true;
			this.rbKontDzialNie.Text = "Sprawozdanie zostało sporzadzone przy założeniu, że działalność nie będzie kontynuowana";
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
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtAdresPlKodPoczt);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.txtAdresPlNumerLokalu);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.txtAdresPlNumerDomu);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.txtAdresPlUlica);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Location = new System.Drawing.Point(19, 126);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(686, 77);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Adres polski";
			// 
			// txtAdresPlKodPoczt
			// 
			this.txtAdresPlKodPoczt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresPlKodPoczt.Location = new System.Drawing.Point(101, 45);
			this.txtAdresPlKodPoczt.MaxLength = 8;
			this.txtAdresPlKodPoczt.Name = "txtAdresPlKodPoczt";
			this.txtAdresPlKodPoczt.Size = new System.Drawing.Size(90, 20);
			this.txtAdresPlKodPoczt.TabIndex = 15;
			this.txtAdresPlKodPoczt.Tag = "x";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 48);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(77, 13);
			this.label13.TabIndex = 14;
			this.label13.Text = "Kod pocztowy:";
			// 
			// txtAdresPlNumerLokalu
			// 
			this.txtAdresPlNumerLokalu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresPlNumerLokalu.Location = new System.Drawing.Point(533, 19);
			this.txtAdresPlNumerLokalu.MaxLength = 10;
			this.txtAdresPlNumerLokalu.Name = "txtAdresPlNumerLokalu";
			this.txtAdresPlNumerLokalu.Size = new System.Drawing.Size(113, 20);
			this.txtAdresPlNumerLokalu.TabIndex = 11;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(451, 22);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(78, 13);
			this.label12.TabIndex = 10;
			this.label12.Text = "Numer lokalku:";
			// 
			// txtAdresPlNumerDomu
			// 
			this.txtAdresPlNumerDomu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresPlNumerDomu.Location = new System.Drawing.Point(351, 19);
			this.txtAdresPlNumerDomu.MaxLength = 9;
			this.txtAdresPlNumerDomu.Name = "txtAdresPlNumerDomu";
			this.txtAdresPlNumerDomu.Size = new System.Drawing.Size(90, 20);
			this.txtAdresPlNumerDomu.TabIndex = 9;
			this.txtAdresPlNumerDomu.Tag = "x";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(268, 22);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(70, 13);
			this.label11.TabIndex = 8;
			this.label11.Text = "Numer domu:";
			// 
			// txtAdresPlUlica
			// 
			this.txtAdresPlUlica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresPlUlica.Location = new System.Drawing.Point(101, 19);
			this.txtAdresPlUlica.MaxLength = 65;
			this.txtAdresPlUlica.Name = "txtAdresPlUlica";
			this.txtAdresPlUlica.Size = new System.Drawing.Size(161, 20);
			this.txtAdresPlUlica.TabIndex = 7;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 22);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "Ulica:";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.pnlOgrCzasTrwania);
			this.groupBox6.Controls.Add(this.rbOgraniczonyCzasTrwania);
			this.groupBox6.Controls.Add(this.rbNieograniczonyCzasTrwania);
			this.groupBox6.Location = new System.Drawing.Point(19, 485);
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
			// chkAdresZagraniczny
			// 
			this.chkAdresZagraniczny.AutoSize = true;
			this.chkAdresZagraniczny.Location = new System.Drawing.Point(26, 209);
			this.chkAdresZagraniczny.Name = "chkAdresZagraniczny";
			this.chkAdresZagraniczny.Size = new System.Drawing.Size(516, 17);
			this.chkAdresZagraniczny.TabIndex = 4;
			this.chkAdresZagraniczny.Text = "Siedziba i adres przedsiębiorcy zagranicznego - wypełnia oddział (zakład) przedsiębiorcy zagranicznego";
			this.chkAdresZagraniczny.UseVisualStyleBackColor = true;
			this.chkAdresZagraniczny.CheckedChanged += new System.EventHandler(this.chkAdresZagraniczny_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.txtCALRIVIO);
			this.groupBox5.Controls.Add(this.txtNIP);
			this.groupBox5.Location = new System.Drawing.Point(19, 326);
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
			this.txtCALRIVIO.Tag = "10";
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
			// pnlAdresZagraniczny
			// 
			this.pnlAdresZagraniczny.Controls.Add(this.cmbAdresZatrKraj);
			this.pnlAdresZagraniczny.Controls.Add(this.label22);
			this.pnlAdresZagraniczny.Controls.Add(this.txtAdresZagrKodPoczt);
			this.pnlAdresZagraniczny.Controls.Add(this.label14);
			this.pnlAdresZagraniczny.Controls.Add(this.txtAdresZagrNrLokalu);
			this.pnlAdresZagraniczny.Controls.Add(this.label15);
			this.pnlAdresZagraniczny.Controls.Add(this.txtAdresZagrNrDomu);
			this.pnlAdresZagraniczny.Controls.Add(this.label16);
			this.pnlAdresZagraniczny.Controls.Add(this.txtAdresZagrUlica);
			this.pnlAdresZagraniczny.Controls.Add(this.label17);
			this.pnlAdresZagraniczny.Controls.Add(this.txtAdresZagrMiejsc);
			this.pnlAdresZagraniczny.Controls.Add(this.label21);
			this.pnlAdresZagraniczny.Location = new System.Drawing.Point(19, 209);
			this.pnlAdresZagraniczny.Name = "pnlAdresZagraniczny";
			this.pnlAdresZagraniczny.Size = new System.Drawing.Size(686, 111);
			this.pnlAdresZagraniczny.TabIndex = 5;
			this.pnlAdresZagraniczny.TabStop = false;
			// 
			// cmbAdresZatrKraj
			// 
			this.cmbAdresZatrKraj.DataSource = this.bdsCountry;
			this.cmbAdresZatrKraj.DisplayMember = "Description";
			this.cmbAdresZatrKraj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdresZatrKraj.FormattingEnabled = true;
			this.cmbAdresZatrKraj.Location = new System.Drawing.Point(101, 23);
			this.cmbAdresZatrKraj.Name = "cmbAdresZatrKraj";
			this.cmbAdresZatrKraj.Size = new System.Drawing.Size(161, 21);
			this.cmbAdresZatrKraj.TabIndex = 1;
			this.cmbAdresZatrKraj.Tag = "x";
			this.cmbAdresZatrKraj.ValueMember = "Key";
			// 
			// bdsCountry
			// 
			this.bdsCountry.DataSource = typeof(eDeklaracje.Entities.KeyWithDescription);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 27);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(28, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "Kraj:";
			// 
			// txtAdresZagrKodPoczt
			// 
			this.txtAdresZagrKodPoczt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresZagrKodPoczt.Location = new System.Drawing.Point(351, 80);
			this.txtAdresZagrKodPoczt.MaxLength = 8;
			this.txtAdresZagrKodPoczt.Name = "txtAdresZagrKodPoczt";
			this.txtAdresZagrKodPoczt.Size = new System.Drawing.Size(90, 20);
			this.txtAdresZagrKodPoczt.TabIndex = 11;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(268, 83);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(77, 13);
			this.label14.TabIndex = 10;
			this.label14.Text = "Kod pocztowy:";
			// 
			// txtAdresZagrNrLokalu
			// 
			this.txtAdresZagrNrLokalu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresZagrNrLokalu.Location = new System.Drawing.Point(533, 50);
			this.txtAdresZagrNrLokalu.MaxLength = 10;
			this.txtAdresZagrNrLokalu.Name = "txtAdresZagrNrLokalu";
			this.txtAdresZagrNrLokalu.Size = new System.Drawing.Size(113, 20);
			this.txtAdresZagrNrLokalu.TabIndex = 7;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(451, 53);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(78, 13);
			this.label15.TabIndex = 6;
			this.label15.Text = "Numer lokalku:";
			// 
			// txtAdresZagrNrDomu
			// 
			this.txtAdresZagrNrDomu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresZagrNrDomu.Location = new System.Drawing.Point(351, 50);
			this.txtAdresZagrNrDomu.MaxLength = 9;
			this.txtAdresZagrNrDomu.Name = "txtAdresZagrNrDomu";
			this.txtAdresZagrNrDomu.Size = new System.Drawing.Size(90, 20);
			this.txtAdresZagrNrDomu.TabIndex = 5;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(268, 53);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(70, 13);
			this.label16.TabIndex = 4;
			this.label16.Text = "Numer domu:";
			// 
			// txtAdresZagrUlica
			// 
			this.txtAdresZagrUlica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresZagrUlica.Location = new System.Drawing.Point(101, 50);
			this.txtAdresZagrUlica.MaxLength = 65;
			this.txtAdresZagrUlica.Name = "txtAdresZagrUlica";
			this.txtAdresZagrUlica.Size = new System.Drawing.Size(161, 20);
			this.txtAdresZagrUlica.TabIndex = 3;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 53);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(34, 13);
			this.label17.TabIndex = 2;
			this.label17.Text = "Ulica:";
			// 
			// txtAdresZagrMiejsc
			// 
			this.txtAdresZagrMiejsc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdresZagrMiejsc.Location = new System.Drawing.Point(101, 76);
			this.txtAdresZagrMiejsc.MaxLength = 56;
			this.txtAdresZagrMiejsc.Name = "txtAdresZagrMiejsc";
			this.txtAdresZagrMiejsc.Size = new System.Drawing.Size(161, 20);
			this.txtAdresZagrMiejsc.TabIndex = 9;
			this.txtAdresZagrMiejsc.Tag = "x";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(6, 79);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(71, 13);
			this.label21.TabIndex = 8;
			this.label21.Text = "Miejscowość:";
			// 
			// UcWprowadzenie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Name = "UcWprowadzenie";
			this.Size = new System.Drawing.Size(937, 1737);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.grpFormaPrawna.ResumeLayout(false);
			this.grpFormaPrawna.PerformLayout();
			this.grpZatrudnienie.ResumeLayout(false);
			this.grpZatrudnienie.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZatrudnienie)).EndInit();
			this.grpBadanie.ResumeLayout(false);
			this.grpBadanie.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.pnlOgrCzasTrwania.ResumeLayout(false);
			this.pnlOgrCzasTrwania.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.pnlAdresZagraniczny.ResumeLayout(false);
			this.pnlAdresZagraniczny.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsCountry)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtPolitykaRauchunkowosciPozostale;
		private System.Windows.Forms.TextBox txtUstalenieWynikuFinansowego;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtMetodaWycenyAktywowIPasywow;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtPolitykaRachunkowosci;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtSiedzibaMiejscowosc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtSiedzibaGmina;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtSiedzibaPowiat;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtSiedzibaWoj;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtKontDzialalOpisZagrozen;
		private System.Windows.Forms.CheckBox chkKontDzialalCzyZagrozenie;
		private System.Windows.Forms.RadioButton rbKontDzialNie;
		private System.Windows.Forms.RadioButton rbKontDzialTak;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtNazwaFirmy;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtAdresPlKodPoczt;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtAdresPlNumerLokalu;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtAdresPlNumerDomu;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtAdresPlUlica;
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
		private System.Windows.Forms.CheckBox chkAdresZagraniczny;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtCALRIVIO;
		private System.Windows.Forms.TextBox txtNIP;
		private System.Windows.Forms.GroupBox pnlAdresZagraniczny;
		private System.Windows.Forms.ComboBox cmbAdresZatrKraj;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtAdresZagrKodPoczt;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtAdresZagrNrLokalu;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtAdresZagrNrDomu;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtAdresZagrUlica;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtAdresZagrMiejsc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.BindingSource bdsCountry;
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
