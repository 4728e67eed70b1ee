/*
 * Holds the chosen certificate and the typed PIN for the presenter, and hands each button press to
 * that presenter. Search, set as default and help go straight through, while OK closes the dialog
 * only after the presenter's check. Cancel closes through the DialogResult set on its button in
 * the designer. AttachPresenter has to run before any button is pressed, since the handlers call
 * the presenter field directly.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace FenvoFen.Presentation.Module.CertyficatePres
{
	/// <summary>
	/// Dialog for choosing the signing certificate and entering its PIN.
	/// </summary>
	public partial class CertificateView : Form, ICertificateView
	{
		private ICertyficatePresenter presenter;
		private X509Certificate2 certificate;

		public CertificateView()
		{
			InitializeComponent();
		}

		public void AttachPresenter(ICertyficatePresenter certificatePresenter)
		{
			if (certificatePresenter == null)
				throw new ArgumentNullException("certificatePresenter");
			presenter = certificatePresenter;
		}

		public X509Certificate2 Certificate
		{
			get { return certificate; }
			set
			{
				certificate = value;
				// The text box shows the certificate's subject, and a null certificate clears it.
				txtCertificate.Text = value == null ? string.Empty : value.Subject;
			}
		}

		public string PINCode
		{
			get { return txtPin.Text; }
		}

		public DialogResult ShowMessage(string message, string title, MessageType type)
		{
			return MessageBoxHelper.Show(this, message, title, type);
		}

		/// <summary>
		/// Returns the dialog's result so the presenter can tell Cancel from OK.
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

		private void btnHelp_Click(object sender, EventArgs e)
		{
			presenter.ShowHelp();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The dialog closes with OK only for a certificate the presenter accepts.
			if (presenter.ValidateCertificate())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}
	}
}
