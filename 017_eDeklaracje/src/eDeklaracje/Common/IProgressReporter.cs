/*
 * Declares the reporting interface handed to background work, and that work's delegate, which
 * receives a reporter and returns an object.
 */
using System;

namespace eDeklaracje.Common
{
    public interface IProgressReporter
    {
        void ReportStartWork( Int32 liczbaKrokow );
        void ReportProgress( Int32 kroki );        
        void ReportMessage( String wiadomosc );
        void ReportEndWork();

        Boolean IsCancellationPending();
    }

    public delegate Object PracaZRaportem( IProgressReporter raporter );
}
