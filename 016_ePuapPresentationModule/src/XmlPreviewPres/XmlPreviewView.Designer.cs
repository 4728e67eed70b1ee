namespace ePuap.Presentation.Module.XmlPreviewPres
{
    partial class XmlPreviewView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlPreviewView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._xmlTextBox = new System.Windows.Forms.TextBox();
            this._copyToClipboardButton = new System.Windows.Forms.Button();
            this._closeButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this._xmlTextBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._copyToClipboardButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._closeButton, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(609, 413);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _xmlTextBox
            // 
            this._xmlTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this._xmlTextBox, 2);
            this._xmlTextBox.Location = new System.Drawing.Point(8, 8);
            this._xmlTextBox.Margin = new System.Windows.Forms.Padding(8);
            this._xmlTextBox.Multiline = true;
            this._xmlTextBox.Name = "_xmlTextBox";
            this._xmlTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._xmlTextBox.Size = new System.Drawing.Size(593, 368);
            this._xmlTextBox.TabIndex = 0;
            // 
            // _copyToClipboardButton
            // 
            this._copyToClipboardButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._copyToClipboardButton.Image = global::ePuap.Presentation.Module.Properties.Resources.CopyToClipboard;
            this._copyToClipboardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._copyToClipboardButton.Location = new System.Drawing.Point(445, 387);
            this._copyToClipboardButton.Name = "_copyToClipboardButton";
            this._copyToClipboardButton.Size = new System.Drawing.Size(75, 23);
            this._copyToClipboardButton.TabIndex = 1;
            this._copyToClipboardButton.Text = "Kopiuj";
            this._copyToClipboardButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._copyToClipboardButton.UseVisualStyleBackColor = true;
            this._copyToClipboardButton.Click += new System.EventHandler(this._copyToClipboardButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._closeButton.Location = new System.Drawing.Point(526, 387);
            this._closeButton.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(75, 23);
            this._closeButton.TabIndex = 2;
            this._closeButton.Text = "Zamknij";
            this._closeButton.UseVisualStyleBackColor = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // XmlPreviewView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._closeButton;
            this.ClientSize = new System.Drawing.Size(609, 413);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XmlPreviewView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd XML";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox _xmlTextBox;
        private System.Windows.Forms.Button _copyToClipboardButton;
        private System.Windows.Forms.Button _closeButton;
    }
}
