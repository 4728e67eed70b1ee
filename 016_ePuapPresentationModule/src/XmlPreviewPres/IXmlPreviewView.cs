/*
 * View contract that takes its presenter and shows modelessly or modally.
 */
using System.Windows.Forms;

namespace ePuap.Presentation.Module.XmlPreviewPres
{
    public interface IXmlPreviewView
    {
        void AttachPresenter(IXmlPreviewPresenter presenter);

        void Show();
        DialogResult ShowDialog();
    }
}
