/*
 * Shows the presenter's default-value list for one form type in a grid and lets the user change
 * only the Value column. AttachPresenter has to run before the dialog is used, because the
 * description, Save, Help and grid error handlers all go through the presenter. Save first commits
 * the cell being edited and then asks the presenter to store the values. The dialog closes with OK
 * only when the presenter reports success. Cancel and Esc close it with Cancel. Grid data errors
 * are handed to the presenter with the field of the failing row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.DocumentDefaultsPres
{
    /// <summary>
    /// Dialog editing the default values of the fields of one form type: the grid binds to the
    /// presenter's field list, only the Value column is editable; Save closes the dialog only when
    /// the presenter stored the values.
    /// </summary>
    public class DocumentDefaultsView : Form, IDocumentDefaultsView
    {
        private IDocumentDefaultsPresenter presenter;

        private Label description;
        private DataGridView fields;
        private FlowLayoutPanel buttons;
        private Button save;
        private Button cancel;
        private Button help;

        public DocumentDefaultsView()
        {
            InitializeComponent();
        }

        public void AttachPresenter(IDocumentDefaultsPresenter presenter)
        {
            this.presenter = presenter;
            // The grid is bound to the presenter's own list, so edits in the Value column are
            // written into the same field objects that the presenter saves.
            fields.DataSource = presenter.DocumentDefaultFields;
        }

        public void UpdateDocumentDescription()
        {
            // Without a form type the caption is cleared; otherwise it reads name, version in
            // brackets, then description.
            description.Text = presenter.DocumentFormType == null ? string.Empty
                : string.Format("{0} ({1}) - {2}", presenter.DocumentFormType.DisplayName, presenter.DocumentFormType.Version, presenter.DocumentFormType.Description);
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Commits a value that is still being typed in a cell; without this the last edit
            // would not reach its bound field before Save reads the list.
            fields.EndEdit();
            // When Save returns false the dialog stays open, so the user can correct the values
            // and try again.
            if (presenter.Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            presenter.ShowHelp();
        }

        private void Fields_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // DataError fires when a typed value cannot be stored in the bound property; the cast
            // relies on every row being bound to a TaxDeclarationFormFieldEx.
            presenter.ShowFieldValidationError((TaxDeclarationFormFieldEx)fields.Rows[e.RowIndex].DataBoundItem);
        }

        private void InitializeComponent()
        {
            this.description = new Label();
            this.fields = new DataGridView();
            this.buttons = new FlowLayoutPanel();
            this.save = new Button();
            this.cancel = new Button();
            this.help = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.fields)).BeginInit();
            this.SuspendLayout();
            this.description.Dock = DockStyle.Top;
            this.description.Height = 30;
            this.description.Name = "description";
            this.fields.AllowUserToAddRows = false;
            this.fields.AllowUserToDeleteRows = false;
            this.fields.AutoGenerateColumns = false;
            this.fields.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.fields.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "Section", HeaderText = "Sekcja", ReadOnly = true, FillWeight = 60 },
                new DataGridViewTextBoxColumn { DataPropertyName = "DisplayName", HeaderText = "Pole", ReadOnly = true, FillWeight = 100 },
                new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = "Wartość domyślna", FillWeight = 100 } });
            this.fields.Dock = DockStyle.Fill;
            this.fields.Name = "fields";
            this.fields.RowHeadersVisible = false;
            this.fields.DataError += new DataGridViewDataErrorEventHandler(this.Fields_DataError);
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.FlowDirection = FlowDirection.RightToLeft;
            this.buttons.Height = 35;
            this.buttons.Controls.AddRange(new Control[] { this.cancel, this.save, this.help });
            this.save.Name = "save";
            this.save.Text = "Zapisz";
            this.save.Click += new EventHandler(this.SaveButton_Click);
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Name = "cancel";
            this.cancel.Text = "Anuluj";
            this.help.Name = "help";
            this.help.Text = "Pomoc";
            this.help.Click += new EventHandler(this.HelpButton_Click);
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.fields);
            this.Controls.Add(this.description);
            this.Controls.Add(this.buttons);
            this.MinimizeBox = false;
            this.Name = "DocumentDefaultsView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wartości domyślne formularza";
            ((System.ComponentModel.ISupportInitialize)(this.fields)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
