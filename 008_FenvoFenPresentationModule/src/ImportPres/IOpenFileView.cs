/*
 * Declares the open-file view, which takes a presenter, shows a dialog and messages, and exposes
 * FilePaths.
 */
namespace FenvoFen.Presentation.Module.ImportPres
{
    public interface IOpenFileView
    {
        void AttachPresenter(IOpenFilePresenter presenter);

        string[] FilePaths { get;}

        void ShowDialog();

        void ShowMessage(string message, string title);
    }
}
