/*
 * Works in the opposite direction: a common progress reporter can be passed where the API contract
 * interface is required. Each call and its argument are forwarded unchanged.
 */
using APIContracts = eDeklaracje.API.Contracts;
using Common = eDeklaracje.Common;

namespace eDeklaracje.API {
    internal sealed class ContractsProgressReporterAdapter : APIContracts.IProgressReporter {
        private readonly Common.IProgressReporter inner;

        public ContractsProgressReporterAdapter(Common.IProgressReporter reporter) => inner = reporter;

        void APIContracts.IProgressReporter.ReportStartWork(int total) => inner.ReportStartWork(total);

        void APIContracts.IProgressReporter.ReportProgress(int progress) => inner.ReportProgress(progress);

        void APIContracts.IProgressReporter.ReportMessage(string message) => inner.ReportMessage(message);

        void APIContracts.IProgressReporter.ReportEndWork() => inner.ReportEndWork();

        /// <summary>
        /// The wrapped reporter alone decides cancellation, and this adapter holds no state besides
        /// it.
        /// </summary>
        bool APIContracts.IProgressReporter.IsCancellationPending() => inner.IsCancellationPending();
    }
}
