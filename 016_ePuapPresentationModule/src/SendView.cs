/*
 * Acts as a passive view: its properties only read and write the form's controls, and every button
 * except Cancel forwards to the attached presenter. The presenter must be attached before the form
 * is shown or ShowEPuapDocumentData runs, because both paths dereference it. Cancel and Escape
 * close through the Cancel button's DialogResult, while Send closes only from btnOk_Click.
 */
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    /// <summary>
    /// Send dialog: the documents to send, the signing certificate, the sender's identifier, the
    /// reply mailbox and the destination mailbox (typed or taken from the address book). OK closes
    /// it only when the presenter accepts the data and the destination is settled in the address book.
    /// </summary>
    public class SendView : Form, ISendView
    {
        /// <summary>
        /// Set by AttachPresenter; the button handlers and ShowEPuapDocumentData use it without a
        /// null check.
        /// </summary>
        private ISendPresenter presenter;
        /// <summary>
        /// Kept apart from the text box, which holds only the subject and cannot give the
        /// certificate back.
        /// </summary>
        private X509Certificate2 certificate;

        private TableLayoutPanel layout;
        private ListBox lstDocuments;
        private TextBox txtCertificate;
        private TextBox txtSenderId;
        private TextBox txtResponseAddress;
        private TextBox txtDestinationAddress;
        private Label lblNoLicense;
        private Button btnSearch;
        private Button btnDefault;
        private Button btnCertificateInfo;
        private Button btnAddressBook;
        private FlowLayoutPanel buttons;
        private Button btnOk;
        private Button btnCancel;
        private Button btnHelp;

        public SendView()
        {
            InitializeComponent();
        }

        public void AttachPresenter(ISendPresenter presenter)
        {
            // Rejects null here, so a missing presenter fails now rather than at the first click.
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
                // Null clears the box; otherwise only the certificate's Subject is shown.
                txtCertificate.Text = value == null ? string.Empty : value.Subject;
            }
        }

        public string SenderID
        {
            get { return txtSenderId.Text; }
            set { txtSenderId.Text = value; }
        }

        public string ResponseAddress
        {
            get { return txtResponseAddress.Text; }
            set { txtResponseAddress.Text = value; }
        }

        public string DestinationAddress
        {
            get { return txtDestinationAddress.Text; }
            set { txtDestinationAddress.Text = value; }
        }

        /// <summary>
        /// The red notice in row 5 starts hidden; only this setter shows it.
        /// </summary>
        public bool ShowNoLicenseText
        {
            get { return lblNoLicense.Visible; }
            set { lblNoLicense.Visible = value; }
        }

        /// <summary>
        /// Setting the text does not make the notice visible.
        /// </summary>
        public string NoLicnseText
        {
            get { return lblNoLicense.Text; }
            set { lblNoLicense.Text = value; }
        }

        /// <summary>
        /// Rebuilds the list from the presenter's documents, one CustomName each; a null collection
        /// leaves the list empty.
        /// </summary>
        public void ShowEPuapDocumentData()
        {
            lstDocuments.Items.Clear();
            if (presenter.EPuapDocuments != null)
                foreach (EPuapDocument document in presenter.EPuapDocuments)
                    lstDocuments.Items.Add(document.CustomName);
        }

        public new DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validation runs first and the address-book step only if it passes, since &&
            // short-circuits; if either returns false no result is set and the dialog stays open.
            if (presenter.ValidateData() && presenter.CheckIfNewEPuapMailboxAddressAndAdd())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Caption goes in column 0, the field fills column 1, and the row's buttons go in a
        /// non-wrapping panel in column 2; with no buttons an empty panel is still added.
        /// </summary>
        private Label AddRow(int row, string caption, Control field, params Control[] rowButtons)
        {
            Label label = new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left };
            field.Dock = DockStyle.Fill;
            layout.Controls.Add(label, 0, row);
            layout.Controls.Add(field, 1, row);
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
            foreach (Control button in rowButtons)
            {
                button.AutoSize = true;
                panel.Controls.Add(button);
            }
            layout.Controls.Add(panel, 2, row);
            return label;
        }

        /// <summary>
        /// Builds five labelled rows plus the notice row and a bottom bar; RightToLeft flow puts
        /// Cancel at the far right, Enter triggers Send and Escape cancels.
        /// </summary>
        private void InitializeComponent()
        {
            this.layout = new TableLayoutPanel();
            this.lstDocuments = new ListBox();
            this.txtCertificate = new TextBox();
            this.txtSenderId = new TextBox();
            this.txtResponseAddress = new TextBox();
            this.txtDestinationAddress = new TextBox();
            this.lblNoLicense = new Label();
            this.btnSearch = new Button();
            this.btnDefault = new Button();
            this.btnCertificateInfo = new Button();
            this.btnAddressBook = new Button();
            this.buttons = new FlowLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            this.SuspendLayout();
            this.layout.ColumnCount = 3;
            this.layout.ColumnStyles.Add(new ColumnStyle());
            this.layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.layout.ColumnStyles.Add(new ColumnStyle());
            this.layout.Dock = DockStyle.Fill;
            this.layout.RowCount = 6;
            this.lstDocuments.Height = 80;
            this.lstDocuments.Name = "lstDocuments";
            this.txtCertificate.Name = "txtCertificate";
            this.txtCertificate.ReadOnly = true;
            this.txtSenderId.Name = "txtSenderId";
            this.txtResponseAddress.Name = "txtResponseAddress";
            this.txtDestinationAddress.Name = "txtDestinationAddress";
            this.btnSearch.Text = "Wybierz...";
            this.btnSearch.Click += (sender, e) => presenter.SearchForCertificate();
            this.btnDefault.Text = "Ustaw jako domyślny";
            this.btnDefault.Click += (sender, e) => presenter.SetCertificateAsDefault();
            this.btnCertificateInfo.Text = "?";
            this.btnCertificateInfo.Click += (sender, e) => presenter.ShowCertificateInfo();
            this.btnAddressBook.Text = "Książka adresowa...";
            this.btnAddressBook.Click += (sender, e) => presenter.ShowEPuapAddressBook();
            AddRow(0, "Dokumenty:", this.lstDocuments);
            AddRow(1, "Certyfikat:", this.txtCertificate, this.btnSearch, this.btnDefault, this.btnCertificateInfo);
            AddRow(2, "Identyfikator nadawcy:", this.txtSenderId);
            AddRow(3, "Skrzynka nadawcy (adres odpowiedzi):", this.txtResponseAddress);
            AddRow(4, "Adres skrzynki docelowej:", this.txtDestinationAddress, this.btnAddressBook);
            this.lblNoLicense.AutoSize = true;
            this.lblNoLicense.ForeColor = Color.Red;
            this.lblNoLicense.Name = "lblNoLicense";
            this.lblNoLicense.Visible = false;
            this.layout.Controls.Add(this.lblNoLicense, 1, 5);
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.FlowDirection = FlowDirection.RightToLeft;
            this.buttons.Height = 35;
            this.buttons.Controls.AddRange(new Control[] { this.btnCancel, this.btnOk, this.btnHelp });
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "Wyślij";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Anuluj";
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Text = "Pomoc";
            this.btnHelp.Click += (sender, e) => presenter.ShowHelp();
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(900, 300);
            this.Controls.Add(this.layout);
            this.Controls.Add(this.buttons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wysyłanie dokumentów do skrzynki ePUAP";
            this.ResumeLayout(false);
        }
    }
}
