/*
 * Minimal Windows Forms window contract: Show, ShowDialog under an IWin32Window owner, Activate
 * and VisibleChanged.
 */
namespace eDeklaracje.API.Contracts
{
    using System;
    using System.Windows.Forms;

    public interface IApplicationWindow
    {
        void Show(IWin32Window parent);

        void ShowDialog(IWin32Window parent);

        event EventHandler VisibleChanged;

        void Activate();
    }
}
