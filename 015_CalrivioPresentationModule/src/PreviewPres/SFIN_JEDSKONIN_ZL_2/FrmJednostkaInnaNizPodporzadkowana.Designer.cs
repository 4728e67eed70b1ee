namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    partial class FrmJednostkaInnaNizPodporzadkowana
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Calrivio.Presentation.Module.PreviewPres.Common.FormValidation formValidation = new Common.FormValidation();
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtWysokoscKapitalu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNazwaJedInnej;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNazwyJedPod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infra.Formy.InfraTextBox numUdzialWKapitale;
        private Infra.Formy.InfraTextBox numUdzialWGlosach;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJednostkaInnaNizPodporzadkowana));
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtWysokoscKapitalu = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numUdzialWGlosach = new Infra.Formy.InfraTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numUdzialWKapitale = new Infra.Formy.InfraTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNazwyJedPod = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNazwaJedInnej = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUdzialWGlosach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdzialWKapitale)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(648, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 498);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(731, 36);
            this.panel2.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(567, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtWysokoscKapitalu
            // 
            this.txtWysokoscKapitalu.AcceptsReturn = true;
            this.txtWysokoscKapitalu.Location = new System.Drawing.Point(12, 314);
            this.txtWysokoscKapitalu.Multiline = true;
            this.txtWysokoscKapitalu.Name = "txtWysokoscKapitalu";
            this.txtWysokoscKapitalu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWysokoscKapitalu.Size = new System.Drawing.Size(707, 110);
            this.txtWysokoscKapitalu.TabIndex = 5;
            this.txtWysokoscKapitalu.Tag = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numUdzialWGlosach);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.numUdzialWKapitale);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtNazwyJedPod);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtNazwaJedInnej);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtWysokoscKapitalu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 534);
            this.panel1.TabIndex = 0;
            // 
            // numUdzialWGlosach
            // 
            this.numUdzialWGlosach._AktualizujWartosc = false;
            this.numUdzialWGlosach._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.numUdzialWGlosach._NazwaPola = "";
            this.numUdzialWGlosach._PoleWymagane = true;
            this.numUdzialWGlosach._PowiekszajPierwszaLitere = false;
            this.numUdzialWGlosach.CustomFormat = "N2";
            this.numUdzialWGlosach.DataType = typeof(decimal);
            this.numUdzialWGlosach.EmptyAsNull = true;
            this.numUdzialWGlosach.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.numUdzialWGlosach.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.numUdzialWGlosach.ErrorInfo.ShowErrorMessage = false;
            this.numUdzialWGlosach.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.numUdzialWGlosach.Location = new System.Drawing.Point(610, 460);
            this.numUdzialWGlosach.Name = "numUdzialWGlosach";
            this.numUdzialWGlosach.NullText = null;
            this.numUdzialWGlosach.Size = new System.Drawing.Size(109, 20);
            this.numUdzialWGlosach.TabIndex = 9;
            this.numUdzialWGlosach.Tag = null;
            this.numUdzialWGlosach.TextDetached = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 463);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(476, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Udział w całkowitej liczbie głosów, jeżeli jest różny od udziału w kapitale (fund" +
                "uszu) podstawowym:";
            // 
            // numUdzialWKapitale
            // 
            this.numUdzialWKapitale._AktualizujWartosc = false;
            this.numUdzialWKapitale._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.numUdzialWKapitale._NazwaPola = "";
            this.numUdzialWKapitale._PoleWymagane = true;
            this.numUdzialWKapitale._PowiekszajPierwszaLitere = false;
            this.numUdzialWKapitale.CustomFormat = "N2";
            this.numUdzialWKapitale.DataType = typeof(decimal);
            this.numUdzialWKapitale.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.numUdzialWKapitale.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.numUdzialWKapitale.ErrorInfo.ShowErrorMessage = false;
            this.numUdzialWKapitale.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.numUdzialWKapitale.Location = new System.Drawing.Point(610, 433);
            this.numUdzialWKapitale.Name = "numUdzialWKapitale";
            this.numUdzialWKapitale.NullText = null;
            this.numUdzialWKapitale.Size = new System.Drawing.Size(109, 20);
            this.numUdzialWKapitale.TabIndex = 7;
            this.numUdzialWKapitale.Tag = null;
            this.numUdzialWKapitale.TextDetached = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 436);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(452, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Udział w kapitale (funduszu) podstawowym i wyniku finansowym netto za ostatni rok" +
                " obrotowy:";
            // 
            // txtNazwyJedPod
            // 
            this.txtNazwyJedPod.Location = new System.Drawing.Point(12, 164);
            this.txtNazwyJedPod.MaxLength = 3500;
            this.txtNazwyJedPod.Multiline = true;
            this.txtNazwyJedPod.Name = "txtNazwyJedPod";
            this.txtNazwyJedPod.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNazwyJedPod.Size = new System.Drawing.Size(707, 110);
            this.txtNazwyJedPod.TabIndex = 3;
            this.txtNazwyJedPod.Tag = "x";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(701, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nazwy (firmy) i siedziby jednostek podporządkowananych posiadających zaangażowani" +
                "e w kapitale jednostki innej niż jednostki podporządkowane:";
            // 
            // txtNazwaJedInnej
            // 
            this.txtNazwaJedInnej.Location = new System.Drawing.Point(12, 35);
            this.txtNazwaJedInnej.MaxLength = 3500;
            this.txtNazwaJedInnej.Multiline = true;
            this.txtNazwaJedInnej.Name = "txtNazwaJedInnej";
            this.txtNazwaJedInnej.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNazwaJedInnej.Size = new System.Drawing.Size(707, 110);
            this.txtNazwaJedInnej.TabIndex = 1;
            this.txtNazwaJedInnej.Tag = "x";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(520, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nazwa (firma) i siedziba jednostki, w której jednostki podporządkowane posiadają " +
                "zaangażowanie w kapitale:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(707, 30);
            this.label1.TabIndex = 4;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // FrmJednostkaInnaNizPodporzadkowana
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(731, 534);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FrmJednostkaInnaNizPodporzadkowana";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostka inna niż podporządkowana";
            this.Load += new System.EventHandler(this.FrmJednostkaInnaNizPodporzadkowana_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUdzialWGlosach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdzialWKapitale)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
