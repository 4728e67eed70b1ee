using System.Security.Cryptography.X509Certificates;

namespace eDeklaracje.Presentation.CertyficatePres
{
    /// <summary>
    /// Exposes the chosen certificate and PIN after ShowView returns.
    /// </summary>
    public interface ICertyficatePrsenter
    {
        X509Certificate2 Certificate { get; }
        string PINCode { get; }
        /// <summary>
        /// Signed for the test gateway, as chosen in the dialog.
        /// </summary>
        bool IsTestSign { get; }

        /// <summary>
        /// The returned bool reports the result of the dialog to the caller.
        /// </summary>
        bool ShowView();
        void SearchForCertificate();
        void SetCertificateAsDefault();
        void ShowHelp();
        bool ValidateCertificate();
    }
}
