using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.SendPres
{
	/// <summary>
	/// Send dialog: the writs to send, the gateway (production or test) and, for writs still to be
	/// signed, the certificate and PIN.
	/// </summary>
	public partial class SendView : Form, ISendView
	{
		private ISendPresenter presenter;
		private X509Certificate2 certificate;

		public SendView()
		{
			InitializeComponent();
		}

		public void AttachPresenter(ISendPresenter presenter)
		{
			// Every button handler calls into the presenter, so it has to be attached before the
			// dialog is shown.
			if (presenter == null)
				throw new ArgumentNullException("presenter");
			this.presenter = presenter;
		}

		public X509Certificate2 Certificate
		{
			get { return certificate; }
			set
			{
				certificate = value;
				// The field keeps the certificate itself, while the box shows only its subject;
				// setting null clears both.
				txtCertificate.Text = value == null ? string.Empty : value.Subject;
			}
		}

		public string PINCode
		{
			get { return txtPin.Text; }
		}

		public bool SendDocumentsAfterSign
		{
			get { return chkSendAfterSign.Checked; }
		}

		public bool UseTestGateway
		{
			get { return rbTestGateway.Checked; }
		}

		public string NoLicnseText
		{
			get { return lblNoLicense.Text; }
			set { lblNoLicense.Text = value; }
		}

		public bool ShowNoLicenseText
		{
			get { return lblNoLicense.Visible; }
			set { lblNoLicense.Visible = value; }
		}

		/// <summary>
		/// The writs are signed already: the certificate part of the dialog is hidden.
		/// </summary>
		public void SetModeDocumentsAlreadySigned()
		{
			// Only the certificate group is hidden; the gateway choice and the writ list stay
			// visible.
			grpCertificate.Visible = false;
		}

		public void ShowFenvoFenDocumentData()
		{
			// The list is cleared first, so calling this again does not repeat the names.
			lstDocuments.Items.Clear();
			foreach (FenvoFenDocument document in presenter.FenvoFenDocuments)
				lstDocuments.Items.Add(document.CustomName);
		}

		public DialogResult ShowMessage(string message, string title, MessageType type)
		{
			return MessageBoxHelper.Show(this, message, title, type);
		}

		/// <summary>
		/// This hides Form.ShowDialog so the view interface can expose it; the dialog opens with no
		/// explicit owner.
		/// </summary>
		public new DialogResult ShowDialog()
		{
			return base.ShowDialog();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			presenter.SearchForCertificate();
		}

		private void btnDefault_Click(object sender, EventArgs e)
		{
			presenter.SetCertificateAsDefault();
		}

		private void btnSignatureInfo_Click(object sender, EventArgs e)
		{
			presenter.ShowQualifiedSignarureInfo();
		}

		private void btnKeyInfo_Click(object sender, EventArgs e)
		{
			presenter.ShowEncryptionKeyInfo();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			presenter.ShowHelp();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The dialog closes with OK only when the presenter accepts the data; otherwise it
			// stays open for corrections.
			if (presenter.ValidateData())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}
	}
}
