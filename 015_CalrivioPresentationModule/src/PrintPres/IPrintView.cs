using eDeklaracje.Common;
using System.Windows.Forms;
using System.Xml;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PrintPres
{
    /// <summary>
    /// Widok drukowania
    /// </summary>
    public interface IPrintView : IWin32Window
    {
        /// <summary>
        /// Pobiera/ustawia czy jest możliwość wydruku dowodu doręczenia
        /// </summary>
        bool PrintDeliveryNoteEnabled { get; set; }
        /// <summary>
        /// Pobiera nazwę drukarki
        /// </summary>
        string PrinterName { get; }
        /// <summary>
        /// Pobiera/ustawia nagłówek dokumentu
        /// </summary>
        string DocumentHeader { get; set; }
        /// <summary>
        /// Pobiera/ustawia szczegóły dokumentu
        /// </summary>
        string DocumentDetails { get; set; }
        /// <summary>
        /// Pobiera/ustawia dokument do druku
        /// </summary>
        XmlDocument XmlDocument { get; set; }
        /// <summary>
        /// Załączniki
        /// </summary>
        IObjasnienieZalacznik[] Attachments { get; set; }
        /// <summary>
        /// Podłącza prezenter do wyligdu
        /// </summary>
        /// <param name="presenter"></param>
        void AttachPresenter(IPrintPresenter presenter);
        /// <summary>
        /// Szacuje liczbę stron do wydruku
        /// </summary>
        /// <param name="document">Dokument do wydruku</param>
        /// <returns>Liczba stron</returns>
        int EstimatePageCount(XmlDocument document);
        /// <summary>
        /// Wyświetla komunikat w oknie
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        DialogResult ShowMessage(string message, string title, MessageType type);
        /// <summary>
        /// Wykonuje wydruk
        /// </summary>
        void PrintDocument();
        /// <summary>
        /// Pokazuje dialog
        /// </summary>
        void ShowDialog();

    }
}
