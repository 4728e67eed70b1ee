/*
 * Presents a fixed-size modal dialog with a read-only, full-row-select grid of tax declaration
 * forms, and talks to its presenter through IFormCopyView. The presenter must call
 * AttatchPresenter first: it stores the presenter and binds the grid's BindingSource to the
 * presenter's TaxDeclarationForms list. The copy, cancel and help handlers all call through that
 * stored presenter. The presenter then reads the user's choice back through
 * SelectedTaxDeclarationForms, which collects the bound items of the selected rows.
 */
namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    using eDeklaracje.Entities;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormCopyView : Form, IFormCopyView
    {
        /// <summary>
        /// Null until AttatchPresenter runs, and every click handler calls through it.
        /// </summary>
        private IFormCopyPresenter _Presenter;
        private IContainer components;
        private DataGridView dataGridView1;
        private Panel panel1;
        private Panel panel2;
        private Button btnCancel;
        private Button btnCopy;
        private BindingSource taxDeclarationFormsBindingSource;
        private Panel panel3;
        private Label label1;
        private DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn baseTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn versionNumberDataGridViewTextBoxColumn;
        private MenuStrip menu;
        private ToolStripMenuItem ts_help;

        public FormCopyView()
        {
            this.InitializeComponent();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            this._Presenter.Copy();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this._Presenter.Cancel();
        }

        public List<TaxDeclarationForm> SelectedTaxDeclarationForms
        {
            get => 
                this.GetSelectedTaxDeclarationForms();
            set => 
                this.SetSelectedTaxDeclarationForms(value);
        }

        public void AttatchPresenter(IFormCopyPresenter formCopyPresenter)
        {
            this._Presenter = formCopyPresenter;
            // AutoGenerateColumns is off, so only the five columns built in InitializeComponent
            // appear, each reading its value from the bound items by DataPropertyName.
            this.taxDeclarationFormsBindingSource.DataSource = this._Presenter.TaxDeclarationForms;
        }

        public DialogResult AskYesNoQuestion(string message, string title) => 
            MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Hides Form.ShowDialog with a void version so the interface can expose it; the call is
        /// modal and returns only once the dialog closes.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        /// <summary>
        /// Walks SelectedRows in the grid's own order and adds each row's bound item; with no
        /// selection the result is an empty list, not null.
        /// </summary>
        private List<TaxDeclarationForm> GetSelectedTaxDeclarationForms()
        {
            List<TaxDeclarationForm> selected = new List<TaxDeclarationForm>();
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in (IEnumerable) this.dataGridView1.SelectedRows)
                {
                    TaxDeclarationForm form = row.DataBoundItem as TaxDeclarationForm;
                    selected.Add(form);
                }
            }
            return selected;
        }

        private void SetSelectedTaxDeclarationForms(List<TaxDeclarationForm> selected)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                object item = row.DataBoundItem;
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void ts_help_Click(object sender, EventArgs e)
        {
            this._Presenter.ShowHelp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is the form's CancelButton and has DialogResult.Cancel, so Escape or a click
        /// ends the modal dialog after btnCancel_Click has called the presenter; the Type and
        /// BaseType columns stay hidden, and the menu strip is hidden while its help item carries
        /// F1 as shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataGridView1 = new DataGridView();
            this.typeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.baseTypeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.versionNumberDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.taxDeclarationFormsBindingSource = new BindingSource(this.components);
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.btnCancel = new Button();
            this.btnCopy = new Button();
            this.panel3 = new Panel();
            this.label1 = new Label();
            this.menu = new MenuStrip();
            this.ts_help = new ToolStripMenuItem();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            ((ISupportInitialize) this.taxDeclarationFormsBindingSource).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menu.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.typeDataGridViewTextBoxColumn, this.baseTypeDataGridViewTextBoxColumn, this.versionNumberDataGridViewTextBoxColumn, this.descriptionDataGridViewTextBoxColumn, this.nameDataGridViewTextBoxColumn });
            this.dataGridView1.DataSource = this.taxDeclarationFormsBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new Size(0x20d, 0x105);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "Type";
            this.typeDataGridViewTextBoxColumn.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.ReadOnly = true;
            this.typeDataGridViewTextBoxColumn.Visible = false;
            this.baseTypeDataGridViewTextBoxColumn.DataPropertyName = "BaseType";
            this.baseTypeDataGridViewTextBoxColumn.HeaderText = "BaseType";
            this.baseTypeDataGridViewTextBoxColumn.Name = "baseTypeDataGridViewTextBoxColumn";
            this.baseTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.baseTypeDataGridViewTextBoxColumn.Visible = false;
            this.versionNumberDataGridViewTextBoxColumn.DataPropertyName = "VersionNumber";
            this.versionNumberDataGridViewTextBoxColumn.HeaderText = "Nr wersji";
            this.versionNumberDataGridViewTextBoxColumn.Name = "VersionNumber";
            this.versionNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Rodzaj deklaracji (załącznika)";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.taxDeclarationFormsBindingSource.DataSource = typeof(TaxDeclarationFormEx);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0x26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x20d, 0x105);
            this.panel1.TabIndex = 1;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnCopy);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 0x12b);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x20d, 0x26);
            this.panel2.TabIndex = 2;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x1b6, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCopy.Location = new Point(0x165, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(0x4b, 0x17);
            this.btnCopy.TabIndex = 0;
            this.btnCopy.Text = "Powiel";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x20d, 0x26);
            this.panel3.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x180, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wybierz na jakie inne rodzaje deklaracji (załączników) chcesz przenieść zaznaczoną deklarację.";
            this.menu.Items.AddRange(new ToolStripItem[] { this.ts_help });
            this.menu.Location = new Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new Size(0x20d, 0x18);
            this.menu.TabIndex = 3;
            this.menu.Text = "strip_menu";
            this.menu.Visible = false;
            this.ts_help.Name = "ts_help";
            this.ts_help.ShortcutKeys = Keys.F1;
            this.ts_help.Size = new Size(0x2c, 20);
            this.ts_help.Text = "Pomoc";
            this.ts_help.Click += new EventHandler(this.ts_help_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x20d, 0x151);
            base.ControlBox = false;
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.menu);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MainMenuStrip = this.menu;
            base.Name = "FormCopy";
            base.ShowIcon = false;
            this.Text = "Powiel do innej deklaracji";
            ((ISupportInitialize) this.dataGridView1).EndInit();
            ((ISupportInitialize) this.taxDeclarationFormsBindingSource).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Explicit implementation that forwards to Form.Close for callers holding an IFormCopyView
        /// reference.
        /// </summary>
        void IFormCopyView.Close()
        {
            base.Close();
        }
    }
}
