using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.Entities;
using FenvoFen.Forms;
using FenvoFen.Model;
using FenvoFen.Presentation.Module.HelpPres;

namespace FenvoFen.Presentation.Module.SendPres
{
	/// <summary>
	/// Prepares the send dialog, checks the licence for each writ and, after the dialog closes,
	/// exposes the gateway and, for writs still to be signed, the certificate and PIN the user chose.
	/// </summary>
	public class SendPresenter : ISendPresenter
	{
		private readonly ICertificateProvider certificateProvider;
		private readonly ISendView view;
		private readonly ILicenseManager licenseManager;
		private readonly IHelpPresenter helpPresenter;

		public SendPresenter(ICertificateProvider certificateProvider, ISendView view, ILicenseManager licenseManager, IHelpPresenter helpPresenter)
		{
			if (certificateProvider == null)
				throw new ArgumentNullException("certificateProvider");
			if (view == null)
				throw new ArgumentNullException("view");
			if (licenseManager == null)
				throw new ArgumentNullException("licenseManager");
			if (helpPresenter == null)
				throw new ArgumentNullException("helpPresenter");

			this.certificateProvider = certificateProvider;
			this.view = view;
			this.licenseManager = licenseManager;
			this.helpPresenter = helpPresenter;

			view.AttachPresenter(this);
		}

		public FenvoFenDocument[] FenvoFenDocuments { get; set; }

		public X509Certificate2 Certificate { get; private set; }

		public string PINCode { get; private set; }

		public bool UseTestGateway { get; private set; }

		public bool SendDocumentsAfterSign { get; set; }

		public bool ModeDocumentsAlreadySigned { get; set; }

		/// <summary>
		/// Returns true only when the dialog was not cancelled; the properties are assigned only then.
		/// </summary>
		public bool ShowView()
		{
			if (ModeDocumentsAlreadySigned)
			{
				view.SetModeDocumentsAlreadySigned();
			}
			else
			{
				var cert = certificateProvider.GetDefaultCertificate();
				if (cert != null)
					view.Certificate = cert;
			}

			int unlicensed = CountUnlicensedDocuments();
			view.ShowNoLicenseText = unlicensed > 0;
			view.NoLicnseText = unlicensed == 0 ? string.Empty
				: unlicensed == FenvoFenDocuments.Length ? "Uwaga: brak licencji na wysłanie tytułów wykonawczych"
				: "Uwaga: brak licencji na wysłanie " + unlicensed + " tytułów wykonawczych";

			view.ShowFenvoFenDocumentData();
			bool cancel = view.ShowDialog() == DialogResult.Cancel;
			if (!cancel)
			{
				UseTestGateway = view.UseTestGateway;
				if (!ModeDocumentsAlreadySigned)
				{
					Certificate = view.Certificate;
					PINCode = view.PINCode;
					SendDocumentsAfterSign = view.SendDocumentsAfterSign;
				}
			}
			return !cancel;
		}

		public void SearchForCertificate()
		{
			var cert = certificateProvider.FindCertificateViaUI(SendViewMessages.TITLE, SendViewMessages.MESSAGE_CERTIFICATE, view);
			if (cert != null)
				view.Certificate = cert;
		}

		public void SetCertificateAsDefault()
		{
			X509Certificate2 certificate = view.Certificate;
			if (certificate != null)
			{
				Configuration config = Configurator.GetCurrentConfiguration();
				config.FenvoFenDefaultCertificateThumbprint = certificate.Thumbprint;
				Configurator.SaveConfiguration(config);
			}
		}

		public void ShowHelp()
		{
			try
			{
				helpPresenter.ShowView();
			}
			catch
			{
			}
		}

		public void ShowEncryptionKeyInfo()
		{
			view.ShowMessage("Tytuł wykonawczy jest szyfrowany kluczem serwisu FenvoFen; do wysyłki potrzebny jest klucz API podatnika (Właściwości podatnika).", "Klucz szyfrujący", MessageType.None);
		}

		public void ShowQualifiedSignarureInfo()
		{
			view.ShowMessage("Należy wskazać certyfikat reprezentujący kwalifikowany podpis cyfrowy.", "Podpis kwalifikowany", MessageType.None);
		}

		/// <summary>
		/// Writs already signed need no certificate. Otherwise a certificate must be chosen; one
		/// outside its period only needs confirmation.
		/// </summary>
		public bool ValidateData()
		{
			if (ModeDocumentsAlreadySigned)
				return true;

			X509Certificate2 cert = view.Certificate;
			if (cert == null)
			{
				view.ShowMessage(SendViewMessages.MISSING_CERTIFICATE, SendViewMessages.MISSING_CERTIFICATE_CAPTION, MessageType.Warning);
				return false;
			}

			DateTime dateNow = DateTime.Now.Date;
			if (dateNow < cert.NotBefore || cert.NotAfter < dateNow)
			{
				var dialogResult = view.ShowMessage(SendViewMessages.EXPIRED_CERT_QUESTION, SendViewMessages.EXPIRED_CERT_QUESTION_CAPTION, MessageType.Question);
				if (dialogResult != DialogResult.Yes && dialogResult != DialogResult.OK)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Writs whose form and dates the licence does not cover; all of them without a licence.
		/// </summary>
		private int CountUnlicensedDocuments()
		{
			Licensee license = licenseManager.GetLicensee();
			if (license == null || license.LicensedFenvoFenPeriods == null || license.LicensedFenvoFenPeriods.Length == 0)
				return FenvoFenDocuments.Length;

			return FenvoFenDocuments.Count(document =>
			{
				IETwDocumentForm form = FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument(document.CustomName, document.XmlFile);
				DateTime from = form.DateFrom ?? form.DateTo ?? form.DateCreated ?? DateTime.Today;
				DateTime to = form.DateTo ?? form.DateFrom ?? form.DateCreated ?? DateTime.Today;
				DateTime created = form.DateCreated ?? DateTime.Today;
				return !licenseManager.IsFenvoFenDocumentLicensed(form.FormType.FormSystemCode, from.Date, to.Date, created.Date);
			});
		}
	}
}
