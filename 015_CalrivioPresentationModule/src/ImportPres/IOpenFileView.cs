/*
 * Contract for a file picker view. The presenter reads the chosen paths from FilePaths.
 */
namespace Calrivio.Presentation.Module.ImportPres
{
    public interface IOpenFileView
    {
        string[] FilePaths { get; }

        void AttachPresenter(IOpenFilePresenter presenter);
        void ShowDialog();
        void ShowMessage(string message, string title);
    }
}
