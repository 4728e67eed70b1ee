/*
 * Null-tolerant wrappers around an IProgressReporter: a null reporter turns every call into a
 * no-op, and the progress and message calls first throw CancelException when the reporter says
 * cancellation is pending.
 */
namespace eDeklaracje.Common
{
    public static class ProgressReportHelper
    {
        public static void ReportProgress(IProgressReporter reporter)
        {
            ReportProgress(reporter, 1);
        }

        public static void ReportProgress(IProgressReporter reporter, int steps)
        {
            if (reporter != null)
            {
                // Checking before reporting means a cancelled run reports nothing more and unwinds
                // through CancelException.
                CheckCancel(reporter);
                reporter.ReportProgress(steps);
            }
        }

        public static void ReportMessage(IProgressReporter reporter, string message)
        {
            if (reporter != null)
            {
                CheckCancel(reporter);
                reporter.ReportMessage(message);
            }
        }

        /// <summary>
        /// Start and end skip the cancellation check, so they still reach the reporter after
        /// cancellation has been requested.
        /// </summary>
        public static void ReportStartWork(IProgressReporter reporter, int stepCount)
        {
            if (reporter != null)
            {
                reporter.ReportStartWork(stepCount);
            }
        }

        public static void ReportEndWork(IProgressReporter reporter)
        {
            if (reporter != null)
            {
                reporter.ReportEndWork();
            }
        }

        public static void CheckCancel(IProgressReporter reporter)
        {
            if (reporter != null && reporter.IsCancellationPending())
            {
                throw new CancelException();
            }
        }
    }
}
