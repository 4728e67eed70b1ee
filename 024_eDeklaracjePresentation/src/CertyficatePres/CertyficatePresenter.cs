/*
 * Runs the dialog for choosing a signing certificate. It preselects the signature provider's
 * default certificate and lets the user search for another through the provider's own UI. The user
 * can also store the chosen certificate's thumbprint as the configured default and check its
 * validity dates. When ShowView reports a confirmed dialog, the certificate and PIN are copied
 * from the view into fields exposed by read-only properties. IsTestSign is read from the view each
 * time.
 */
using System;
using eDeklaracje.Model;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using eDeklaracje.Common;
using System.Windows.Forms;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.CertyficatePres
{
	public class CertyficatePresenter : ICertyficatePrsenter
	{
		#region fields

		private IDigitalSignatureProvider signatureProvider;
		private ICertificateView view;
		private IHelpPresenter helpPresenter;

		/// <summary>
		/// The certificate and PIN are written only by ShowView after a non-cancel close, so they
		/// stay null until then and keep earlier values if a later dialog is cancelled.
		/// </summary>
		private X509Certificate2 certificate;
		private string pinCode;

		#endregion

		#region ctor

		public CertyficatePresenter(IDigitalSignatureProvider signatureProvider, ICertificateView view, IHelpPresenter helpPresenter)
		{
			if (signatureProvider == null)
				throw new ArgumentNullException("signatureProvider");
			
			if (view == null)
				throw new ArgumentNullException("view");

			if(helpPresenter == null)
				throw new ArgumentNullException("helpPresenter");
			
			this.signatureProvider = signatureProvider;
			this.view = view;
			this.helpPresenter = helpPresenter;

			view.AttachPresenter(this);
		}

		#endregion ctor

		public X509Certificate2 Certificate
		{
			get { return this.certificate; }
		}

		private void SetCertificate(X509Certificate2 value)
		{
			certificate = value;
		}

		public string PINCode
		{
			get  {return this.pinCode;}
		}

		public bool IsTestSign
		{
			get { return this.view.IsTestSign; }
		}

		private void SetPINCode(string value)
		{
			pinCode = value;
		}

		public bool ShowView()
		{
			X509Certificate2 defaultCertyficate = signatureProvider.GetDefaultCertificate();
			if ( defaultCertyficate != null )
			{
				this.view.Certificate = defaultCertyficate;
			}
			// Here result is true for Cancel; any other dialog result counts as confirmation, and
			// the method returns its negation.
			bool result = this.view.ShowDialog() == DialogResult.Cancel;
			if ( !result )
			{
				// Whatever the view holds is copied, including null, since ValidateCertificate is
				// not called here.
				SetCertificate(view.Certificate);
				SetPINCode(view.PINCode);				
			}

			return !result;
		}

		public void SearchForCertificate()
		{
			X509Certificate2 certyficate = signatureProvider.FindCertificateViaUI(Strings.ChoseDigitalSignature, Strings.ClickOKToSearchForDigitalCertificate, view);
			if ( certyficate != null )
			{
				this.view.Certificate = certyficate;
			}
		}

		public void SetCertificateAsDefault()
		{
            X509Certificate2 certyficate = this.view.Certificate;
            if(certyficate != null)
            {
                eDeklaracje.Configurator.Configuration configuration = eDeklaracje.Configurator.Configurator.GetCurrentConfiguration();
                // Only the thumbprint is saved, so the certificate must be found again by
                // thumbprint later.
                configuration.DefaultCertificateThumbprint = certyficate.Thumbprint;
                eDeklaracje.Configurator.Configurator.SaveConfiguration(configuration);
            }
		}

		public bool ValidateCertificate()
		{
            X509Certificate2 certificate = this.view.Certificate;
			if ( certificate == null )
			{
                this.view.ShowMessage(Strings.YouHaveNotSelectedCertificate, Strings.ValidationMBT, MessageType.Error);
				return false;
			}
			// Today's date at midnight is compared with the full validity timestamps. A NotAfter
			// at 15:00 today still passes, but a NotBefore at 10:00 today fails because midnight
			// is earlier.
			DateTime now = DateTime.Now.Date;
            if (now < certificate.NotBefore || certificate.NotAfter < now)
            {
                DialogResult result = this.view.ShowMessage(Strings.WrongCertificateDate, Strings.ValidationMessageMBT, MessageType.Question);
                // Answering Yes or OK accepts a certificate outside its validity period; any other
                // answer rejects it.
                if (result != DialogResult.Yes && result != DialogResult.OK)
                    return false;
            }
            return true;
		}

		public void ShowHelp()
		{
			// Help errors are ignored so the certificate dialog keeps working.
			try
			{
				this.helpPresenter.ShowView();
			}
			catch
			{
			}
		}
	}
}
