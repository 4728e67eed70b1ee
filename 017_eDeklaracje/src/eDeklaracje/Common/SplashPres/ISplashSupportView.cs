/*
 * Declares a view that exposes its visibility, a visibility-change event and activation.
 */
using System;
using System.Windows.Forms;

namespace eDeklaracje.Common.SplashPres
{
    public interface ISplashSupportView
    {
        bool Visible { get; }
        event EventHandler VisibleChanged;

        void Activate();
    }
}
