/*
 * Drives a dialog that installs a chosen certificate into the current user's personal (My) store.
 * The view holds the selected certificate, and that value is the state shared by the two actions.
 * FindCertificate asks the view to locate a certificate and stores the result back on the view.
 * InstallCertificate checks that one is selected, passes it to the certificate provider, reports
 * the outcome, and closes the view only on success.
 */
using System;
using Jpk.Model;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.InstallCertificatePres
{
    public class InstallCertificatePresenter : IInstallCertificatePresenter
    {
        private IInstallCertificateView _view;
        private ICertificateProvider _certificateProvider;

        public InstallCertificatePresenter(
            IInstallCertificateView view, ICertificateProvider certificateProvider)
        {
            _view = view;
            _certificateProvider = certificateProvider;

            view.AttachPresenter(this);
        }

        #region IInstallCertificatePresenter Members

        public void ShowView()
        {
            _view.ShowDialog();
        }

        public void FindCertificate()
        {
            // Whatever the view returns replaces any earlier selection.
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificate =
                this._view.FindCertificate();
            this._view.Certificate = certificate;
        }

        public void InstallCertificate()
        {
            // With nothing selected, a warning is shown and no install is attempted.
            if (this._view.Certificate == null)
            {
                this._view.ShowMessage(
                    "Wystąpił problem: nie wybrano certyfikatu! Proszę wybrać certyfikat.",
                    "Informacja", MessageType.Warning);
                return;
            }
            try
            {
                this._certificateProvider.InstallCertificateInUserMyStore(this._view.Certificate);
                this._view.ShowMessage(
                    "Certyfikat został zainstalowany w magazynie Moje (w magazynie certyfikatów uzytkownika).",
                    "Komunikat", MessageType.Information);
                // The view is closed only after the success message has been shown.
                this._view.Close();
            }
            catch (Exception ex)
            {
                // Any failure is shown as a warning with the exception's message, and the view
                // stays open so the user can try again.
                this._view.ShowMessage("Błąd: " + ex.Message, "Błąd",
                    MessageType.Warning);
            }
        }

        #endregion
    }
}
