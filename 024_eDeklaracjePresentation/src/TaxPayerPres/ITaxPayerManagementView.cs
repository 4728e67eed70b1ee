/*
 * Declares the tax payer management window, which extends both IView and ISplashSupportView. It
 * exposes the selected payer id, taskbar and delete-enabled flags, its own window handle, typed
 * messages and presenter attachment.
 */
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Presentation.SplashPres;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface ITaxPayerManagementView : IView, ISplashSupportView
    {
        int SelectedTaxPayerId { get; set; }
        bool ShowInTaskbar { get; set; }
        bool DeleteEnabled { get; set; }
        /// <summary>
        /// The handle is an IWin32Window, the same type that the ShowView and ShowDialog parent
        /// parameters in this namespace take.
        /// </summary>
        IWin32Window Win32Handle { get; }
        DialogResult ShowMessage(string message, string title, MessageType type);
        void AttachPresenter(ITaxPayerManagementPresenter taxPayerManagementPresenter);

    }
}
