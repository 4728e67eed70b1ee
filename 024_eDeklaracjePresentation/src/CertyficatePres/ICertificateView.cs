/*
 * Certificate selection dialog contract. It extends IWin32Window, so it can be passed where an
 * owner window is expected, and it exposes the chosen certificate, the PIN and the test-sign flag.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.CertyficatePres
{
    public interface ICertificateView : IWin32Window
    {
        X509Certificate2 Certificate { get; set; }
        string PINCode { get; }
        bool IsTestSign { get; }

        void AttachPresenter(ICertyficatePrsenter certificatePresenter);
        DialogResult ShowMessage(string message, string title, MessageType type);
        DialogResult ShowDialog();
    }
}
