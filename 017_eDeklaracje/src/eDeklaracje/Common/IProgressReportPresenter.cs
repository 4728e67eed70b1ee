/*
 * Declares the presenter side of a progress dialog, mirroring IProgressReportView under English
 * names. It carries the work delegate, texts, progress bar style, cancel option and taskbar
 * visibility, plus the resulting error or value and the methods that show the view.
 */
using System;
using System.Windows.Forms;

namespace eDeklaracje.Common
{
    public interface IProgressReportPresenter
    {
        String Text { get; set; }

        String InformationFormat { get; set; }
        String InformationOnStart { get; set; }
        Exception Error { get; }
        Object Result { get; }

        PracaZRaportem Logic { get; set; }

        ProgressBarStyle ProgressBarStyle { get; set; }
        Boolean AllowCancel { get; set; }

        Boolean BlockParentThread { get; set; }

        Boolean ShowInTaskbar { get; set; }

        DialogResult ShowView();
        DialogResult ShowView(IWin32Window parentWindow);
    }
}
