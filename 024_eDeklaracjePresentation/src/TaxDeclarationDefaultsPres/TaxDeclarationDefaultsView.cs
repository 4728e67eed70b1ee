using System;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxDeclarationDefaultsPres
{
    /// <summary>
    /// Wartości domyślne pól formularza deklaracji dla bieżącego płatnika.
    /// </summary>
    public class TaxDeclarationDefaultsView : Form, ITaxDeclarationDefaultsView
    {
        private ITaxDeclarationDefaultsPresenter presenter;
        private Label lblDescription;
        private DataGridView dgvFields;

        public TaxDeclarationDefaultsView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "Wartości domyślne deklaracji";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(700, 450);
            lblDescription = new Label { Name = "lblDescription", Dock = DockStyle.Top, Height = 30, Padding = new Padding(6) };
            dgvFields = new DataGridView
            {
                Name = "dgvFields",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false
            };
            dgvFields.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Section", HeaderText = "Część", ReadOnly = true, Width = 150 });
            dgvFields.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DisplayName", HeaderText = "Pole", ReadOnly = true, Width = 220 });
            dgvFields.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = "Wartość domyślna", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            MessageBoxHelper.AddButton(buttons, "btnHelp", "Pomoc", 12, 8, delegate { presenter.ShowHelp(); });
            Button btnSave = MessageBoxHelper.AddButton(buttons, "btnSave", "Zapisz", 482, 8, btnSave_Click);
            Button btnCancel = MessageBoxHelper.AddButton(buttons, "btnCancel", "Anuluj", 588, 8, null);
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
            Controls.Add(dgvFields);
            Controls.Add(lblDescription);
            Controls.Add(buttons);
        }

        public void AttachPresenter(ITaxDeclarationDefaultsPresenter presenter)
        {
            this.presenter = presenter;
            dgvFields.DataSource = presenter.TaxDeclarationDefaultFields;
        }

        public new DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        public void UpdateTaxDeclarationDescription()
        {
            lblDescription.Text = presenter.TaxDeclarationFormType == null ? string.Empty :
                presenter.TaxDeclarationFormType.DisplayName + " - " + presenter.TaxDeclarationFormType.Description;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvFields.EndEdit();
            if (presenter.Save()) DialogResult = DialogResult.OK;
        }
    }
}
