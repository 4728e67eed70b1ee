/*
 * Modal window that lists candidate source statements and offers two imports: from the selected
 * row, or from an XML file picked in an open-file dialog. Both go through Run. On success, Run
 * sets DialogResult to OK, which closes the modal window. On failure, it shows the error and keeps
 * the window open so the user can try another source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.ImportDataPres
{
    /// <summary>
    /// Okno importu danych: wybór sprawozdania źródłowego z listy albo z pliku XML.
    /// </summary>
    public class ImportDataView : Form, IImportDataView
    {
        private IImportDataPresenter presenter;
        /// <summary>
        /// Single-selection list. Each item's Tag holds the statement Id used by the import button.
        /// </summary>
        private readonly ListView lstStatements = new ListView();
        private readonly OpenFileDialog dlgFile = new OpenFileDialog();

        public ImportDataView()
        {
            Text = "Import danych do sprawozdania finansowego";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 300);
            lstStatements.View = View.Details;
            lstStatements.FullRowSelect = true;
            lstStatements.MultiSelect = false;
            lstStatements.Columns.Add("Nazwa", 300);
            lstStatements.Columns.Add("Formularz", 150);
            lstStatements.Columns.Add("Data importu", 120);
            lstStatements.Dock = DockStyle.Fill;
            dlgFile.Filter = "Sprawozdania (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var btnImport = new Button { Text = "Importuj z wybranego", AutoSize = true };
            var btnFile = new Button { Text = "Importuj z pliku...", AutoSize = true };
            // Used as CancelButton as well, so Esc closes the window with Cancel.
            var btnClose = new Button { Text = "Zamknij", AutoSize = true, DialogResult = DialogResult.Cancel };
            btnImport.Click += (s, e) =>
            {
                // Does nothing when no row is selected. The Tag is the int Id stored in
                // SetFinancialStatements.
                if (lstStatements.SelectedItems.Count > 0)
                    Run(() => presenter.ImportFromStatement((int)lstStatements.SelectedItems[0].Tag));
            };
            btnFile.Click += (s, e) =>
            {
                // Imports only when the file dialog returns OK; a cancelled file dialog leaves the
                // window as it was.
                if (dlgFile.ShowDialog(this) == DialogResult.OK)
                    Run(() => presenter.ImportFromFile(dlgFile.FileName));
            };
            buttons.Controls.AddRange(new Control[] { btnImport, btnFile, btnClose });
            CancelButton = btnClose;
            Controls.Add(lstStatements);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, so a successful import
        /// ends the dialog. An exception from the presenter becomes a message instead.
        /// </summary>
        private void Run(Action import)
        {
            try
            {
                import();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ShowMessage("Nie można zaimportować danych: " + ex.Message, "Import danych", MessageType.Error);
            }
        }

        public void AttachPresenter(IImportDataPresenter presenter)
        {
            this.presenter = presenter;
        }

        public void SetFinancialStatements(List<FinancialStatementSummary> statements)
        {
            // Rebuilds the list from scratch on each call.
            lstStatements.Items.Clear();
            foreach (FinancialStatementSummary statement in statements)
            {
                // A null name or form code is shown as an empty cell.
                var item = new ListViewItem(statement.CustomName ?? string.Empty);
                item.SubItems.Add(statement.FormCode ?? string.Empty);
                // Import date shown as year-month-day and 24-hour time, for example 2021-03-05
                // 14:07.
                item.SubItems.Add(statement.ImportDate.ToString("yyyy-MM-dd HH:mm"));
                item.Tag = statement.Id;
                lstStatements.Items.Add(item);
            }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }
    }
}
