/*
 * Callback set for one operation's progress bar: start with a step count, report steps and
 * messages, end, and poll for cancellation.
 */
namespace eDeklaracje.API.Contracts
{
    public interface IProgressReporter
    {
        #region Metody dla konkretnej operacji progress bar

        void ReportStartWork(int liczbaKrokow);
        void ReportProgress(int kroki);
        void ReportMessage(string wiadomosc);
        void ReportEndWork();
        bool IsCancellationPending();

        #endregion
    }
}
