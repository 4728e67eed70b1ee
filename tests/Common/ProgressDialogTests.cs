/*
 * Runs ProgressReportPresenter over a RaportPostepuDialog. The Logic delegate gets the reporter,
 * reports through ProgressReportHelper, and its return value becomes Result. ShowView shows the
 * dialog modally until the job ends. One test checks the final label and bar after four steps. The
 * other cancels a long job by clicking the dialog's cancel button and confirming the question.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.Controls;
using Xunit;

namespace eDeklaracje.Tests.Common
{
    [Collection("WinForms")]
    public class ProgressDialogTests
    {
        [Fact]
        public void DialogRunsTheJobShowsItsProgressAndReturnsItsResult()
        {
            var dialog = new RaportPostepuDialog();
            IProgressReportPresenter progress = new ProgressReportPresenter(dialog);
            progress.Text = "Eksport";
            // {0} is the message, {1} the steps done and {2} the total, so four "Zapis" steps end
            // as "Zapis: 4 z 4".
            progress.InformationFormat = "{0}: {1} z {2}";
            progress.Logic = raporter =>
            {
                ProgressReportHelper.ReportStartWork(raporter, 4);
                for (int i = 0; i < 4; i++)
                {
                    ProgressReportHelper.ReportMessage(raporter, "Zapis");
                    ProgressReportHelper.ReportProgress(raporter);
                }
                ProgressReportHelper.ReportEndWork(raporter);
                return 42;
            };

            var result = progress.ShowView();

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(42, progress.Result);
            Assert.Equal("Zapis: 4 z 4", dialog.Controls.Find("lblInformacja", true).Single().Text);
            // Four of four steps leaves the bar at 100.
            Assert.Equal(100, ((ProgressBar)dialog.Controls.Find("pbPostep", true).Single()).Value);
        }

        [Fact]
        public void CancelButtonStopsTheJobWithCancelException()
        {
            var dialog = new RaportPostepuDialog();
            IProgressReportPresenter progress = new ProgressReportPresenter(dialog);
            progress.AllowCancel = true;
            bool cancelSeen = false;
            progress.Logic = raporter =>
            {
                ProgressReportHelper.ReportStartWork(raporter, 1000);
                try
                {
                    // 1000 steps of 20 ms last about 20 seconds, far longer than the 300 ms before
                    // the click, so the cancel arrives mid-loop.
                    for (int i = 0; i < 1000; i++)
                    {
                        ProgressReportHelper.ReportProgress(raporter);
                        Thread.Sleep(20);
                    }
                }
                catch (CancelException)
                {
                    // After the confirmed cancel, the next ReportProgress throws CancelException
                    // inside the job.
                    cancelSeen = true;
                }
                return null;
            };
            // The user presses "Anuluj" once the dialog is up and confirms with "Yes".
            var click = new System.Windows.Forms.Timer { Interval = 300 };
            click.Tick += (s, e) =>
            {
                // The timer stops itself first so the button is clicked only once.
                click.Stop();
                ((Button)dialog.Controls.Find("btnAnuluj", true).Single()).PerformClick();
            };
            DialogResult result;
            // The cancel click raises a confirmation box, which is answered with Yes.
            using (var answer = new MessageBoxAnswer(DialogResult.Yes))
            {
                click.Start();
                result = progress.ShowView();
                Assert.Equal(1, answer.Answered);
            }

            Assert.True(cancelSeen);
            // A cancelled job closes the dialog with Cancel.
            Assert.Equal(DialogResult.Cancel, result);
        }
    }
}
