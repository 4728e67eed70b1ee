internal sealed partial class ProgressReporterAdapter : FenvoFen.Gateway.IProgressReporter
{
    public ProgressReporterAdapter(eDeklaracje.Common.IProgressReporter progressReporter)
    {
        // Keeps the given common-library reporter as innerReporter, behind the gateway's progress
        // reporter interface.
        innerReporter = progressReporter;
    }
}
