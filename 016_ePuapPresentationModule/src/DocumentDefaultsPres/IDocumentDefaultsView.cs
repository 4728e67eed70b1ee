/*
 * The calls the presenter makes on its dialog: attaching itself, showing it modally, asking
 * through message boxes and refreshing the form-type caption.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace ePuap.Presentation.Module.DocumentDefaultsPres
{
    public interface IDocumentDefaultsView
    {
        DialogResult ShowDialog();
        DialogResult ShowMessage(string message, string title, MessageType type);
        void AttachPresenter(IDocumentDefaultsPresenter presenter);
        void UpdateDocumentDescription();
    }
}
