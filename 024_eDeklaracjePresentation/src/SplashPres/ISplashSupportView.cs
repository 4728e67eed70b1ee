/*
 * Declares what a splash needs from a view: whether it is visible, an event when that changes, and
 * activation.
 */
using System;

namespace eDeklaracje.Presentation.SplashPres
{
    public interface ISplashSupportView
    {
        bool Visible { get; }
        event EventHandler VisibleChanged;
        void Activate();
    }
}
