namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    partial class UcJednostkaInformacjaDodatkowa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcJednostkaInformacjaDodatkowa));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dgObjasnienia = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDodaj = new System.Windows.Forms.ToolStripButton();
            this.btnZmien = new System.Windows.Forms.ToolStripButton();
            this.btnUsun = new System.Windows.Forms.ToolStripButton();
            this.sepPokazObjasnienie = new System.Windows.Forms.ToolStripSeparator();
            this.btnPokaz = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tcInfDodTabs = new System.Windows.Forms.TabControl();
            this.tabPodatek = new System.Windows.Forms.TabPage();
            this.ucGirdInformacjaDodatkowa1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcGirdInformacjaDodatkowa();
            this.tabInfoDodZalaczniki = new System.Windows.Forms.TabPage();
            this.ucInformacjaDodatkowaZalaczniki1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcInformacjaDodatkowaZalaczniki();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjasnienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tcInfDodTabs.SuspendLayout();
            this.tabPodatek.SuspendLayout();
            this.tabInfoDodZalaczniki.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgObjasnienia);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(861, 120);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(3, 16);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(861, 145);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // dgObjasnienia
            // 
            this.dgObjasnienia.AutoSearchDelay = 5D;
            this.dgObjasnienia.ColumnInfo = resources.GetString("dgObjasnienia.ColumnInfo");
            this.dgObjasnienia.DataSource = this.bds;
            this.dgObjasnienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgObjasnienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgObjasnienia.Location = new System.Drawing.Point(0, 0);
            this.dgObjasnienia.Name = "dgObjasnienia";
            this.dgObjasnienia.OriginalFilter = "";
            this.dgObjasnienia.Rows.Count = 2;
            this.dgObjasnienia.Rows.DefaultSize = 17;
            this.dgObjasnienia.Rows.Fixed = 2;
            this.dgObjasnienia.Size = new System.Drawing.Size(861, 120);
            this.dgObjasnienia.StyleInfo = resources.GetString("dgObjasnienia.StyleInfo");
            this.dgObjasnienia.TabIndex = 0;
            // 
            // bds
            // 
            this.bds.DataSource = typeof(Calrivio.Forms.IJednostkaInformacjaDodatkowa);
            this.bds.CurrentChanged += new System.EventHandler(this.bds_CurrentChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDodaj,
            this.btnZmien,
            this.btnUsun,
            this.sepPokazObjasnienie,
            this.btnPokaz});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(428, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnDodaj
            // 
            this.btnDodaj.Image = global::Calrivio.Presentation.Module.Properties.Resources.DodajSprawe;
            this.btnDodaj.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(112, 22);
            this.btnDodaj.Text = "Dodaj jednostkę";
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // btnZmien
            // 
            this.btnZmien.Image = global::Calrivio.Presentation.Module.Properties.Resources.EdycjaSprawy;
            this.btnZmien.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(61, 22);
            this.btnZmien.Text = "Zmień";
            this.btnZmien.Click += new System.EventHandler(this.btnZmien_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Image = global::Calrivio.Presentation.Module.Properties.Resources.Usun;
            this.btnUsun.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(108, 22);
            this.btnUsun.Text = "Usuń jednostkę";
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // sepPokazObjasnienie
            // 
            this.sepPokazObjasnienie.Name = "sepPokazObjasnienie";
            this.sepPokazObjasnienie.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPokaz
            // 
            this.btnPokaz.Image = global::Calrivio.Presentation.Module.Properties.Resources.epPokazDeklaracje;
            this.btnPokaz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPokaz.Name = "btnPokaz";
            this.btnPokaz.Size = new System.Drawing.Size(138, 22);
            this.btnPokaz.Text = "Pokaż dane jednostki";
            this.btnPokaz.Click += new System.EventHandler(this.btnPokaz_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolStripContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(867, 164);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Jednostki dla których zamieścić informacje dodatkowe";
            // 
            // tcInfDodTabs
            // 
            this.tcInfDodTabs.Controls.Add(this.tabPodatek);
            this.tcInfDodTabs.Controls.Add(this.tabInfoDodZalaczniki);
            this.tcInfDodTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInfDodTabs.Location = new System.Drawing.Point(3, 16);
            this.tcInfDodTabs.Name = "tcInfDodTabs";
            this.tcInfDodTabs.SelectedIndex = 0;
            this.tcInfDodTabs.Size = new System.Drawing.Size(861, 297);
            this.tcInfDodTabs.TabIndex = 31;
            // 
            // tabPodatek
            // 
            this.tabPodatek.Controls.Add(this.ucGirdInformacjaDodatkowa1);
            this.tabPodatek.Location = new System.Drawing.Point(4, 22);
            this.tabPodatek.Name = "tabPodatek";
            this.tabPodatek.Padding = new System.Windows.Forms.Padding(3);
            this.tabPodatek.Size = new System.Drawing.Size(853, 271);
            this.tabPodatek.TabIndex = 0;
            this.tabPodatek.Text = "Podatek dochodowy";
            this.tabPodatek.UseVisualStyleBackColor = true;
            // 
            // ucGirdInformacjaDodatkowa1
            // 
            this.ucGirdInformacjaDodatkowa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGirdInformacjaDodatkowa1.ExcelSheetName = "PodatekDochodowy";
            this.ucGirdInformacjaDodatkowa1.Location = new System.Drawing.Point(3, 3);
            this.ucGirdInformacjaDodatkowa1.Name = "ucGirdInformacjaDodatkowa1";
            this.ucGirdInformacjaDodatkowa1.Size = new System.Drawing.Size(847, 265);
            this.ucGirdInformacjaDodatkowa1.TabIndex = 1;
            // 
            // tabInfoDodZalaczniki
            // 
            this.tabInfoDodZalaczniki.Controls.Add(this.ucInformacjaDodatkowaZalaczniki1);
            this.tabInfoDodZalaczniki.Location = new System.Drawing.Point(4, 22);
            this.tabInfoDodZalaczniki.Name = "tabInfoDodZalaczniki";
            this.tabInfoDodZalaczniki.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfoDodZalaczniki.Size = new System.Drawing.Size(853, 271);
            this.tabInfoDodZalaczniki.TabIndex = 1;
            this.tabInfoDodZalaczniki.Text = "Informacje dodatkowe - objaśnienia i załączniki";
            this.tabInfoDodZalaczniki.UseVisualStyleBackColor = true;
            // 
            // ucInformacjaDodatkowaZalaczniki1
            // 
            this.ucInformacjaDodatkowaZalaczniki1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInformacjaDodatkowaZalaczniki1.Location = new System.Drawing.Point(3, 3);
            this.ucInformacjaDodatkowaZalaczniki1.Name = "ucInformacjaDodatkowaZalaczniki1";
            this.ucInformacjaDodatkowaZalaczniki1.Size = new System.Drawing.Size(847, 265);
            this.ucInformacjaDodatkowaZalaczniki1.TabIndex = 1;
            this.ucInformacjaDodatkowaZalaczniki1.UsunObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.ObjasnienieArgs>(this.ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie);
            this.ucInformacjaDodatkowaZalaczniki1.DodajObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.ObjasnienieArgs>(this.ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tcInfDodTabs);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(867, 316);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informacje dodatkowe dla zaznaczonej jednostki";
            // 
            // UcJednostkaInformacjaDodatkowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UcJednostkaInformacjaDodatkowa";
            this.Size = new System.Drawing.Size(867, 480);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjasnienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tcInfDodTabs.ResumeLayout(false);
            this.tabPodatek.ResumeLayout(false);
            this.tabInfoDodZalaczniki.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private Infra.Formy.InfraFlexGrid dgObjasnienia;
        private System.Windows.Forms.BindingSource bds;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnDodaj;
        private System.Windows.Forms.ToolStripButton btnZmien;
        private System.Windows.Forms.ToolStripButton btnUsun;
        private System.Windows.Forms.ToolStripSeparator sepPokazObjasnienie;
        private System.Windows.Forms.ToolStripButton btnPokaz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tcInfDodTabs;
        private System.Windows.Forms.TabPage tabPodatek;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcGirdInformacjaDodatkowa ucGirdInformacjaDodatkowa1;
        private System.Windows.Forms.TabPage tabInfoDodZalaczniki;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcInformacjaDodatkowaZalaczniki ucInformacjaDodatkowaZalaczniki1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
