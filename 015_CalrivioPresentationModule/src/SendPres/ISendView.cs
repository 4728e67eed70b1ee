using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.SendPres
{
    /// <summary>
    /// Widok wysyłki sprawozdania
    /// </summary>
    public interface ISendView : IView
    {
        /// <summary>
        /// Pobiera obiekt okna
        /// </summary>
        IWin32Window WindowHandle { get; }
        /// <summary>
        /// Podłącza prezenter do widoku
        /// </summary>
        /// <param name="presenter">Prezenter</param>
        void AttachPresenter(ISendPresenter presenter);
        /// <summary>
        /// Wyświetla komunikat
        /// </summary>
        /// <param name="message">Tekst</param>
        /// <param name="title">Tytuł</param>
        /// <param name="type">Typ</param>
        /// <returns>Wynik okna komunikatu</returns>
        DialogResult ShowMessage(string message, string title, MessageType type);
    }
}
