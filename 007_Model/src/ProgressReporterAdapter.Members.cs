internal sealed partial class ProgressReporterAdapter : Jpk.Gateway.IProgressReporter
{
    /// <summary>
    /// Each member below forwards its call unchanged to this reporter, so the gateway's progress
    /// calls reach the eDeklaracje reporter.
    /// </summary>
    private readonly eDeklaracje.Common.IProgressReporter _instance;

    public void ReportStartWork(int liczbaKrokow)
    {
        _instance.ReportStartWork(liczbaKrokow);
    }

    public void ReportProgress(int kroki)
    {
        _instance.ReportProgress(kroki);
    }

    public void ReportMessage(string wiadomosc)
    {
        _instance.ReportMessage(wiadomosc);
    }

    public void ReportEndWork()
    {
        _instance.ReportEndWork();
    }

    public bool IsCancellationPending()
    {
        // Returns whatever the wrapped reporter answers, as the adapter keeps no cancellation
        // state of its own.
        return _instance.IsCancellationPending();
    }
}
