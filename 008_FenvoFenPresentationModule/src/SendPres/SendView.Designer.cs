namespace FenvoFen.Presentation.Module.SendPres
{
	partial class SendView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lstDocuments = new System.Windows.Forms.ListBox();
			this.grpGateway = new System.Windows.Forms.GroupBox();
			this.rbProductionGateway = new System.Windows.Forms.RadioButton();
			this.rbTestGateway = new System.Windows.Forms.RadioButton();
			this.btnKeyInfo = new System.Windows.Forms.Button();
			this.grpCertificate = new System.Windows.Forms.GroupBox();
			this.txtCertificate = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnDefault = new System.Windows.Forms.Button();
			this.btnSignatureInfo = new System.Windows.Forms.Button();
			this.lblPin = new System.Windows.Forms.Label();
			this.txtPin = new System.Windows.Forms.TextBox();
			this.chkSendAfterSign = new System.Windows.Forms.CheckBox();
			this.lblNoLicense = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.grpGateway.SuspendLayout();
			this.grpCertificate.SuspendLayout();
			this.SuspendLayout();
			this.lstDocuments.Location = new System.Drawing.Point(12, 12);
			this.lstDocuments.Name = "lstDocuments";
			this.lstDocuments.Size = new System.Drawing.Size(456, 82);
			this.grpGateway.Controls.Add(this.rbProductionGateway);
			this.grpGateway.Controls.Add(this.rbTestGateway);
			this.grpGateway.Controls.Add(this.btnKeyInfo);
			this.grpGateway.Location = new System.Drawing.Point(12, 100);
			this.grpGateway.Name = "grpGateway";
			this.grpGateway.Size = new System.Drawing.Size(456, 50);
			this.grpGateway.Text = "Bramka";
			this.rbProductionGateway.AutoSize = true;
			this.rbProductionGateway.Checked = true;
			this.rbProductionGateway.Location = new System.Drawing.Point(10, 20);
			this.rbProductionGateway.Name = "rbProductionGateway";
			this.rbProductionGateway.Text = "produkcyjna";
			this.rbTestGateway.AutoSize = true;
			this.rbTestGateway.Location = new System.Drawing.Point(130, 20);
			this.rbTestGateway.Name = "rbTestGateway";
			this.rbTestGateway.Text = "testowa";
			this.btnKeyInfo.Location = new System.Drawing.Point(370, 16);
			this.btnKeyInfo.Name = "btnKeyInfo";
			this.btnKeyInfo.Size = new System.Drawing.Size(75, 23);
			this.btnKeyInfo.Text = "Klucz...";
			this.btnKeyInfo.Click += new System.EventHandler(this.btnKeyInfo_Click);
			this.grpCertificate.Controls.Add(this.txtCertificate);
			this.grpCertificate.Controls.Add(this.btnSearch);
			this.grpCertificate.Controls.Add(this.btnDefault);
			this.grpCertificate.Controls.Add(this.btnSignatureInfo);
			this.grpCertificate.Controls.Add(this.lblPin);
			this.grpCertificate.Controls.Add(this.txtPin);
			this.grpCertificate.Controls.Add(this.chkSendAfterSign);
			this.grpCertificate.Location = new System.Drawing.Point(12, 156);
			this.grpCertificate.Name = "grpCertificate";
			this.grpCertificate.Size = new System.Drawing.Size(456, 110);
			this.grpCertificate.Text = "Podpis";
			this.txtCertificate.Location = new System.Drawing.Point(10, 20);
			this.txtCertificate.Name = "txtCertificate";
			this.txtCertificate.ReadOnly = true;
			this.txtCertificate.Size = new System.Drawing.Size(270, 20);
			this.btnSearch.Location = new System.Drawing.Point(286, 18);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.Text = "Wybierz...";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.btnSignatureInfo.Location = new System.Drawing.Point(367, 18);
			this.btnSignatureInfo.Name = "btnSignatureInfo";
			this.btnSignatureInfo.Size = new System.Drawing.Size(75, 23);
			this.btnSignatureInfo.Text = "?";
			this.btnSignatureInfo.Click += new System.EventHandler(this.btnSignatureInfo_Click);
			this.btnDefault.Location = new System.Drawing.Point(10, 46);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(150, 23);
			this.btnDefault.Text = "Ustaw jako domyślny";
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			this.lblPin.AutoSize = true;
			this.lblPin.Location = new System.Drawing.Point(180, 51);
			this.lblPin.Name = "lblPin";
			this.lblPin.Text = "Kod PIN:";
			this.txtPin.Location = new System.Drawing.Point(240, 48);
			this.txtPin.Name = "txtPin";
			this.txtPin.Size = new System.Drawing.Size(120, 20);
			this.txtPin.UseSystemPasswordChar = true;
			this.chkSendAfterSign.AutoSize = true;
			this.chkSendAfterSign.Location = new System.Drawing.Point(10, 80);
			this.chkSendAfterSign.Name = "chkSendAfterSign";
			this.chkSendAfterSign.Text = "Wyślij po podpisaniu";
			this.lblNoLicense.ForeColor = System.Drawing.Color.Red;
			this.lblNoLicense.Location = new System.Drawing.Point(12, 272);
			this.lblNoLicense.Name = "lblNoLicense";
			this.lblNoLicense.Size = new System.Drawing.Size(456, 30);
			this.lblNoLicense.Visible = false;
			this.btnOk.Location = new System.Drawing.Point(231, 308);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Text = "Wyślij";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(312, 308);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Anuluj";
			this.btnHelp.Location = new System.Drawing.Point(393, 308);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.Text = "Pomoc";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(480, 343);
			this.Controls.Add(this.lstDocuments);
			this.Controls.Add(this.grpGateway);
			this.Controls.Add(this.grpCertificate);
			this.Controls.Add(this.lblNoLicense);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnHelp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SendView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wysyłka tytułów wykonawczych";
			this.grpGateway.ResumeLayout(false);
			this.grpGateway.PerformLayout();
			this.grpCertificate.ResumeLayout(false);
			this.grpCertificate.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ListBox lstDocuments;
		private System.Windows.Forms.GroupBox grpGateway;
		private System.Windows.Forms.RadioButton rbProductionGateway;
		private System.Windows.Forms.RadioButton rbTestGateway;
		private System.Windows.Forms.Button btnKeyInfo;
		private System.Windows.Forms.GroupBox grpCertificate;
		private System.Windows.Forms.TextBox txtCertificate;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.Button btnSignatureInfo;
		private System.Windows.Forms.Label lblPin;
		private System.Windows.Forms.TextBox txtPin;
		private System.Windows.Forms.CheckBox chkSendAfterSign;
		private System.Windows.Forms.Label lblNoLicense;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
	}
}
