/*
 * The reverse of CommonProgressAdapter: exposes a Common progress reporter through the
 * API.Contracts interface, forwarding start, progress, message, end and cancellation calls one to
 * one. Because the members are explicit implementations, they are callable only through an
 * API.Contracts.IProgressReporter reference.
 */
using Com = eDeklaracje.Common;

/// <summary>
/// Adapter umożliwiający użycie Common.IProgressReporter jako eDeklaracje.API.Contracts.IProgressReporter
/// </summary>
internal sealed class ContractsProgressAdapter : eDeklaracje.API.Contracts.IProgressReporter
{
	public ContractsProgressAdapter(Com.IProgressReporter reporter)
	{
		m_reporter = reporter;
	}

	void eDeklaracje.API.Contracts.IProgressReporter.ReportStartWork(int units)
	{
		m_reporter.ReportStartWork(units);
	}

	void eDeklaracje.API.Contracts.IProgressReporter.ReportProgress(int units)
	{
		m_reporter.ReportProgress(units);
	}

	void eDeklaracje.API.Contracts.IProgressReporter.ReportMessage(string message)
	{
		m_reporter.ReportMessage(message);
	}
	
	void eDeklaracje.API.Contracts.IProgressReporter.ReportEndWork()
	{
		m_reporter.ReportEndWork();
	}
	
	bool eDeklaracje.API.Contracts.IProgressReporter.IsCancellationPending()
	{
		// Not cached, so each poll reflects the wrapped reporter's current state.
		return m_reporter.IsCancellationPending();
	}

	Com.IProgressReporter m_reporter;
}
