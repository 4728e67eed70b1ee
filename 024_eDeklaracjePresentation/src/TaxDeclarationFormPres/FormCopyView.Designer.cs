namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    partial class FormCopyView
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// zwalnia uzywane zasoby
        /// </summary>
        /// <param name="disposing">czy zwalniac zasoby zarzadzane</param>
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
            this.formManagementDataGridView = new System.Windows.Forms.DataGridView();
            this.firstHiddenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondHiddenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstVisibleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondVisibleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thirdVisibleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridPanel = new System.Windows.Forms.Panel();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.closeButton = new System.Windows.Forms.Button();
            this.fillButton = new System.Windows.Forms.Button();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.infoLabel = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.formManagementDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // formManagementDataGridView
            // 
            this.formManagementDataGridView.AllowUserToAddRows = false;
            this.formManagementDataGridView.AllowUserToDeleteRows = false;
            this.formManagementDataGridView.AllowUserToResizeColumns = false;
            this.formManagementDataGridView.AllowUserToResizeRows = false;
            this.formManagementDataGridView.AutoGenerateColumns = false;
            this.formManagementDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.formManagementDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstHiddenColumn,
            this.secondHiddenColumn,
            this.firstVisibleColumn,
            this.secondVisibleColumn,
            this.thirdVisibleColumn});
            this.formManagementDataGridView.DataSource = this.bindingSource;
            this.formManagementDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formManagementDataGridView.Location = new System.Drawing.Point(0, 0);
            this.formManagementDataGridView.Name = "formManagementDataGridView";
            this.formManagementDataGridView.ReadOnly = true;
            this.formManagementDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.formManagementDataGridView.ShowCellErrors = false;
            this.formManagementDataGridView.ShowCellToolTips = false;
            this.formManagementDataGridView.ShowEditingIcon = false;
            this.formManagementDataGridView.ShowRowErrors = false;
            this.formManagementDataGridView.Size = new System.Drawing.Size(525, 261);
            this.formManagementDataGridView.TabIndex = 0;
            this.formManagementDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.formManagementDataGridView_CellFormattingEventArgs);
            // 
            // firstHiddenColumn
            // 
            this.firstHiddenColumn.DataPropertyName = "";
            this.firstHiddenColumn.HeaderText = "";
            this.firstHiddenColumn.Name = "firstHiddenColumn";
            this.firstHiddenColumn.ReadOnly = true;
            this.firstHiddenColumn.Visible = false;
            // 
            // secondHiddenColumn
            // 
            this.secondHiddenColumn.DataPropertyName = "";
            this.secondHiddenColumn.HeaderText = "";
            this.secondHiddenColumn.Name = "secondHiddenColumn";
            this.secondHiddenColumn.ReadOnly = true;
            this.secondHiddenColumn.Visible = false;
            // 
            // firstVisibleColumn
            // 
            this.firstVisibleColumn.DataPropertyName = "";
            this.firstVisibleColumn.HeaderText = "";
            this.firstVisibleColumn.Name = "firstVisibleColumn";
            this.firstVisibleColumn.ReadOnly = true;
            // 
            // secondVisibleColumn
            // 
            this.secondVisibleColumn.DataPropertyName = "";
            this.secondVisibleColumn.HeaderText = "";
            this.secondVisibleColumn.Name = "secondVisibleColumn";
            this.secondVisibleColumn.ReadOnly = true;
            // 
            // thirdVisibleColumn
            // 
            this.thirdVisibleColumn.DataPropertyName = "";
            this.thirdVisibleColumn.HeaderText = "";
            this.thirdVisibleColumn.Name = "thirdVisibleColumn";
            this.thirdVisibleColumn.ReadOnly = true;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(eDeklaracje.Entities.TaxDeclarationFormEx);
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.formManagementDataGridView);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(0, 38);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(525, 261);
            this.gridPanel.TabIndex = 1;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.closeButton);
            this.buttonsPanel.Controls.Add(this.fillButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 299);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(525, 38);
            this.buttonsPanel.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(438, 6);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // fillButton
            // 
            this.fillButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fillButton.Location = new System.Drawing.Point(357, 6);
            this.fillButton.Name = "fillButton";
            this.fillButton.Size = new System.Drawing.Size(75, 23);
            this.fillButton.TabIndex = 0;
            this.fillButton.Text = "";
            this.fillButton.UseVisualStyleBackColor = true;
            this.fillButton.Click += new System.EventHandler(this.fillButton_Click);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.infoLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(525, 38);
            this.headerPanel.TabIndex = 0;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(12, 10);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(384, 13);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Text = "";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(525, 24);
            this.menuStrip.TabIndex = 3;
            this.menuStrip.Text = "";
            this.menuStrip.Visible = false;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // FormCopyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(525, 337);
            this.ControlBox = false;
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormCopyView";
            this.ShowIcon = false;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.formManagementDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView formManagementDataGridView;
        private System.Windows.Forms.Panel gridPanel;
        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button fillButton;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstHiddenColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondHiddenColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstVisibleColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondVisibleColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdVisibleColumn;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    }
}
