/*
 * Wraps an API-contract progress reporter so it can serve where the Common IProgressReporter is
 * expected, passing every call and its argument straight through. The members are implemented
 * explicitly, so they are reachable only through a reference typed as the Common interface.
 */
using eDeklaracje.Common;

internal sealed class ProgressReporterAdapter : IProgressReporter
{
	/// <summary>
	/// Stored exactly as given to the constructor, which does not check it, so it may be null; of
	/// the five members only IsCancellationPending tests for that.
	/// </summary>
	private readonly eDeklaracje.API.Contracts.IProgressReporter reporter;

	public ProgressReporterAdapter(eDeklaracje.API.Contracts.IProgressReporter sourceReporter)
	{
		this.reporter = sourceReporter;
	}

	#region IProgressReporter Members

	void IProgressReporter.ReportStartWork(int totalSteps)
	{
		this.reporter.ReportStartWork(totalSteps);
	}

	void IProgressReporter.ReportProgress(int steps)
	{
		this.reporter.ReportProgress(steps);
	}

	void IProgressReporter.ReportMessage(string message)
	{
		this.reporter.ReportMessage(message);
	}

	void IProgressReporter.ReportEndWork()
	{
		this.reporter.ReportEndWork();
	}

	bool IProgressReporter.IsCancellationPending()
	{
		//Mikroskopijne zabezpieczenie jakbyśmy ominęli API i reporter był nullem to zwracamy false
		if (this.reporter == null)
			return false;
		else
			return this.reporter.IsCancellationPending();
	}

	#endregion
}
