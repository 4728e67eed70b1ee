using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.SignaturePres
{
    /// <summary>
    /// Widok podpisów
    /// </summary>
    public interface ISignaturesView : IView
    {
        /// <summary>
        /// Podłącza prezenter
        /// </summary>
        /// <param name="pres">Prezenter</param>
        void AttachPresenter(ISignaturePresenter pres);
        /// <summary>
        /// Wyświetla komunikat
        /// </summary>
        /// <param name="message">Tekst komunikatu</param>
        /// <param name="title">Tytuł</param>
        /// <param name="type">Typ komunikatu</param>
        /// <returns>Wynik dialogu</returns>
        DialogResult ShowMessage(string message, string title, MessageType type);
        /// <summary>
        /// Pobiera wybraną sygnaturę
        /// </summary>
        FinancialStatementSignature SelectedSignature { get; }
        /// <summary>
        /// Odświeża dane w siatce sygnatur
        /// </summary>
        void RefreshData();
        /// <summary>
        /// Pokazuje dialog opisu sygnatury i zwraca tekst
        /// </summary>
        /// <returns>Opis sygnatury</returns>
        string ShowSignatureDescriptionDialog();
    }
}
