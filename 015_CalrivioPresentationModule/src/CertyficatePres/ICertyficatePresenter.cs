using System.Security.Cryptography.X509Certificates;

namespace Calrivio.Presentation.Module.CertyficatePres
{
    /// <summary>
    /// Wybór certyfikatu i kodu PIN do podpisu; wynik czytany przez Certificate i PINCode.
    /// </summary>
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
