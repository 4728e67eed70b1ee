namespace FenvoFen.Presentation.Module.CertyficatePres
{
	partial class CertificateView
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
			this.lblCertificate = new System.Windows.Forms.Label();
			this.txtCertificate = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnDefault = new System.Windows.Forms.Button();
			this.lblPin = new System.Windows.Forms.Label();
			this.txtPin = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblCertificate.AutoSize = true;
			this.lblCertificate.Location = new System.Drawing.Point(12, 15);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Text = "Certyfikat (podpis kwalifikowany):";
			this.txtCertificate.Location = new System.Drawing.Point(12, 35);
			this.txtCertificate.Name = "txtCertificate";
			this.txtCertificate.ReadOnly = true;
			this.txtCertificate.Size = new System.Drawing.Size(360, 20);
			this.btnSearch.Location = new System.Drawing.Point(378, 33);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(90, 23);
			this.btnSearch.Text = "Wybierz...";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.btnDefault.Location = new System.Drawing.Point(12, 61);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(160, 23);
			this.btnDefault.Text = "Ustaw jako domyślny";
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			this.lblPin.AutoSize = true;
			this.lblPin.Location = new System.Drawing.Point(12, 96);
			this.lblPin.Name = "lblPin";
			this.lblPin.Text = "Kod PIN:";
			this.txtPin.Location = new System.Drawing.Point(80, 93);
			this.txtPin.Name = "txtPin";
			this.txtPin.Size = new System.Drawing.Size(120, 20);
			this.txtPin.UseSystemPasswordChar = true;
			this.btnOk.Location = new System.Drawing.Point(232, 130);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(313, 130);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Anuluj";
			this.btnHelp.Location = new System.Drawing.Point(394, 130);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.Text = "Pomoc";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(482, 165);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.txtCertificate);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.lblPin);
			this.Controls.Add(this.txtPin);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnHelp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CertificateView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Podpis tytułu wykonawczego";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.TextBox txtCertificate;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.Label lblPin;
		private System.Windows.Forms.TextBox txtPin;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
	}
}
