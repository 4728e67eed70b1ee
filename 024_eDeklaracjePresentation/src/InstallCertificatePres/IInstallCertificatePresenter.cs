/*
 * Presenter contract for finding a certificate and installing it.
 */
namespace eDeklaracje.Presentation.InstallCertificatePres
{
    public interface IInstallCertificatePresenter
    {
        void ShowView();
        void FindCertificate();
        void InstallCertificate();
    }
}
