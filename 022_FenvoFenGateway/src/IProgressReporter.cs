/*
 * Progress and cancellation callbacks; UploadDocuments reports uploaded bytes through them.
 */
namespace FenvoFen.Gateway
{
	public interface IProgressReporter
	{
		void ReportStartWork(int liczbaKrokow);
		void ReportProgress(int kroki);
		void ReportMessage(string wiadomosc);
		void ReportEndWork();
		bool IsCancellationPending();
	}
}
