using eDeklaracje.Common;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// The progress calls of the declarations module's long operations, in the form they are
    /// written there, on the reporter that the progress dialog hands them.
    /// </summary>
    internal static class ProgressReporterExtensions
    {
        extension(IProgressReporter reporter)
        {
            /// <summary>
            /// Set once the user cancelled the operation in the progress dialog.
            /// </summary>
            public bool CancellationPending
            {
                get { return reporter.IsCancellationPending(); }
            }
        }

        /// <summary>
        /// Step 0 starts the work with the step count given as the state; any later step is one
        /// more step done.
        /// </summary>
        public static void ReportProgress(this IProgressReporter reporter, int step, object state)
        {
            if (step == 0 && state is int)
                reporter.ReportStartWork((int)state);
            else
                reporter.ReportProgress(1);
        }
    }
}
