/// <summary>
/// Works in the opposite direction from ProgressReporterAdapter: it wraps a Common progress
/// reporter and exposes it as the API-contract IProgressReporter, passing every call through
/// unchanged. Because the members are explicit implementations, code can call them only through the
/// contract interface.
/// </summary>
internal sealed class ProgressReporterBridge : eDeklaracje.API.Contracts.IProgressReporter
{
	/// <summary>
	/// Kept without a null check; when it is null, IsCancellationPending reports false, so a caller
	/// polling for cancellation simply carries on.
	/// </summary>
	private readonly eDeklaracje.Common.IProgressReporter reporter;

	public ProgressReporterBridge(eDeklaracje.Common.IProgressReporter sourceReporter)
	{
		this.reporter = sourceReporter;
	}

	#region IProgressReporter Members

	void eDeklaracje.API.Contracts.IProgressReporter.ReportStartWork(int totalSteps)
	{
		this.reporter.ReportStartWork(totalSteps);
	}

	void eDeklaracje.API.Contracts.IProgressReporter.ReportProgress(int steps)
	{
		this.reporter.ReportProgress(steps);
	}

	void eDeklaracje.API.Contracts.IProgressReporter.ReportMessage(string message)
	{
		this.reporter.ReportMessage(message);
	}

	void eDeklaracje.API.Contracts.IProgressReporter.ReportEndWork()
	{
		this.reporter.ReportEndWork();
	}

	bool eDeklaracje.API.Contracts.IProgressReporter.IsCancellationPending()
	{
		//Mikroskopijne zabezpieczenie jakbyśmy ominęli API i reporter był nullem to zwracamy false
		if (this.reporter == null)
			return false;
		else
			return this.reporter.IsCancellationPending();
	}

	#endregion
}
