/*
 * Backup dialog contract: the presenter reads and sets BackupPath, asks the view for a folder
 * choice or a message, and can close it.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.BackupPres
{
    public interface IBackupView
    {
        DialogResult ShowDialog();
        void Close();
        void AttachPresenter(IBackupPresenter presenter);
        DialogResult ShowMessage(string message, string title, MessageType type);
        string ShowFolderBrowser();

        string BackupPath { get; set; }
    }
}
