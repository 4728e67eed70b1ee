using System;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.SplashPres
{
    /// <summary>
    /// Shows the splash screen while the program loads. The splash stays up at least
    /// MinTimeShownMillis; it closes after a hide request (HideSplashAsync, or the attached view
    /// becoming visible), or at the latest after MaxTimeShownMillis.
    /// </summary>
    public class SplashPresenter : ISplashPresenter
    {
        private SplashView view;
        private ISplashSupportView attachedView;
        private string message = string.Empty;
        private string title = string.Empty;

        public SplashPresenter()
        {
            MinTimeShownMillis = 0;
            MaxTimeShownMillis = 60000;
        }

        /// <summary>
        /// Set once hiding was asked for; the splash's worker closes it when the minimum time is over.
        /// </summary>
        public bool HideSplashPending { get; private set; }

        public int MinTimeShownMillis { get; set; }

        public int MaxTimeShownMillis { get; set; }

        public string Message
        {
            get { return message; }
            set
            {
                message = value;
                if (view != null && !view.IsDisposed) view.Message = value;
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (view != null && !view.IsDisposed) view.Title = value;
            }
        }

        public void ShowSplash(ISplashSupportView viewToSplash)
        {
            AttachToView(viewToSplash);
            ShowSplash();
        }

        public void ShowSplash()
        {
            HideSplashPending = false;
            view = new SplashView();
            view.AttachPresenter(this);
            view.Title = title;
            view.Message = message;
            view.FormClosed += view_FormClosed;
            view.Show();
            Application.DoEvents();
        }

        public void HideSplashAsync()
        {
            HideSplashPending = true;
        }

        public void AttachToView(ISplashSupportView viewToSplash)
        {
            if (attachedView != null) attachedView.VisibleChanged -= attachedView_VisibleChanged;
            attachedView = viewToSplash;
            if (attachedView == null) return;
            if (attachedView.Visible) HideSplashAsync();
            else attachedView.VisibleChanged += attachedView_VisibleChanged;
        }

        private void attachedView_VisibleChanged(object sender, EventArgs e)
        {
            if (attachedView != null && attachedView.Visible)
            {
                attachedView.VisibleChanged -= attachedView_VisibleChanged;
                HideSplashAsync();
            }
        }

        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The splash may have covered the view it was attached to: bring that view forward.
            if (attachedView != null && attachedView.Visible) attachedView.Activate();
        }
    }
}
