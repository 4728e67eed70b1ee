using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.SaveFilePres
{
    /// <summary>
    /// Prezenter zapisu sprawozdania do pliku
    /// </summary>
    public interface ISaveFilePresenter
    {
        /// <summary>
        /// Zapisuje sprawozdanie do pliku
        /// </summary>
        /// <param name="statement">Sprawozdanie</param>
        void SaveFinancialStatement(FinancialStatement statement);
    }
}
