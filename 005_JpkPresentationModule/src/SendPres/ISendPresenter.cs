using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module.SendPres
{
    /// <summary>
    /// Send dialog of JPK files: the signing certificate, the certificate that encrypts the key,
    /// the kind of sending and the PIN; set JpkDocuments before ShowView.
    /// </summary>
    public interface ISendPresenter
    {
        JpkDocument[] JpkDocuments { get; set; }

        X509Certificate2 Certificate { get; }

        X509Certificate2 CertificateKeyEncryption { get; }

        JpkDocumentType JpkDocumentType { get; }

        string PINCode { get; }

        /// <summary>
        /// Returns true when the dialog was confirmed.
        /// </summary>
        bool ShowView();

        void SearchForCertificate();

        void SearchForCertificateKeyEncryption();

        void SetCertificateAsDefault();

        void SetCertificateKeyEncryptionAsDefault();

        void ShowHelp();

        void ShowEncryptionKeyInfo();

        void ShowQualifiedSignarureInfo();

        bool ValidateData();
    }

    /// <summary>
    /// Extending IWin32Window lets the view be the owner of the certificate selection window.
    /// </summary>
    public interface ISendView : IWin32Window
    {
        void AttachPresenter(ISendPresenter presenter);

        X509Certificate2 Certificate { get; set; }

        X509Certificate2 CertificateKeyEncryption { get; set; }

        /// <summary>
        /// The chosen kind of sending; null while none is chosen.
        /// </summary>
        JpkDocumentType? JpkDocumentType { get; }

        string PINCode { get; }

        string NoLicnseText { get; set; }

        bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// Lists the files being sent (the presenter's JpkDocuments).
        /// </summary>
        void ShowJpkDocumentData();

        void HighlihtJpkDocumentTypeControl();

        DialogResult ShowMessage(string message, string title, MessageType type);

        DialogResult ShowDialog();
    }
}
