/*
 * Builds the form manager window in code and shows the presenter's form list in a read-only grid,
 * filtered by the current-only check box. Each time the filter changes or a presenter attaches,
 * the grid is bound to a fresh filtered copy, so filtering never alters the presenter's list.
 * Double-clicking a data row or pressing Nowy asks the presenter for a new writ, and Zakup, Pomoc
 * and Zamknij are passed to the presenter too. SelectedForms rebuilds the selection in grid order
 * on every read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.FormManagementPres
{
    /// <summary>
    /// Form manager: the TW-1 form versions, with a filter for the current ones; a new writ is
    /// made of the selected version.
    /// </summary>
    public class FormManagementView : Form, IFormManagementView
    {
        private IFormManagementPresenter presenter;
        private readonly DataGridView dgvForms;
        private readonly CheckBox chkCurrent;

        public FormManagementView()
        {
            Text = "Formularze tytułów wykonawczych";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 320);

            // With AutoGenerateColumns off, only the four columns added below appear, so
            // properties such as IsCurrent get no column.
            dgvForms = new DataGridView
            {
                Name = "dgvForms",
                Location = new Point(12, 36),
                Size = new Size(616, 240),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
            };
            dgvForms.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FormSystemCode", HeaderText = "Formularz", Width = 120 });
            dgvForms.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SchemaVersion", HeaderText = "Wersja schemy", Width = 100 });
            dgvForms.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Opis", Width = 220 });
            dgvForms.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsLicensed", HeaderText = "Licencja", Width = 70 });
            // A double-click on the header has RowIndex -1 and does nothing.
            dgvForms.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) presenter.Fill(); };
            // Starts checked, so the first binding shows only current versions, and each change
            // rebinds through BindForms.
            chkCurrent = new CheckBox { Name = "chkCurrent", Text = "Tylko aktualne formularze", Location = new Point(12, 10), AutoSize = true, Checked = true };
            chkCurrent.CheckedChanged += (s, e) => BindForms();

            Button btnNew = new Button { Name = "btnNew", Text = "Nowy", Location = new Point(12, 285), Size = new Size(90, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnNew.Click += (s, e) => presenter.Fill();
            Button btnPurchase = new Button { Name = "btnPurchase", Text = "Zakup...", Location = new Point(108, 285), Size = new Size(90, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            // Passes the first selected row in grid order, whereas Fill takes the last one.
            // Nothing happens when no row is selected.
            btnPurchase.Click += (s, e) => { if (SelectedForms.Count > 0) presenter.ShowPurchaseInformation(SelectedForms[0]); };
            Button btnHelp = new Button { Name = "btnHelp", Text = "Pomoc", Location = new Point(472, 285), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHelp.Click += (s, e) => presenter.ShowHelp();
            Button btnClose = new Button { Name = "btnClose", Text = "Zamknij", Location = new Point(553, 285), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnClose.Click += (s, e) => presenter.CloseView();

            Controls.AddRange(new Control[] { chkCurrent, dgvForms, btnNew, btnPurchase, btnHelp, btnClose });
        }

        /// <summary>
        /// Binding waits until here because BindForms needs the presenter's list, and before this
        /// call BindForms returns at once.
        /// </summary>
        public void AttatchPresenter(IFormManagementPresenter formManagementPresenter)
        {
            if (formManagementPresenter == null)
                throw new ArgumentNullException("formManagementPresenter");
            presenter = formManagementPresenter;
            BindForms();
        }

        public bool ShowOnlyCurrentForms
        {
            get { return chkCurrent.Checked; }
            set { chkCurrent.Checked = value; }
        }

        public BindingListEx<FenvoFenDocumentForm> SelectedForms
        {
            get
            {
                BindingListEx<FenvoFenDocumentForm> selected = new BindingListEx<FenvoFenDocumentForm>();
                // Rows are sorted by index, so the order follows the grid and not the order of
                // clicking. Every read returns a new list, and changing that list does not change
                // the grid.
                selected.AddRange(dgvForms.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (FenvoFenDocumentForm)r.DataBoundItem));
                return selected;
            }
        }

        public IWin32Window WindowHandle
        {
            // The form itself serves as the owner of dialogs the presenter opens from here.
            get { return this; }
        }

        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        public new void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        private void BindForms()
        {
            if (presenter == null)
                return;
            BindingListEx<FenvoFenDocumentForm> forms = new BindingListEx<FenvoFenDocumentForm>();
            // A version with IsCurrent false passes only when the box is unchecked. Example: with
            // the box checked, a current and an older version of one form leave only the current
            // one, and unchecked both stay.
            forms.AddRange(presenter.FenvoFenDocumentForms.Where(f => f.IsCurrent || !ShowOnlyCurrentForms));
            dgvForms.DataSource = forms;
        }
    }
}
