namespace eDeklaracje.Presentation.SplashPres
{
	partial class SplashView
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
			this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this._pictureBox = new System.Windows.Forms.PictureBox();
			this._lblMessage = new System.Windows.Forms.Label();
			this._lblTitle = new System.Windows.Forms.Label();
			this._bgWorker = new System.ComponentModel.BackgroundWorker();
			this._tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// _tableLayoutPanel
			// 
			this._tableLayoutPanel.BackColor = System.Drawing.Color.White;
			this._tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this._tableLayoutPanel.ColumnCount = 1;
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 1);
			this._tableLayoutPanel.Controls.Add(this._lblMessage, 0, 2);
			this._tableLayoutPanel.Controls.Add(this._lblTitle, 0, 0);
			this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._tableLayoutPanel.Name = "_tableLayoutPanel";
			this._tableLayoutPanel.RowCount = 3;
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tableLayoutPanel.Size = new System.Drawing.Size(389, 333);
			this._tableLayoutPanel.TabIndex = 0;
			// 
			// _pictureBox
			// 
			this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._pictureBox.Image = global::eDeklaracje.Presentation.Properties.Resources.SplashImage;
			this._pictureBox.Location = new System.Drawing.Point(107, 44);
			this._pictureBox.Name = "_pictureBox";
			this._pictureBox.Size = new System.Drawing.Size(175, 250);
			this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this._pictureBox.TabIndex = 0;
			this._pictureBox.TabStop = false;
			// 
			// _lblMessage
			// 
			this._lblMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._lblMessage.AutoSize = true;
			this._lblMessage.Location = new System.Drawing.Point(169, 314);
			this._lblMessage.Margin = new System.Windows.Forms.Padding(5);
			this._lblMessage.Name = "_lblMessage";
			this._lblMessage.Size = new System.Drawing.Size(50, 13);
			this._lblMessage.TabIndex = 1;
			this._lblMessage.Text = "Message";
			// 
			// _lblTitle
			// 
			this._lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._lblTitle.AutoSize = true;
			this._lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this._lblTitle.Location = new System.Drawing.Point(178, 9);
			this._lblTitle.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this._lblTitle.Name = "_lblTitle";
			this._lblTitle.Size = new System.Drawing.Size(32, 13);
			this._lblTitle.TabIndex = 2;
			this._lblTitle.Text = "Title";
			// 
			// _bgWorker
			// 
			this._bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgWorker_DoWork);
			this._bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgWorker_RunWorkerCompleted);
			// 
			// SplashView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(389, 333);
			this.Controls.Add(this._tableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashView";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SplashView";
			this.Shown += new System.EventHandler(this._bgWorker_Shown);
			this._tableLayoutPanel.ResumeLayout(false);
			this._tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
		private System.Windows.Forms.PictureBox _pictureBox;
		private System.Windows.Forms.Label _lblMessage;
		private System.ComponentModel.BackgroundWorker _bgWorker;
		private System.Windows.Forms.Label _lblTitle;
	}
}
