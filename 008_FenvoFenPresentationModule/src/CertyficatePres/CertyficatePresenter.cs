/*
 * Drives the certificate dialog. The constructor attaches itself to the view, and ShowView
 * preloads the provider's default certificate. When the dialog is not cancelled, ShowView copies
 * the view's certificate and PIN into its own properties. The view's buttons call back into the
 * other public methods, so Certificate and PINCode stay null until ShowView returns true.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using FenvoFen.Model;
using FenvoFen.Presentation.Module.HelpPres;

namespace FenvoFen.Presentation.Module.CertyficatePres
{
	public class CertyficatePresenter : ICertyficatePresenter
	{
		private readonly IDigitalSignatureProvider signatureProvider;
		private readonly ICertificateView view;
		private readonly IHelpPresenter helpPresenter;

		public CertyficatePresenter(IDigitalSignatureProvider signatureProvider, ICertificateView view, IHelpPresenter helpPresenter)
		{
			if (signatureProvider == null)
				throw new ArgumentNullException("signatureProvider");
			if (view == null)
				throw new ArgumentNullException("view");
			if (helpPresenter == null)
				throw new ArgumentNullException("helpPresenter");

			this.signatureProvider = signatureProvider;
			this.view = view;
			this.helpPresenter = helpPresenter;

			view.AttachPresenter(this);
		}

		public X509Certificate2 Certificate { get; private set; }

		public string PINCode { get; private set; }

		public bool ShowView()
		{
			X509Certificate2 defaultCertyficate = signatureProvider.GetDefaultCertificate();
			if (defaultCertyficate != null)
				view.Certificate = defaultCertyficate;

			// Only Cancel counts as refusal, and OK is set by the view only after
			// ValidateCertificate passed.
			bool cancel = view.ShowDialog() == DialogResult.Cancel;
			if (!cancel)
			{
				Certificate = view.Certificate;
				PINCode = view.PINCode;
			}
			return !cancel;
		}

		public void SearchForCertificate()
		{
			X509Certificate2 certyficate = signatureProvider.FindCertificateViaUI(SendViewMessages.TITLE, SendViewMessages.MESSAGE_CERTIFICATE, view);
			if (certyficate != null)
				view.Certificate = certyficate;
		}

		public void SetCertificateAsDefault()
		{
			X509Certificate2 certyficate = view.Certificate;
			if (certyficate != null)
			{
				eDeklaracje.Configurator.Configuration configuration = eDeklaracje.Configurator.Configurator.GetCurrentConfiguration();
				// Only the thumbprint is saved in the configuration, and nothing is saved when no
				// certificate is chosen.
				configuration.FenvoFenDefaultCertificateThumbprint = certyficate.Thumbprint;
				eDeklaracje.Configurator.Configurator.SaveConfiguration(configuration);
			}
		}

		public bool ValidateCertificate()
		{
			X509Certificate2 certificate = view.Certificate;
			if (certificate == null)
			{
				view.ShowMessage(SendViewMessages.MISSING_CERTIFICATE, SendViewMessages.MISSING_CERTIFICATE_CAPTION, MessageType.Warning);
				return false;
			}
			// The date is compared without its time part.
			DateTime now = DateTime.Now.Date;
			// A certificate outside its validity window is not refused outright: the user is
			// asked, and Yes or OK accepts it. Example: with NotAfter at 14:00 of today, the check
			// passes, because today at 00:00 is not later than NotAfter.
			if (now < certificate.NotBefore || certificate.NotAfter < now)
			{
				DialogResult result = view.ShowMessage(SendViewMessages.EXPIRED_CERT_QUESTION, SendViewMessages.EXPIRED_CERT_QUESTION_CAPTION, MessageType.Question);
				if (result != DialogResult.Yes && result != DialogResult.OK)
					return false;
			}
			return true;
		}

		public void ShowHelp()
		{
			try
			{
				// Any failure to open help is swallowed, so the dialog stays usable.
				helpPresenter.ShowView();
			}
			catch
			{
			}
		}
	}
}
