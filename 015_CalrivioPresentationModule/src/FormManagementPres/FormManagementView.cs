/*
 * Shows a dialog that lists financial-statement form types and takes a name for a new statement.
 * The presenter fills the list through SetFormTypes, and the view exposes the choice through
 * SelectedFormType and FinancialStatementName. Double-clicking a row and pressing Wypełnij both
 * call the presenter's Fill.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.FormManagementPres
{
    /// <summary>
    /// Okno nowego sprawozdania: lista rodzajów sprawozdań i nazwa nowego sprawozdania.
    /// </summary>
    public class FormManagementView : Form, IFormManagementView
    {
        private IFormManagementPresenter presenter;
        private readonly ListView lstFormTypes = new ListView();
        private readonly TextBox txtName = new TextBox();

        public FormManagementView()
        {
            Text = "Nowe sprawozdanie finansowe";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 360);
            lstFormTypes.View = View.Details;
            lstFormTypes.FullRowSelect = true;
            lstFormTypes.MultiSelect = false;
            lstFormTypes.Columns.Add("Sprawozdanie", 330);
            lstFormTypes.Columns.Add("Kod", 170);
            lstFormTypes.Columns.Add("Wersja", 60);
            lstFormTypes.Columns.Add("Od", 90);
            lstFormTypes.Dock = DockStyle.Fill;
            // Both this handler and the Wypełnij button call presenter.Fill, so AttatchPresenter
            // must run before the user can click.
            lstFormTypes.DoubleClick += (s, e) => presenter.Fill();
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            txtName.Width = 300;
            var btnFill = new Button { Text = "Wypełnij", AutoSize = true };
            var btnHelp = new Button { Text = "Pomoc", AutoSize = true };
            // DialogResult.Cancel lets this button close a modal dialog with no handler of its
            // own, and CancelButton also maps Escape to it.
            var btnClose = new Button { Text = "Zamknij", AutoSize = true, DialogResult = DialogResult.Cancel };
            btnFill.Click += (s, e) => presenter.Fill();
            btnHelp.Click += (s, e) => presenter.ShowHelp();
            bottom.Controls.AddRange(new Control[] { new Label { Text = "Nazwa", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, txtName, btnFill, btnHelp, btnClose });
            CancelButton = btnClose;
            // The list is added before the bottom panel because docking lays out the last-added
            // control first: the panel takes its bottom strip and the list fills what is left.
            Controls.Add(lstFormTypes);
            Controls.Add(bottom);
        }

        public void AttatchPresenter(IFormManagementPresenter presenter)
        {
            this.presenter = presenter;
        }

        public void SetFormTypes(IEnumerable<IFinancialStatementFormType> formTypes)
        {
            lstFormTypes.Items.Clear();
            foreach (IFinancialStatementFormType formType in formTypes)
            {
                // A null DisplayName falls back to FormCode. The Tag keeps the form type so that
                // SelectedFormType can return it.
                var item = new ListViewItem(formType.DisplayName ?? formType.FormCode);
                item.SubItems.Add(formType.FormSystemCode);
                item.SubItems.Add(formType.SchemaVersion);
                item.SubItems.Add(formType.ValidSince.ToShortDateString());
                item.Tag = formType;
                lstFormTypes.Items.Add(item);
            }
        }

        public IFinancialStatementFormType SelectedFormType
        {
            // MultiSelect is off, so at most one item is selected; with none selected this returns
            // null.
            get { return lstFormTypes.SelectedItems.Count > 0 ? (IFinancialStatementFormType)lstFormTypes.SelectedItems[0].Tag : null; }
        }

        public string FinancialStatementName
        {
            get { return txtName.Text; }
        }
    }
}
