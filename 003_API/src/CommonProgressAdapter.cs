/*
 * Lets code written against the Common progress interface drive an API.Contracts reporter; each of
 * the five explicitly implemented members forwards its arguments, or returns the cancellation
 * answer, unchanged.
 */
using Com = eDeklaracje.Common;

/// <summary>
/// Adapter umożliwiający korzystanie z eDeklaracje.API.Contracts.IProgressReporter jako Common.IProgressReporter
/// </summary>
internal sealed class CommonProgressAdapter : Com.IProgressReporter
{
	public CommonProgressAdapter(eDeklaracje.API.Contracts.IProgressReporter reporter)
	{
		// Stored as given; a null reporter shows up as a NullReferenceException on the first
		// forwarded call.
		m_reporter = reporter;
	}

	void Com.IProgressReporter.ReportStartWork(int units)
	{
		m_reporter.ReportStartWork(units);
	}

	void Com.IProgressReporter.ReportProgress(int units)
	{
		m_reporter.ReportProgress(units);
	}

	void Com.IProgressReporter.ReportMessage(string message)
	{
		m_reporter.ReportMessage(message);
	}
	
	void Com.IProgressReporter.ReportEndWork()
	{
		m_reporter.ReportEndWork();
	}
	
	bool Com.IProgressReporter.IsCancellationPending()
	{
		return m_reporter.IsCancellationPending();
	}

	eDeklaracje.API.Contracts.IProgressReporter m_reporter;
}
