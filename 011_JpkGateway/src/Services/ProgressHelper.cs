/*
 * Null-tolerant wrappers over IProgressReporter: each call is forwarded only when a reporter is
 * given and skipped otherwise, so callers such as the JPK sender may pass null.
 */
namespace Jpk.Gateway.Services {
    /// <summary>
    /// Powiadamianie o postępie, gdy wywołujący podał obiekt IProgressReporter (może być null).
    /// </summary>
    static class ProgressHelper {
        public static void ReportMessage(IProgressReporter reporter, string message) {
            if (reporter != null)
                reporter.ReportMessage(message);
        }

        public static void ReportStartWork(IProgressReporter reporter, int steps) {
            if (reporter != null)
                reporter.ReportStartWork(steps);
        }

        public static void ReportProgress(IProgressReporter reporter, int steps) {
            if (reporter != null)
                reporter.ReportProgress(steps);
        }

        public static void ReportEndWork(IProgressReporter reporter) {
            if (reporter != null)
                reporter.ReportEndWork();
        }

        /// <summary>
        /// Without a reporter this answers false, so an operation run with null can never be
        /// cancelled.
        /// </summary>
        public static bool IsCancellationPending(IProgressReporter reporter) {
            return reporter != null && reporter.IsCancellationPending();
        }
    }
}
