/*
 * Bridges two progress-reporter interfaces of the same shape: each adapter holds one reporter of
 * the other kind and passes every call through unchanged, with the same arguments and, for
 * cancellation, the same result. The unqualified IProgressReporter resolves through the using
 * directive to the contracts interface. Neither adapter keeps any state beyond its wrapped
 * reporter, so call order and counts are whatever the caller sends.
 */
using eDeklaracje.API.Contracts;

/// <summary>
/// Lets a contracts reporter be handed to code that expects the common interface.
/// </summary>
sealed class CommonProgressAdapter : eDeklaracje.Common.IProgressReporter 
{
    private readonly IProgressReporter contractReporter;

    public CommonProgressAdapter(IProgressReporter reporter) 
    {
        contractReporter = reporter;
    }

    #region IProgressReporter Members

    /// <summary>
    /// These members are explicit implementations, so they can only be called through a reference
    /// typed as the common interface.
    /// </summary>
    void eDeklaracje.Common.IProgressReporter.ReportStartWork(int estimatedActionCount) 
    {
        contractReporter.ReportStartWork(estimatedActionCount);
    }

    void eDeklaracje.Common.IProgressReporter.ReportProgress(int stepIncrement) 
    {
        contractReporter.ReportProgress(stepIncrement);
    }

    void eDeklaracje.Common.IProgressReporter.ReportMessage(string message) 
    {
        contractReporter.ReportMessage(message);
    }

    void eDeklaracje.Common.IProgressReporter.ReportEndWork() 
    {
        contractReporter.ReportEndWork();
    }

    bool eDeklaracje.Common.IProgressReporter.IsCancellationPending() 
    {
        return contractReporter.IsCancellationPending();
    }

    #endregion
}

/// <summary>
/// Works in the reverse direction, exposing a common reporter through the contracts interface.
/// </summary>
sealed class ContractsProgressAdapter : IProgressReporter 
{
    private readonly eDeklaracje.Common.IProgressReporter commonReporter;

    public ContractsProgressAdapter(eDeklaracje.Common.IProgressReporter reporter) 
    {
        commonReporter = reporter;
    }

    #region IProgressReporter Members

    void IProgressReporter.ReportStartWork(int estimatedActionCount) 
    {
        commonReporter.ReportStartWork(estimatedActionCount);
    }

    void IProgressReporter.ReportProgress(int stepIncrement) 
    {
        commonReporter.ReportProgress(stepIncrement);
    }

    void IProgressReporter.ReportMessage(string message) 
    {
        commonReporter.ReportMessage(message);
    }

    void IProgressReporter.ReportEndWork() 
    {
        commonReporter.ReportEndWork();
    }

    bool IProgressReporter.IsCancellationPending() 
    {
        return commonReporter.IsCancellationPending();
    }

    #endregion
}
