namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    partial class UcPozycjaUzytkownika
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPozycjaUzytkownika));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dgObjasnienia = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDodajObjasnienie = new System.Windows.Forms.ToolStripButton();
            this.btnZmienObjasnienie = new System.Windows.Forms.ToolStripButton();
            this.btnUsun = new System.Windows.Forms.ToolStripButton();
            this.btnPokazObjasnienie = new System.Windows.Forms.ToolStripButton();
            this.sepPokazObjasnienie = new System.Windows.Forms.ToolStripSeparator();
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
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgObjasnienia);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(622, 237);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(622, 262);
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
            this.dgObjasnienia.Size = new System.Drawing.Size(622, 237);
            this.dgObjasnienia.StyleInfo = resources.GetString("dgObjasnienia.StyleInfo");
            this.dgObjasnienia.TabIndex = 0;
            // 
            // bds
            // 
            this.bds.DataSource = typeof(Calrivio.Forms.IPozycjaUzytkownikaRow);
            this.bds.CurrentChanged += new System.EventHandler(this.bds_CurrentChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDodajObjasnienie,
            this.btnZmienObjasnienie,
            this.btnUsun,
            this.sepPokazObjasnienie,
            this.btnPokazObjasnienie});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(423, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnDodajObjasnienie
            // 
            this.btnDodajObjasnienie.Image = global::Calrivio.Presentation.Module.Properties.Resources.DodajSprawe;
            this.btnDodajObjasnienie.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnDodajObjasnienie.Name = "btnDodajObjasnienie";
            this.btnDodajObjasnienie.Size = new System.Drawing.Size(118, 22);
            this.btnDodajObjasnienie.Text = "Dodaj informację";
            this.btnDodajObjasnienie.Click += new System.EventHandler(this.btnDodajObjasnienie_Click);
            // 
            // btnZmienObjasnienie
            // 
            this.btnZmienObjasnienie.Image = global::Calrivio.Presentation.Module.Properties.Resources.EdycjaSprawy;
            this.btnZmienObjasnienie.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnZmienObjasnienie.Name = "btnZmienObjasnienie";
            this.btnZmienObjasnienie.Size = new System.Drawing.Size(61, 22);
            this.btnZmienObjasnienie.Text = "Zmień";
            this.btnZmienObjasnienie.Click += new System.EventHandler(this.btnZmienObjasnienie_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Image = global::Calrivio.Presentation.Module.Properties.Resources.Usun;
            this.btnUsun.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(114, 22);
            this.btnUsun.Text = "Usuń informację";
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // btnPokazObjasnienie
            // 
            this.btnPokazObjasnienie.Image = global::Calrivio.Presentation.Module.Properties.Resources.epPokazDeklaracje;
            this.btnPokazObjasnienie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPokazObjasnienie.Name = "btnPokazObjasnienie";
            this.btnPokazObjasnienie.Size = new System.Drawing.Size(121, 22);
            this.btnPokazObjasnienie.Text = "Pokaż objaśnienie";
            this.btnPokazObjasnienie.Click += new System.EventHandler(this.btnPokazObjasnienie_Click);
            // 
            // sepPokazObjasnienie
            // 
            this.sepPokazObjasnienie.Name = "sepPokazObjasnienie";
            this.sepPokazObjasnienie.Size = new System.Drawing.Size(6, 25);
            // 
            // UcPozycjaUzytkownika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "UcPozycjaUzytkownika";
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
        private System.Windows.Forms.ToolStripButton btnDodajObjasnienie;
        private System.Windows.Forms.ToolStripButton btnZmienObjasnienie;
        private System.Windows.Forms.ToolStripButton btnUsun;
        private System.Windows.Forms.ToolStripSeparator sepPokazObjasnienie;
        private System.Windows.Forms.ToolStripButton btnPokazObjasnienie;
    }
}
