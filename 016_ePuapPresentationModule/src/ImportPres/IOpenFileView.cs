/*
 * Defines the file-open dialog that yields the chosen Path and shows messages.
 */
namespace ePuap.Presentation.Module.ImportPres
{
    public interface IOpenFileView
    {
        string Path { get; }

        void AttachPresenter(IOpenFilePresenter presenter);
        void ShowDialog();
        void ShowMessage(string message, string title);
    }
}
