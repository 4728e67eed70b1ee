/*
 * Fixed-size modal dialog that shows the selected certificate's subject and validity dates, a
 * masked PIN box and four buttons. Search, set-as-default and OK call the presenter given through
 * AttachPresenter, so it must be attached before the form is shown. OK closes the dialog with
 * DialogResult.OK only when the presenter accepts the certificate; Cancel, Escape or the close box
 * end it with Cancel.
 */
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.CertyficatePres
{
    /// <summary>
    /// Okno wyboru certyfikatu: wybrany certyfikat, kod PIN, wyszukanie, ustawienie jako domyślny.
    /// </summary>
    public class CertificateView : Form, ICertificateView
    {
        private ICertyficatePresenter presenter;
        private X509Certificate2 certificate;
        private readonly Label lblCertificate = new Label();
        private readonly TextBox txtPIN = new TextBox();

        public CertificateView()
        {
            Text = CertificateViewMessages.TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(480, 170);

            var lblMessage = new Label { Text = CertificateViewMessages.MESSAGE, Location = new Point(10, 10), Size = new Size(460, 30) };
            lblCertificate.Location = new Point(10, 45);
            lblCertificate.Size = new Size(460, 35);
            var lblPIN = new Label { Text = "PIN", Location = new Point(10, 88), AutoSize = true };
            txtPIN.Location = new Point(60, 85);
            txtPIN.Width = 150;
            txtPIN.UseSystemPasswordChar = true;
            var btnSearch = new Button { Text = "Wybierz...", Location = new Point(10, 130), AutoSize = true };
            var btnDefault = new Button { Text = "Ustaw jako domyślny", Location = new Point(100, 130), AutoSize = true };
            // OK has no DialogResult of its own, so a rejected certificate keeps the dialog open;
            // setting DialogResult in the handler closes the modal form.
            var btnOK = new Button { Text = "OK", Location = new Point(300, 130) };
            var btnCancel = new Button { Text = "Anuluj", Location = new Point(385, 130), DialogResult = DialogResult.Cancel };
            btnSearch.Click += (s, e) => presenter.SearchForCertificate();
            btnDefault.Click += (s, e) => presenter.SetCertificateAsDefault();
            btnOK.Click += (s, e) =>
            {
                if (presenter.ValidateCertificate())
                    DialogResult = DialogResult.OK;
            };
            // Escape triggers the cancel button, which closes the form with DialogResult.Cancel.
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblMessage, lblCertificate, lblPIN, txtPIN, btnSearch, btnDefault, btnOK, btnCancel });
        }

        public X509Certificate2 Certificate
        {
            get { return certificate; }
            set
            {
                certificate = value;
                // Null clears the label; otherwise it shows the subject and, on a second line,
                // NotBefore - NotAfter as short dates in the current culture.
                lblCertificate.Text = value == null ? string.Empty : value.Subject + Environment.NewLine + value.NotBefore.ToShortDateString() + " - " + value.NotAfter.ToShortDateString();
            }
        }

        public string PINCode
        {
            // Read straight from the text box, so the presenter gets whatever is typed at the
            // moment it asks.
            get { return txtPIN.Text; }
        }

        public void AttachPresenter(ICertyficatePresenter certificatePresenter)
        {
            presenter = certificatePresenter;
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }
    }
}
