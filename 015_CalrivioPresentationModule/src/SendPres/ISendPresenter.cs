using eDeklaracje.Entities;
using Calrivio.Presentation.Module.SaveFilePres;
using Calrivio.Presentation.Module.RenamePres;

namespace Calrivio.Presentation.Module.SendPres
{
    /// <summary>
    /// Prezenter wysyłki sprawozdania
    /// </summary>
    public interface ISendPresenter
    {
        /// <summary>
        /// Pobiera/ustawia sprawozdanie
        /// </summary>
        FinancialStatement FinancialStatement { get; set; }
        /// <summary>
        /// Pobiera presenter zapisu sprawozdania
        /// </summary>
        ISaveFilePresenter SaveFilePresenter { get; set; }
        /// <summary>
        /// Pokazuje widok
        /// </summary>
        void ShowView();
        /// <summary>
        /// Pokazuje widok
        /// </summary>
        /// <param name="parent">Okno nadrzędne</param>
        void ShowView(System.Windows.Forms.IWin32Window parent);
        /// <summary>
        /// Otwiera stronę wysyłki do KAS
        /// </summary>
        void OpenSendKAS();
        /// <summary>
        /// Otwiera stronę wysyłki do CALRIVIO
        /// </summary>
        void OpenSendCALRIVIO();
        /// <summary>
        /// Pokazuje widok zapisu sprawozdania
        /// </summary>
        void SaveFinancialStatement();


    }
}
