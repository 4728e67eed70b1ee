internal sealed partial class ProgressReporterWrapper : FenvoFen.Gateway.IProgressReporter
{
	/// <summary>
	/// Takes the eDeklaracje reporter held by this gateway-side reporter.
	/// </summary>
	public ProgressReporterWrapper(eDeklaracje.Common.IProgressReporter progressReporter)
	{
		// Stored as given, with no null check here.
		this.inner = progressReporter;
	}
}
