/*
 * Forwards each presenter property to the matching member of the wrapped progress view, so the
 * only state the presenter keeps itself is BlockParentThread. ShowView reads that flag and the
 * optional parent window to choose modal or modeless display of the view.
 */
using System;
using System.Windows.Forms;

namespace eDeklaracje.Common.Controls
{
    /// <summary>
    /// IProgressReportPresenter over a progress view such as RaportPostepuDialog.
    /// </summary>
    public class ProgressReportPresenter : IProgressReportPresenter
    {
        /// <summary>
        /// Every property reads and writes this view directly, so values set before ShowView are
        /// the ones the shown view uses.
        /// </summary>
        private readonly IProgressReportView view;

        public ProgressReportPresenter(IProgressReportView view)
        {
            this.view = view;
            BlockParentThread = true;
        }

        public String Text { get { return view.Text; } set { view.Text = value; } }
        public String InformationFormat { get { return view.InformacjaFormat; } set { view.InformacjaFormat = value; } }
        public String InformationOnStart { get { return view.InformacjaPoczatkowa; } set { view.InformacjaPoczatkowa = value; } }
        public Exception Error { get { return view.Blad; } }
        public Object Result { get { return view.Wynik; } }
        public PracaZRaportem Logic { get { return view.Logika; } set { view.Logika = value; } }
        public ProgressBarStyle ProgressBarStyle { get { return view.StylPaskaPostepu; } set { view.StylPaskaPostepu = value; } }
        public Boolean AllowCancel { get { return view.MoznaAnulowac; } set { view.MoznaAnulowac = value; } }
        public Boolean ShowInTaskbar { get { return view.ShowInTaskbar; } set { view.ShowInTaskbar = value; } }

        /// <summary>
        /// True (the default): ShowView waits for the work to end and returns how it ended. False: the
        /// view is shown without waiting and ShowView returns None.
        /// </summary>
        public Boolean BlockParentThread { get; set; }

        public DialogResult ShowView()
        {
            // A null parent makes the overload below call the parameterless ShowDialog or Show.
            return ShowView(null);
        }

        public DialogResult ShowView(IWin32Window parentWindow)
        {
            // Modal path: ShowDialog returns only when the view closes, and its result is passed
            // back to the caller.
            if (BlockParentThread)
                return parentWindow == null ? view.ShowDialog() : view.ShowDialog(parentWindow);
            if (parentWindow == null)
                view.Show();
            else
                view.Show(parentWindow);
            return DialogResult.None;
        }
    }
}
