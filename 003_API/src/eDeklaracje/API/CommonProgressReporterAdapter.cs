/*
 * Lets a reporter written against the API contract be passed to code that expects the common
 * progress interface. Every call and its argument are forwarded unchanged to the wrapped reporter.
 */
using APIContracts = eDeklaracje.API.Contracts;
using Common = eDeklaracje.Common;

namespace eDeklaracje.API {
    /// <summary>
    /// Members are implemented explicitly, so callers reach them only through a
    /// Common.IProgressReporter reference.
    /// </summary>
    internal sealed class CommonProgressReporterAdapter : Common.IProgressReporter {
        private readonly APIContracts.IProgressReporter inner;

        public CommonProgressReporterAdapter(APIContracts.IProgressReporter reporter) => inner = reporter;

        void Common.IProgressReporter.ReportStartWork(int total) => inner.ReportStartWork(total);

        void Common.IProgressReporter.ReportProgress(int progress) => inner.ReportProgress(progress);

        void Common.IProgressReporter.ReportMessage(string message) => inner.ReportMessage(message);

        void Common.IProgressReporter.ReportEndWork() => inner.ReportEndWork();

        bool Common.IProgressReporter.IsCancellationPending() => inner.IsCancellationPending();
    }
}
