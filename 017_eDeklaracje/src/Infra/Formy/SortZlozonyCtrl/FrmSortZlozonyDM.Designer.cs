namespace Infra.Formy.SortZlozonyCtrl
{
    partial class FrmSortZlozonyDM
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mPanelGlowny = new System.Windows.Forms.Panel();
            this.grpSortZlozony = new System.Windows.Forms.GroupBox();
            this.ucGridSortZlozony1 = new Infra.Formy.SortZlozonyCtrl.UCGridSortZlozony();
            this.pnlDolnyPanel = new System.Windows.Forms.Panel();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.mPanelGlowny.SuspendLayout();
            this.grpSortZlozony.SuspendLayout();
            this.pnlDolnyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mPanelGlowny
            // 
            this.mPanelGlowny.Controls.Add(this.grpSortZlozony);
            this.mPanelGlowny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPanelGlowny.Location = new System.Drawing.Point(0, 0);
            this.mPanelGlowny.Name = "mPanelGlowny";
            this.mPanelGlowny.Padding = new System.Windows.Forms.Padding(8);
            this.mPanelGlowny.Size = new System.Drawing.Size(519, 341);
            this.mPanelGlowny.TabIndex = 0;
            // 
            // grpSortZlozony
            // 
            this.grpSortZlozony.Controls.Add(this.ucGridSortZlozony1);
            this.grpSortZlozony.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSortZlozony.Location = new System.Drawing.Point(8, 8);
            this.grpSortZlozony.Name = "grpSortZlozony";
            this.grpSortZlozony.Size = new System.Drawing.Size(503, 325);
            this.grpSortZlozony.TabIndex = 1;
            this.grpSortZlozony.TabStop = false;
            this.grpSortZlozony.Text = "Zło&żone sortowanie";
            // 
            // ucGridSortZlozony1
            // 
            this.ucGridSortZlozony1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridSortZlozony1.Location = new System.Drawing.Point(3, 16);
            this.ucGridSortZlozony1.Name = "ucGridSortZlozony1";
            this.ucGridSortZlozony1.Size = new System.Drawing.Size(497, 306);
            this.ucGridSortZlozony1.TabIndex = 0;
            // 
            // pnlDolnyPanel
            // 
            this.pnlDolnyPanel.Controls.Add(this.btnAnuluj);
            this.pnlDolnyPanel.Controls.Add(this.btnOK);
            this.pnlDolnyPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDolnyPanel.Location = new System.Drawing.Point(0, 341);
            this.pnlDolnyPanel.Name = "pnlDolnyPanel";
            this.pnlDolnyPanel.Size = new System.Drawing.Size(519, 36);
            this.pnlDolnyPanel.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Infra.Formy.Properties.Resources.Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(432, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Infra.Formy.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(351, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmSortZlozonyDM
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(519, 377);
            this.Controls.Add(this.mPanelGlowny);
            this.Controls.Add(this.pnlDolnyPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSortZlozonyDM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Ustawienie \'Złożone sortowanie\'";
            this.Load += new System.EventHandler(this.FrmSortZlozonyDM_Load);
            this.mPanelGlowny.ResumeLayout(false);
            this.grpSortZlozony.ResumeLayout(false);
            this.pnlDolnyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mPanelGlowny;
        private System.Windows.Forms.GroupBox grpSortZlozony;
        private UCGridSortZlozony ucGridSortZlozony1;
        private System.Windows.Forms.Panel pnlDolnyPanel;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnOK;
    }
}
