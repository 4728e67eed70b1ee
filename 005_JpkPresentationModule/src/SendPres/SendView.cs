/*
 * Modal send dialog that gathers what a sending needs: the list of files, the signing certificate,
 * the certificate that encrypts the key, production or test sending, and the PIN. Button clicks go
 * to the attached presenter, which searches for or sets certificates and writes them back through
 * the Certificate properties, then reads the kind of sending and the PIN from this view. The Send
 * button closes the form with OK only after the presenter's ValidateData returns true, while
 * Cancel closes it with Cancel. AttachPresenter must come before any click or ShowJpkDocumentData,
 * as those read presenter.
 */
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module.SendPres
{
    /// <summary>
    /// Send dialog: the files, the signing certificate, the encryption certificate, production or
    /// test sending, the PIN; OK only when the presenter's checks pass.
    /// </summary>
    public class SendView : Form, ISendView
    {
        private ISendPresenter presenter;
        private readonly ListBox lstPliki;
        private readonly TextBox txtCertyfikat;
        private readonly TextBox txtCertyfikatSzyfrowania;
        private readonly RadioButton rbProdukcyjna;
        private readonly RadioButton rbTestowa;
        private readonly GroupBox grpRodzaj;
        private readonly TextBox txtPin;
        private readonly Label lblBrakLicencji;
        /// <summary>
        /// The chosen certificates are kept in these fields; the text boxes only show their simple
        /// names.
        /// </summary>
        private X509Certificate2 certyfikat;
        private X509Certificate2 certyfikatSzyfrowania;

        public SendView()
        {
            Text = "Wysyłanie plików kontrolnych";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 430);

            lstPliki = new ListBox { Location = new Point(12, 28), Size = new Size(536, 82) };
            txtCertyfikat = new TextBox { Location = new Point(12, 138), Width = 330, ReadOnly = true };
            txtCertyfikatSzyfrowania = new TextBox { Location = new Point(12, 194), Width = 330, ReadOnly = true };
            // Neither option starts checked, so JpkDocumentType stays null until the user picks
            // one.
            rbProdukcyjna = new RadioButton { Text = "Produkcyjna", Location = new Point(12, 20), AutoSize = true };
            rbTestowa = new RadioButton { Text = "Testowa", Location = new Point(150, 20), AutoSize = true };
            grpRodzaj = new GroupBox { Text = "Rodzaj wysyłki", Location = new Point(12, 226), Size = new Size(536, 50) };
            grpRodzaj.Controls.Add(rbProdukcyjna);
            grpRodzaj.Controls.Add(rbTestowa);
            // Masks the PIN as it is typed.
            txtPin = new TextBox { Location = new Point(12, 302), Width = 160, UseSystemPasswordChar = true };
            // Hidden until the presenter turns on ShowNoLicenseText.
            lblBrakLicencji = new Label { Location = new Point(12, 332), Size = new Size(536, 48), ForeColor = Color.DarkRed, Visible = false };

            Controls.Add(new Label { Text = "Pliki do wysłania:", Location = new Point(12, 10), AutoSize = true });
            Controls.Add(lstPliki);
            Controls.Add(new Label { Text = "Certyfikat (podpis kwalifikowany):", Location = new Point(12, 120), AutoSize = true });
            Controls.Add(txtCertyfikat);
            Controls.Add(Przycisk("Wybierz...", 348, 136, (s, e) => presenter.SearchForCertificate()));
            Controls.Add(Przycisk("Domyślny", 428, 136, (s, e) => presenter.SetCertificateAsDefault()));
            Controls.Add(Przycisk("?", 508, 136, (s, e) => presenter.ShowQualifiedSignarureInfo(), 40));
            Controls.Add(new Label { Text = "Certyfikat do szyfrowania klucza:", Location = new Point(12, 176), AutoSize = true });
            Controls.Add(txtCertyfikatSzyfrowania);
            Controls.Add(Przycisk("Wybierz...", 348, 192, (s, e) => presenter.SearchForCertificateKeyEncryption()));
            Controls.Add(Przycisk("Domyślny", 428, 192, (s, e) => presenter.SetCertificateKeyEncryptionAsDefault()));
            Controls.Add(Przycisk("?", 508, 192, (s, e) => presenter.ShowEncryptionKeyInfo(), 40));
            Controls.Add(grpRodzaj);
            Controls.Add(new Label { Text = "PIN:", Location = new Point(12, 284), AutoSize = true });
            Controls.Add(txtPin);
            Controls.Add(lblBrakLicencji);

            // This button has no DialogResult, so it does not close the form by itself; a failed
            // ValidateData leaves the dialog open for corrections.
            Button btnWyslij = Przycisk("Wyślij", 308, 392, (s, e) =>
            {
                if (presenter.ValidateData())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
            // No click handler is attached: DialogResult Cancel alone closes the modal form.
            Button btnAnuluj = Przycisk("Anuluj", 388, 392, null);
            btnAnuluj.DialogResult = DialogResult.Cancel;
            Controls.Add(btnWyslij);
            Controls.Add(btnAnuluj);
            Controls.Add(Przycisk("Pomoc", 468, 392, (s, e) => presenter.ShowHelp()));
            CancelButton = btnAnuluj;
        }

        public void AttachPresenter(ISendPresenter presenter)
        {
            this.presenter = presenter;
        }

        public X509Certificate2 Certificate
        {
            get { return certyfikat; }
            set
            {
                certyfikat = value;
                // Null clears the text box; otherwise the certificate's simple name is shown,
                // typically the subject's common name.
                txtCertyfikat.Text = value == null ? string.Empty : value.GetNameInfo(X509NameType.SimpleName, false);
            }
        }

        public X509Certificate2 CertificateKeyEncryption
        {
            get { return certyfikatSzyfrowania; }
            set
            {
                certyfikatSzyfrowania = value;
                txtCertyfikatSzyfrowania.Text = value == null ? string.Empty : value.GetNameInfo(X509NameType.SimpleName, false);
            }
        }

        /// <summary>
        /// Production is checked first. Within one group box the radio buttons exclude each other,
        /// so at most one normally reports checked.
        /// </summary>
        public JpkDocumentType? JpkDocumentType
        {
            get
            {
                if (rbProdukcyjna.Checked)
                    return eDeklaracje.Entities.JpkDocumentType.Production;
                if (rbTestowa.Checked)
                    return eDeklaracje.Entities.JpkDocumentType.Test;
                return null;
            }
        }

        public string PINCode
        {
            get { return txtPin.Text; }
        }

        public string NoLicnseText
        {
            get { return lblBrakLicencji.Text; }
            set { lblBrakLicencji.Text = value; }
        }

        public bool ShowNoLicenseText
        {
            get { return lblBrakLicencji.Visible; }
            set { lblBrakLicencji.Visible = value; }
        }

        public void ShowJpkDocumentData()
        {
            lstPliki.Items.Clear();
            // Null JpkDocuments leaves the list empty; each entry shows the name followed by the
            // form code in brackets.
            if (presenter.JpkDocuments != null)
            {
                foreach (JpkDocument document in presenter.JpkDocuments)
                    lstPliki.Items.Add(document.CustomName + " (" + document.JpkFormCode + ")");
            }
        }

        public void HighlihtJpkDocumentTypeControl()
        {
            // Radio buttons in the group take its ForeColor unless they set their own, so both
            // options turn red together with the caption; focus then moves to the production
            // option.
            grpRodzaj.ForeColor = Color.DarkRed;
            rbProdukcyjna.Focus();
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // Question gets Yes and No buttons; every other type gets OK, with the icon chosen by
            // type and Information for any remaining type.
            return MessageBox.Show(this, message, title,
                type == MessageType.Question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                type == MessageType.Question ? MessageBoxIcon.Question
                : type == MessageType.Warning ? MessageBoxIcon.Warning
                : type == MessageType.Error ? MessageBoxIcon.Error
                : MessageBoxIcon.Information);
        }

        /// <summary>
        /// Builds a button at the given position; a null handler attaches nothing, and the width
        /// defaults to 75.
        /// </summary>
        private static Button Przycisk(string tekst, int x, int y, EventHandler click, int szerokosc = 75)
        {
            Button przycisk = new Button { Text = tekst, Location = new Point(x, y), Width = szerokosc };
            if (click != null)
                przycisk.Click += click;
            return przycisk;
        }
    }
}
