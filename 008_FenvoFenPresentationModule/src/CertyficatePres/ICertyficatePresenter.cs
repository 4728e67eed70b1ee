/*
 * Declares the certificate dialog's presenter, which exposes the chosen certificate and PIN and
 * can search, set default, validate and show help.
 */
using System.Security.Cryptography.X509Certificates;

namespace FenvoFen.Presentation.Module.CertyficatePres
{
    public interface ICertyficatePresenter 
    {
        X509Certificate2 Certificate { get; }

        string PINCode { get; }

        bool ShowView();

        void SearchForCertificate();

        void SetCertificateAsDefault();

        void ShowHelp();

        bool ValidateCertificate();
    }
}
