using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.RenamePres
{
    /// <summary>
    /// Prezenter zmiany nazwy sprwozdania
    /// </summary>
    public interface IRenamePresenter
    {
        /// <summary>
        /// Sprawozdanie finansowe
        /// </summary>
        FinancialStatement FinancialStatement { get; set; }
        /// <summary>
        /// Pokazuje widok zmiany nazwy. Jeżeli DialogResult == OK zwracany jest true
        /// </summary>
        /// <returns>Wynik dialogu</returns>
        bool ShowView();
        /// <summary>
        /// Pokarzuje stronę pomocy
        /// </summary>
        void ShowHelp();
    }
}
