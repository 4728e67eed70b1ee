internal sealed partial class ProgressReporterAdapter : FenvoFen.Gateway.IProgressReporter
{
    /// <summary>
    /// Every member below hands its call to this reporter unchanged, without a null check, so it
    /// must be set before any call.
    /// </summary>
    private readonly eDeklaracje.Common.IProgressReporter innerReporter;

    public void ReportStartWork(int liczbaKrokow)
    {
        innerReporter.ReportStartWork(liczbaKrokow);
    }

    public void ReportProgress(int kroki)
    {
        innerReporter.ReportProgress(kroki);
    }

    public void ReportMessage(string wiadomosc)
    {
        innerReporter.ReportMessage(wiadomosc);
    }

    public void ReportEndWork()
    {
        innerReporter.ReportEndWork();
    }

    public bool IsCancellationPending()
    {
        return innerReporter.IsCancellationPending();
    }
}
