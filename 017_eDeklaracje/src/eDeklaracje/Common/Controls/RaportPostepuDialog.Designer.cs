namespace eDeklaracje.Common.Controls
{
    partial class RaportPostepuDialog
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
            if (disposing && components != null)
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
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.raportPostepuBGW = new ProgressReporterBGW();
            this.pbPostep = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInformacja = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAnuluj.Location = new System.Drawing.Point(150, 74);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // raportPostepuBGW
            // 
            this.raportPostepuBGW.WorkerReportsProgress = true;
            this.raportPostepuBGW.WorkerSupportsCancellation = true;
            this.raportPostepuBGW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.raportPostepuBGW_DoWork);
            this.raportPostepuBGW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.raportPostepuBGW_RunWorkerCompleted);
            this.raportPostepuBGW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.raportPostepuBGW_ProgressChanged);
            // 
            // pbPostep
            // 
            this.pbPostep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPostep.Location = new System.Drawing.Point(5, 40);
            this.pbPostep.Margin = new System.Windows.Forms.Padding(5);
            this.pbPostep.MarqueeAnimationSpeed = 50;
            this.pbPostep.Name = "pbPostep";
            this.pbPostep.Size = new System.Drawing.Size(365, 23);
            this.pbPostep.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnAnuluj, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblInformacja, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbPostep, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(375, 107);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblInformacja
            // 
            this.lblInformacja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInformacja.Location = new System.Drawing.Point(5, 5);
            this.lblInformacja.Margin = new System.Windows.Forms.Padding(5);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Size = new System.Drawing.Size(365, 25);
            this.lblInformacja.TabIndex = 0;
            this.lblInformacja.Text = "Praca w toku, proszę czekać...";
            // 
            // RaportPostepuDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 107);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaportPostepuDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operacja w tle";
            this.Shown += new System.EventHandler(this.FrmEksportDanychPostep_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnAnuluj;
        private ProgressReporterBGW raportPostepuBGW;
        private System.Windows.Forms.ProgressBar pbPostep;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblInformacja;
    }
}
