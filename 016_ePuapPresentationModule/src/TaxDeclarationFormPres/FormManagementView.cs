/*
 * Shows the presenter's form types in a read-only grid that allows one row at a time, and passes
 * each button to the presenter: Fill (also on a cell double-click), EditDefaults, CloseView and
 * ShowHelp. AttatchPresenter must run before the dialog is shown, because it supplies both the
 * grid's rows and the presenter the handlers call. The presenter reads the chosen row through
 * SelectedTaxDeclarationForms and can ask the user for a version through
 * ShowFormTypeVersionSelect.
 */
namespace ePuap.Presentation.Module.TaxDeclarationFormPres
{
    using eDeklaracje.Common;
    using eDeklaracje.Entities;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog listing the form types of the ePUAP module: a new document of the selected type
    /// (Fill), its default values (EditDefaults), help and close.
    /// </summary>
    public class FormManagementView : Form, IFormManagementView
    {
        private IFormManagementPresenter presenter;

        private DataGridView all;
        private BindingSource taxDeclarationFormBindingSource;
        private FlowLayoutPanel buttons;
        private Button fill;
        private Button edit;
        private Button close;
        private Button help;

        public FormManagementView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base method with a void version, so the modal result is discarded.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        public new void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        public BindingListEx<TaxDeclarationForm> SelectedTaxDeclarationForms
        {
            get
            {
                // MultiSelect is off, so this list holds at most one form, and none when nothing
                // is selected.
                var taxDeclarationForms = new BindingListEx<TaxDeclarationForm>();
                foreach (DataGridViewRow item in all.SelectedRows)
                {
                    taxDeclarationForms.Add((TaxDeclarationForm)item.DataBoundItem);
                }
                return taxDeclarationForms;
            }
        }

        public void AttatchPresenter(IFormManagementPresenter formManagementPresenter)
        {
            presenter = formManagementPresenter;
            // Replaces the type set in InitializeComponent with the presenter's list; the columns
            // bind by property name, so rows appear only from here.
            taxDeclarationFormBindingSource.DataSource = presenter.TaxDeclarationForms;
        }

        /// <summary>
        /// Lists the versions in a small dialog; null when it is closed without OK.
        /// </summary>
        public TaxDeclarationForm ShowFormTypeVersionSelect(IEnumerable<TaxDeclarationForm> versions)
        {
            // The using block disposes the dialog and its list, so the selected item is read
            // inside it.
            using (Form dialog = new Form())
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "VersionDescription" };
                list.Items.AddRange(versions.Cast<object>().ToArray());
                // Preselecting the first entry lets OK return it at once; with no versions
                // SelectedItem stays null and null is returned.
                if (list.Items.Count > 0)
                    list.SelectedIndex = 0;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Text = "Wybór wersji formularza";
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(320, 160);
                dialog.Controls.Add(list);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                // Passing this view as owner lets CenterParent center the dialog over it; closing
                // by the title bar gives Cancel, so null.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    return list.SelectedItem as TaxDeclarationForm;
            }
            return null;
        }

        private void FillButton_Click(object sender, EventArgs e)
        {
            presenter.Fill();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            presenter.EditDefaults();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            presenter.CloseView();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            presenter.ShowHelp();
        }

        /// <summary>
        /// AutoGenerateColumns off keeps only the four listed columns, and the RightToLeft panel
        /// lays buttons out from the right in added order: Close rightmost, Help leftmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.all = new DataGridView();
            this.taxDeclarationFormBindingSource = new BindingSource();
            this.buttons = new FlowLayoutPanel();
            this.fill = new Button();
            this.edit = new Button();
            this.close = new Button();
            this.help = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.all)).BeginInit();
            this.SuspendLayout();
            this.all.AllowUserToAddRows = false;
            this.all.AllowUserToDeleteRows = false;
            this.all.AutoGenerateColumns = false;
            this.all.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.all.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Formularz", FillWeight = 60 },
                new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Opis", FillWeight = 160 },
                new DataGridViewTextBoxColumn { DataPropertyName = "VersionNumber", HeaderText = "Wersja", FillWeight = 40 },
                new DataGridViewTextBoxColumn { DataPropertyName = "ValidSince", HeaderText = "Obowiązuje od", FillWeight = 60 } });
            this.all.DataSource = this.taxDeclarationFormBindingSource;
            this.all.Dock = DockStyle.Fill;
            this.all.MultiSelect = false;
            this.all.Name = "all";
            this.all.ReadOnly = true;
            this.all.RowHeadersVisible = false;
            this.all.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.all.CellDoubleClick += (sender, e) => FillButton_Click(sender, e);
            this.taxDeclarationFormBindingSource.DataSource = typeof(TaxDeclarationForm);
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.FlowDirection = FlowDirection.RightToLeft;
            this.buttons.Height = 35;
            this.buttons.Controls.AddRange(new Control[] { this.close, this.edit, this.fill, this.help });
            this.fill.Name = "fill";
            this.fill.Text = "Wypełnij";
            this.fill.AutoSize = true;
            this.fill.Click += new EventHandler(this.FillButton_Click);
            this.edit.Name = "edit";
            this.edit.Text = "Wartości domyślne";
            this.edit.AutoSize = true;
            this.edit.Click += new EventHandler(this.EditButton_Click);
            this.close.Name = "close";
            this.close.Text = "Zamknij";
            this.close.AutoSize = true;
            this.close.Click += new EventHandler(this.CloseButton_Click);
            this.help.Name = "help";
            this.help.Text = "Pomoc";
            this.help.AutoSize = true;
            this.help.Click += new EventHandler(this.HelpButton_Click);
            this.ClientSize = new Size(640, 320);
            this.Controls.Add(this.all);
            this.Controls.Add(this.buttons);
            this.MinimizeBox = false;
            this.Name = "FormManagementView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nowy dokument ePUAP";
            ((System.ComponentModel.ISupportInitialize)(this.all)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
