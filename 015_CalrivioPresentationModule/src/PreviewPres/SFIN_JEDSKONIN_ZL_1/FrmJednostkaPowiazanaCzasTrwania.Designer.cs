namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    partial class FrmJednostkaPowiazanaCzasTrwania
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtNazwa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbOgrCzasOpisDatyDo;
        private System.Windows.Forms.DateTimePicker ideOgrCzasDataOd;
        private System.Windows.Forms.DateTimePicker ideOgrCzasDataDo;
        private System.Windows.Forms.Label lblOgrCzasDataOd;
        private System.Windows.Forms.RadioButton rbOgrCzasDataDo;
        private System.Windows.Forms.TextBox txtOgrCzasOpisDatyDo;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOgrCzasDataOd = new System.Windows.Forms.Label();
            this.rbOgrCzasOpisDatyDo = new System.Windows.Forms.RadioButton();
            this.txtOgrCzasOpisDatyDo = new System.Windows.Forms.TextBox();
            this.ideOgrCzasDataOd = new System.Windows.Forms.DateTimePicker();
            this.rbOgrCzasDataDo = new System.Windows.Forms.RadioButton();
            this.ideOgrCzasDataDo = new System.Windows.Forms.DateTimePicker();
            this.txtNazwa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.panel2.Location = new System.Drawing.Point(0, 323);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.txtNazwa);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 359);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblOgrCzasDataOd);
            this.groupBox1.Controls.Add(this.rbOgrCzasOpisDatyDo);
            this.groupBox1.Controls.Add(this.txtOgrCzasOpisDatyDo);
            this.groupBox1.Controls.Add(this.ideOgrCzasDataOd);
            this.groupBox1.Controls.Add(this.rbOgrCzasDataDo);
            this.groupBox1.Controls.Add(this.ideOgrCzasDataDo);
            this.groupBox1.Location = new System.Drawing.Point(12, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(707, 159);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Czas trwania jednostki powiązanej";
            // 
            // lblOgrCzasDataOd
            // 
            this.lblOgrCzasDataOd.AutoSize = true;
            this.lblOgrCzasDataOd.Location = new System.Drawing.Point(6, 25);
            this.lblOgrCzasDataOd.Name = "lblOgrCzasDataOd";
            this.lblOgrCzasDataOd.Size = new System.Drawing.Size(48, 13);
            this.lblOgrCzasDataOd.TabIndex = 6;
            this.lblOgrCzasDataOd.Text = "Data od:";
            // 
            // rbOgrCzasOpisDatyDo
            // 
            this.rbOgrCzasOpisDatyDo.AutoSize = true;
            this.rbOgrCzasOpisDatyDo.Location = new System.Drawing.Point(9, 78);
            this.rbOgrCzasOpisDatyDo.Name = "rbOgrCzasOpisDatyDo";
            this.rbOgrCzasOpisDatyDo.Size = new System.Drawing.Size(87, 17);
            this.rbOgrCzasOpisDatyDo.TabIndex = 10;
            this.rbOgrCzasOpisDatyDo.TabStop = true;
            this.rbOgrCzasOpisDatyDo.Text = "Opis daty do:";
            this.rbOgrCzasOpisDatyDo.UseVisualStyleBackColor = true;
            this.rbOgrCzasOpisDatyDo.CheckedChanged += new System.EventHandler(this.rbOgrCzasDataOpisDaty_CheckedChanged);
            // 
            // txtOgrCzasOpisDatyDo
            // 
            this.txtOgrCzasOpisDatyDo.AcceptsReturn = true;
            this.txtOgrCzasOpisDatyDo.Location = new System.Drawing.Point(131, 77);
            this.txtOgrCzasOpisDatyDo.MaxLength = 3500;
            this.txtOgrCzasOpisDatyDo.Multiline = true;
            this.txtOgrCzasOpisDatyDo.Name = "txtOgrCzasOpisDatyDo";
            this.txtOgrCzasOpisDatyDo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOgrCzasOpisDatyDo.Size = new System.Drawing.Size(487, 66);
            this.txtOgrCzasOpisDatyDo.TabIndex = 11;
            this.txtOgrCzasOpisDatyDo.Tag = "x";
            // 
            // ideOgrCzasDataOd
            // 
            this.ideOgrCzasDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ideOgrCzasDataOd.Location = new System.Drawing.Point(131, 21);
            this.ideOgrCzasDataOd.Name = "ideOgrCzasDataOd";
            this.ideOgrCzasDataOd.Size = new System.Drawing.Size(130, 20);
            this.ideOgrCzasDataOd.TabIndex = 7;
            // 
            // rbOgrCzasDataDo
            // 
            this.rbOgrCzasDataDo.AutoSize = true;
            this.rbOgrCzasDataDo.Location = new System.Drawing.Point(9, 53);
            this.rbOgrCzasDataDo.Name = "rbOgrCzasDataDo";
            this.rbOgrCzasDataDo.Size = new System.Drawing.Size(116, 17);
            this.rbOgrCzasDataDo.TabIndex = 8;
            this.rbOgrCzasDataDo.TabStop = true;
            this.rbOgrCzasDataDo.Text = "Konkretna data do:";
            this.rbOgrCzasDataDo.UseVisualStyleBackColor = true;
            this.rbOgrCzasDataDo.CheckedChanged += new System.EventHandler(this.rbOgrCzasDataOpisDaty_CheckedChanged);
            // 
            // ideOgrCzasDataDo
            // 
            this.ideOgrCzasDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ideOgrCzasDataDo.Location = new System.Drawing.Point(131, 50);
            this.ideOgrCzasDataDo.Name = "ideOgrCzasDataDo";
            this.ideOgrCzasDataDo.Size = new System.Drawing.Size(130, 20);
            this.ideOgrCzasDataDo.TabIndex = 9;
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(12, 35);
            this.txtNazwa.MaxLength = 3500;
            this.txtNazwa.Multiline = true;
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNazwa.Size = new System.Drawing.Size(707, 110);
            this.txtNazwa.TabIndex = 1;
            this.txtNazwa.Tag = "x";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nazwa (firma) i siedziba jednostki powiązanej:";
            // 
            // FrmJednostkaPowiazanaCzasTrwania
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(731, 359);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FrmJednostkaPowiazanaCzasTrwania";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostka powiązana o ograniczonym czasie działności";
            this.Load += new System.EventHandler(this.FrmJednostkaPowiazanaCzasTrwania_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
