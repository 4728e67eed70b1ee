/*
 * Shows a borderless splash form that closes itself after a time window set by the attached
 * presenter. When the form is first shown, the background worker starts: it sleeps for the
 * presenter's minimum time, then polls every 100 ms until the presenter reports that hiding is
 * pending or the maximum time has passed. Completion then hides and closes the form.
 * AttachPresenter must be called before the form is shown, because the worker reads the
 * presenter's settings.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.SplashPres
{
	public partial class SplashView : Form
	{
		private SplashPresenter _presenter;

		public SplashView()
		{
			InitializeComponent();
		}

		public void AttachPresenter(SplashPresenter splashPresenter)
		{
			_presenter = splashPresenter;
		}

		public string Title
		{
			get
			{
				return _lblTitle.Text;
			}
			set
			{
                // Other threads may set the title, so the change is marshalled to the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new System.Action(delegate { _lblTitle.Text = value; }));

                }
                else
                {
                    _lblTitle.Text = value;
                }
			}
		}

	    public string Message
	    {
	        get
	        {
	            return _lblMessage.Text;
	        }
	        set
	        {
				if (InvokeRequired)
				{
					Invoke(new System.Action(delegate { _lblMessage.Text = value; }));
				}
				else
				{
					_lblMessage.Text = value;
				}
            }
	    }

		private void _bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The stopwatch starts before the minimum sleep, so the maximum counts from the start.
			// For example, with min 1000 and max 3000, polling runs from about 1 s until about 3 s
			// unless hiding is requested first.
			var stopwatch = new Stopwatch();
			stopwatch.Start();
			long elapsed = 0;

			Thread.Sleep(_presenter.MinTimeShownMillis);
			// elapsed starts at 0, so the loop always runs at least once unless hiding is already
			// pending.
			while (!_presenter.HideSplashPending && elapsed < _presenter.MaxTimeShownMillis)
			{
				Thread.Sleep(100);
				elapsed = stopwatch.ElapsedMilliseconds;
			}
		}

		private void _bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// RunWorkerCompleted runs on the thread that started the worker, so Close is called on
			// the UI thread. It is hidden first: Mono closes no form while a modal dialog is open.
			Hide();
			Close();
		}

		private void _bgWorker_Shown(object sender, System.EventArgs e)
		{
			_bgWorker.RunWorkerAsync();
		}
	}
}
