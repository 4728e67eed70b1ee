/*
 * Configuration dialog contract. Through its properties the presenter reads and writes the
 * database connection, the code pages, the import defaults, the backup path and the default
 * certificates of each module. It also uses the view's dialogs for folders, messages and yes/no
 * questions.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.Controls
{
    /// <summary>
    /// Extends IWin32Window, so the view can be passed as the owner of child dialogs.
    /// </summary>
    public interface IConfiguratorView : IWin32Window
    {
        void AttatchPresenter(IConfiguratorPresenter configuratorPresenter);

        string ConnetionString { get; set; }
        DatabaseConnectionType DatabaseType { get; set; }
        CodePage CodePageTXT { get; set; }
        CodePage CodePageDBF { get; set; }
        DefaultValuesImportOptions DefaultValuesImportOptions { get; set; }
        bool HideSignerInformation { get; set; }
        string BackupBuiltInDefaultPath { get; set; }

        /// <summary>
        /// One default certificate per module: declarations, JPK signing, JPK key encryption, ePUAP
        /// and FenvoFen.
        /// </summary>
        X509Certificate2 DefaultCertificate { get; set; }
        X509Certificate2 DefaultCertificateJPK { get; set; }
        X509Certificate2 DefaultCertificateKeyEncryptionJPK { get; set; }
        X509Certificate2 DefaultCertificateEPuap { get; set; }
        /// <summary>
        /// The ePUAP sender ID and response address are plain strings, kept next to the ePUAP
        /// certificate.
        /// </summary>
        string EPuapDefaultSenderID { get; set; }
        string EPuapDefaultResponseAddress { get; set; }
        X509Certificate2 DefaultCertificateFenvoFen { get; set; }

        string ShowFolderBrowser();
        void ShowMessage(string message, string title);
        DialogResult ShowYesNoQuestion(string message, string title);
        DialogResult ShowDialog();
        void Close();
    }
}
