namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
	partial class UcJednostkiPodporzadkowaneWylaczone
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcJednostkiPodporzadkowaneWylaczone));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.dgObjasnienia = new Infra.Formy.InfraFlexGrid();
			this.bds = new System.Windows.Forms.BindingSource(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnDodaj = new System.Windows.Forms.ToolStripButton();
			this.btnZmien = new System.Windows.Forms.ToolStripButton();
			this.btnUsun = new System.Windows.Forms.ToolStripButton();
			this.sepPokazObjasnienie = new System.Windows.Forms.ToolStripSeparator();
			this.btnPokaz = new System.Windows.Forms.ToolStripButton();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgObjasnienia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.dgObjasnienia);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(622, 237);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(622, 262);
			this.toolStripContainer1.TabIndex = 2;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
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
			this.dgObjasnienia.Size = new System.Drawing.Size(622, 237);
			this.dgObjasnienia.StyleInfo = resources.GetString("dgObjasnienia.StyleInfo");
			this.dgObjasnienia.TabIndex = 0;
			// 
			// bds
			// 
			this.bds.DataSource = typeof(Calrivio.Forms.IJednostkaPodporzadkowanaWylaczonaRow);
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
			// UcJednostkiPodporzadkowaneWylaczone
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStripContainer1);
			this.Name = "UcJednostkiPodporzadkowaneWylaczone";
			this.Size = new System.Drawing.Size(622, 262);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgObjasnienia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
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
	}
}
