/*
 * Contract the presenter uses to drive the certificate dialog; extending IWin32Window lets the
 * view serve as owner window, as SearchForCertificate does for the provider's picker.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.CertyficatePres
{
    public interface ICertificateView : IWin32Window
    {
        X509Certificate2 Certificate { get; set; }
        string PINCode { get; }

        void AttachPresenter(ICertyficatePresenter certificatePresenter);
        DialogResult ShowMessage(string message, string title, MessageType type);
        DialogResult ShowDialog();
    }
}
