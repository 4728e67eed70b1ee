/*
 * Certificate install dialog contract. It holds the selected X509Certificate2, shows messages and
 * can close, and FindCertificate returns a certificate the view looked up.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.InstallCertificatePres
{
    public interface IInstallCertificateView
    {
        X509Certificate2 Certificate { get; set; }

        void AttachPresenter(IInstallCertificatePresenter presenter);
        DialogResult ShowMessage(string message, string title, MessageType type);
        DialogResult ShowDialog();
        void Close();
        X509Certificate2 FindCertificate();
    }
}
