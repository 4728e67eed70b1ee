/*
 * Declares the certificate dialog view: a window owner that takes its presenter, holds the
 * selected X509 certificate, exposes the entered PIN and shows messages.
 */
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Common;

namespace FenvoFen.Presentation.Module.CertyficatePres
{
    public interface ICertificateView : IWin32Window
    {
        #region Presenter handling
        void AttachPresenter(ICertyficatePresenter certificatePresenter);
        #endregion

        X509Certificate2 Certificate { get; set; }

        string PINCode { get; }

        DialogResult ShowMessage(string message, string title, MessageType type);

        DialogResult ShowDialog();
    }
}
