/*
 * Declares the XML preview view: presenter attachment plus modeless and modal display.
 */
using System.Windows.Forms;

namespace eDeklaracje.Presentation.XmlPreviewPres
{
    public interface IXmlPreviewView
    {
        void AttachPresenter(IXmlPreviewPresenter presenter);

        void Show();
        DialogResult ShowDialog();
    }
}
