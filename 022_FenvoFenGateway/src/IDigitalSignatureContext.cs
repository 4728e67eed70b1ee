/*
 * Contract for acquiring and later releasing a digital signature context.
 */
namespace FenvoFen.Gateway
{
	public interface IDigitalSignatureContext
	{
		void AcquireContext();
		void ReleaseContext();
	}
}
