/*
 * Actions the database backup dialog passes to its presenter, from browsing for a path to running
 * the backup.
 */
namespace eDeklaracje.Presentation.BackupPres
{
    public interface IBackupPresenter
    {
        void ShowView();
        void ShowHelp();
        void BrowseForBackupPath();
        void SetPathAsDefault();
        void BackupDatabase();
    }
}
