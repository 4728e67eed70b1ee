/*
 * Dialog contract for the data import window. It receives its presenter and the candidate source
 * statements, runs modally, and reports errors to the user through ShowMessage.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.ImportDataPres
{
    public interface IImportDataView
    {
        void AttachPresenter(IImportDataPresenter presenter);
        void SetFinancialStatements(List<FinancialStatementSummary> statements);
        DialogResult ShowDialog();
        void Close();
        DialogResult ShowMessage(string message, string title, MessageType type);
    }
}
