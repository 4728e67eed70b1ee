internal sealed partial class ProgressReporterWrapper : FenvoFen.Gateway.IProgressReporter
{
	/// <summary>
	/// Each member below forwards its call unchanged to this reporter, so it must be set before the
	/// first call.
	/// </summary>
	private readonly eDeklaracje.Common.IProgressReporter inner;

	public void ReportStartWork(int liczbaKrokow)
	{
		inner.ReportStartWork(liczbaKrokow);
	}

	public void ReportProgress(int kroki)
	{
		inner.ReportProgress(kroki);
	}

	public void ReportMessage(string wiadomosc)
	{
		inner.ReportMessage(wiadomosc);
	}

	public void ReportEndWork()
	{
		inner.ReportEndWork();
	}

	public bool IsCancellationPending()
	{
		return inner.IsCancellationPending();
	}
}
