using System.Windows.Forms;

namespace Calrivio.Presentation.Module.RenamePres
{
    /// <summary>
    /// Widok zmiany nazwy sprawozdania
    /// </summary>
    public interface IRenameView
    {
        /// <summary>
        /// Pobiera/ustawia nazwę sprawozdania
        /// </summary>
        string FinancialStatementName { get; set; }
        /// <summary>
        /// Pokazuje widok jako dialog
        /// </summary>
        DialogResult ShowDialog();
    }
}
