/*
 * Presenter contract for showing XML text, copying it to the clipboard and showing help.
 */
using System.Windows.Forms;

namespace ePuap.Presentation.Module.XmlPreviewPres
{
    public interface IXmlPreviewPresenter
    {
        string XmlText { get; set; }

        bool ShowView();
        void ShowHelp();
        void CopyToClipboard();
    }
}
