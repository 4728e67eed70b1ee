/*
 * Commands the configuration dialog sends to its presenter: save, cancel, test, browse for a
 * backup folder, help, and one certificate search for each module.
 */
namespace eDeklaracje.Presentation.Controls
{
    public interface IConfiguratorPresenter
    {
        bool Save();
        void Cancel();
        void Test();
        void SearchForCertificate();
        void BrowseForBackupPath();
        bool ShowView();
        void ShowHelp();
        void SearchForCertificateSigningKeyJPK();
        void SearchForCertificateJPK();
        void SearchForCertificateEPuap();
        void SearchForCertificateFenvoFen();
        void ShowEncryptionKeyInfoJPK();
        void ShowQualifiedSignarureInfoJPK();
    }
}
