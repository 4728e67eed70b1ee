/*
 * Loads financial statement forms from the paths the view supplies. ShowView empties the previous
 * result and opens the view. ImportFinancialStatementData builds a fresh list; a file the data
 * provider cannot read is reported with a message and skipped, and the rest are still loaded.
 * Callers read FinancialStatementForms once ShowView has returned.
 */
using System;
using System.Collections.Generic;
using Calrivio.Forms;
using Calrivio.Model;

namespace Calrivio.Presentation.Module.ImportPres
{
    /// <summary>
    /// Wczytuje sprawozdania z plików wybranych w widoku. Plik, którego nie da się odczytać, jest
    /// zgłaszany komunikatem; pozostałe pliki są wczytywane.
    /// </summary>
    public class OpenFilePresenter : IOpenFilePresenter
    {
        private readonly IFinancialStatementDataProvider dataProvider;
        private readonly IOpenFileView view;
        private List<IFinancialStatementForm> financialStatementForms = new List<IFinancialStatementForm>();

        public OpenFilePresenter(IFinancialStatementDataProvider dataProvider, IOpenFileView view)
        {
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (view == null)
                throw new ArgumentNullException("view");
            this.dataProvider = dataProvider;
            this.view = view;
            view.AttachPresenter(this);
        }

        public List<IFinancialStatementForm> FinancialStatementForms
        {
            get { return financialStatementForms; }
        }

        public void ImportFinancialStatementData()
        {
            var result = new List<IFinancialStatementForm>();
            // A failure on one path does not stop the loop; only that file is missing from the
            // result.
            foreach (string path in view.FilePaths)
            {
                try
                {
                    result.Add(dataProvider.GetFinancialStatementData(path));
                }
                catch (Exception ex)
                {
                    view.ShowMessage("Nie można wczytać pliku " + path + ": " + ex.Message, "Import sprawozdania finansowego");
                }
            }
            // The list is replaced as a whole. If every file fails, callers get an empty list.
            financialStatementForms = result;
        }

        public void ShowView()
        {
            // Reset before the dialog opens, so if no import runs during it, callers see an empty
            // list rather than forms from an earlier run.
            financialStatementForms = new List<IFinancialStatementForm>();
            view.ShowDialog();
        }
    }
}
