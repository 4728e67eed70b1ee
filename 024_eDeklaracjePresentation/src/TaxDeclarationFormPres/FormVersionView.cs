/*
 * Shows a modal dialog that lists tax declaration form versions in a grid and hands back the row
 * the user picks. The constructor copies the given versions into a BindingList, and a
 * BindingSource connects that list to the grid. The select button stores the BindingSource's
 * current item and closes the dialog with OK. The cancel button closes it with Cancel and leaves
 * SelectedDeclaration null, so callers should read that property only after ShowDialog returns OK.
 */
namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using eDeklaracje.Entities;

    public class FormVersionView :
        Form
    {
        private BindingList<TaxDeclarationForm> taxDeclarationFormCollection;

        private TaxDeclarationForm selectedDeclaration;
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Button selectButton;
        private Button cancelButton;
        private Label label1;
        private Panel panel3;
        private DataGridView dataGridView1;
        private BindingSource declarationFormVersionBindingSource;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn folderNameColumn;
        private DataGridViewTextBoxColumn versionColumn;
        private DataGridViewTextBoxColumn validSinceColumn;
        private DataGridViewCheckBoxColumn isPaidColumn;
        private DataGridViewTextBoxColumn numberColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn typeCodeColumn;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FormVersionView"/> class.
        /// </summary>
        public FormVersionView(IEnumerable<TaxDeclarationForm> declarationVersions)
        {
            // This must run first because it creates the BindingSource that the constructor fills
            // below.
            InitializeComponent();

            taxDeclarationFormCollection = new BindingList<TaxDeclarationForm>();
            foreach(TaxDeclarationForm declaration in declarationVersions)
            {
                taxDeclarationFormCollection.Add(declaration);
            }

            // This replaces the design-time type source with the live list. Since
            // AutoGenerateColumns is false, only the visible Number, FormName and ValidSince
            // columns appear.
            declarationFormVersionBindingSource.DataSource = taxDeclarationFormCollection;
        }


        /// <summary>
        /// This stays null until the select button is clicked.
        /// </summary>
        public TaxDeclarationForm SelectedDeclaration
        {
            get { return selectedDeclaration; }
        }

        private void SetSelectedDeclaration(TaxDeclarationForm declarationForm)
        {
            this.selectedDeclaration = declarationForm;
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            // Current follows the grid's selected row. With an empty list it is null, so the
            // dialog returns OK with a null selection.
            SetSelectedDeclaration((TaxDeclarationForm)this.declarationFormVersionBindingSource.Current);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validSinceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPaidColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationFormVersionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationFormVersionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(538, 207);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.folderNameColumn,
            this.versionColumn,
            this.validSinceColumn,
            this.isPaidColumn,
            this.numberColumn,
            this.nameColumn,
            this.typeCodeColumn});
            this.dataGridView1.DataSource = this.declarationFormVersionBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(522, 191);
            this.dataGridView1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cancelButton);
            this.panel2.Controls.Add(this.selectButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 238);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(538, 36);
            this.panel2.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(453, 6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // selectButton
            // 
            this.selectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectButton.Location = new System.Drawing.Point(372, 6);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(75, 23);
            this.selectButton.TabIndex = 0;
            this.selectButton.Text = "Licencjonuj";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dostepne wersje poszukiwanego:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(538, 31);
            this.panel3.TabIndex = 1;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "var1Col";
            this.idColumn.Visible = false;
            // 
            // folderNameColumn
            // 
            this.folderNameColumn.DataPropertyName = "FolderName";
            this.folderNameColumn.HeaderText = "FolderName";
            this.folderNameColumn.Name = "folderNameColumn";
            this.folderNameColumn.Visible = false;
            // 
            // versionColumn
            // 
            this.versionColumn.DataPropertyName = "TypeCode";
            this.versionColumn.HeaderText = "TypeCode";
            this.versionColumn.Name = "var2Col";
            this.versionColumn.Visible = false;
            // 
            // validSinceColumn
            // 
            this.validSinceColumn.DataPropertyName = "FormName";
            this.validSinceColumn.HeaderText = "FormName";
            this.validSinceColumn.Name = "validSinceColumn";
            this.validSinceColumn.Visible = false;
            // 
            // isPaidColumn
            // 
            this.isPaidColumn.DataPropertyName = "IsPaid";
            this.isPaidColumn.HeaderText = "IsPaid";
            this.isPaidColumn.Name = "isPaidColumn";
            this.isPaidColumn.Visible = false;
            // 
            // numberColumn
            // 
            this.numberColumn.DataPropertyName = "Number";
            this.numberColumn.FillWeight = 10F;
            this.numberColumn.HeaderText = "Nr";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "FormName";
            this.nameColumn.FillWeight = 70F;
            this.nameColumn.HeaderText = "Nazwa deklaracji lub informacji";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // typeCodeColumn
            // 
            this.typeCodeColumn.DataPropertyName = "ValidSince";
            this.typeCodeColumn.FillWeight = 20F;
            this.typeCodeColumn.HeaderText = "Data ważności";
            this.typeCodeColumn.Name = "typeCodeColumn";
            this.typeCodeColumn.ReadOnly = true;
            // 
            // declarationFormVersionBindingSource
            // 
            this.declarationFormVersionBindingSource.DataSource = typeof(TaxDeclarationForm);
            // 
            // FormVersionView
            // 
            this.AcceptButton = this.selectButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(538, 274);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersionView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dostepne wersje deklaracji";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationFormVersionBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
