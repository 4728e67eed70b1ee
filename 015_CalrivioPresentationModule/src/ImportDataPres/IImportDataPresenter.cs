using Calrivio.Forms;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.ImportDataPres
{
    /// <summary>
    /// Import kwot pozycji do sprawozdania z innego sprawozdania (zapisanego albo z pliku XML).
    /// </summary>
    public interface IImportDataPresenter
    {
        TaxPayer TaxPayer { get; set; }
        FinancialStatement FinancialStatement { get; set; }
        IFinancialStatementForm FinancialStatementForm { get; set; }

        void ShowView();
        void ImportFromStatement(int financialStatementId);
        void ImportFromFile(string filePath);
    }
}
