namespace FenvoFen.Presentation.Module.TW1DocumentPreview.Common
{
    partial class FrmAdresPolski
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxKrajZamieszkania = new System.Windows.Forms.ComboBox();
            this.krajeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tW1_5_Data = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_5.TW1_5_Data();
            this.labelKraj = new System.Windows.Forms.Label();
            this.labelWojewodztwo = new System.Windows.Forms.Label();
            this.labelPowiat = new System.Windows.Forms.Label();
            this.labelGmina = new System.Windows.Forms.Label();
            this.labelUlica = new System.Windows.Forms.Label();
            this.tableLayoutPanelNrLabels = new System.Windows.Forms.TableLayoutPanel();
            this.labelNrDomu = new System.Windows.Forms.Label();
            this.labelNrLokalu = new System.Windows.Forms.Label();
            this.tableLayoutPanelNr = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxNrDomu = new System.Windows.Forms.TextBox();
            this.textBoxNrLokalu = new System.Windows.Forms.TextBox();
            this.textBoxWojewodztwo = new System.Windows.Forms.TextBox();
            this.textBoxPowiat = new System.Windows.Forms.TextBox();
            this.textBoxGmina = new System.Windows.Forms.TextBox();
            this.textBoxUlica = new System.Windows.Forms.TextBox();
            this.labelMiejscowosc = new System.Windows.Forms.Label();
            this.labelKodPocztowy = new System.Windows.Forms.Label();
            this.textBoxMiejscowosc = new System.Windows.Forms.TextBox();
            this.textBoxKodPocztowy = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelRow8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRow9 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.krajeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tW1_5_Data)).BeginInit();
            this.tableLayoutPanelNrLabels.SuspendLayout();
            this.tableLayoutPanelNr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonOk);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 119);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(994, 34);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(826, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(907, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMain.Controls.Add(this.comboBoxKrajZamieszkania, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelKraj, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelWojewodztwo, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelPowiat, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelGmina, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelUlica, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelNrLabels, 2, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelNr, 2, 5);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxWojewodztwo, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxPowiat, 2, 3);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxGmina, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxUlica, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.labelMiejscowosc, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelKodPocztowy, 1, 6);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxMiejscowosc, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxKodPocztowy, 1, 7);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelRow8, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelRow9, 0, 9);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 15;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(994, 119);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // comboBoxKrajZamieszkania
            // 
            this.comboBoxKrajZamieszkania.DataSource = this.krajeBindingSource;
            this.comboBoxKrajZamieszkania.DisplayMember = "";
            this.comboBoxKrajZamieszkania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxKrajZamieszkania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKrajZamieszkania.FormattingEnabled = true;
            this.comboBoxKrajZamieszkania.Location = new System.Drawing.Point(3, 16);
            this.comboBoxKrajZamieszkania.Name = "comboBoxKrajZamieszkania";
            this.comboBoxKrajZamieszkania.Size = new System.Drawing.Size(325, 21);
            this.comboBoxKrajZamieszkania.TabIndex = 0;
            this.comboBoxKrajZamieszkania.ValueMember = "";
            // 
            // krajeBindingSource
            // 
            this.krajeBindingSource.DataMember = "Kraje";
            this.krajeBindingSource.DataSource = this.tW1_5_Data;
            // 
            // tW1_5_Data
            // 
            this.tW1_5_Data.DataSetName = "TW1_5_Data";
            this.tW1_5_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelKraj
            // 
            this.labelKraj.AutoSize = true;
            this.labelKraj.Location = new System.Drawing.Point(3, 0);
            this.labelKraj.Name = "labelKraj";
            this.labelKraj.Size = new System.Drawing.Size(37, 13);
            this.labelKraj.TabIndex = 4;
            this.labelKraj.Text = "";
            // 
            // labelWojewodztwo
            // 
            this.labelWojewodztwo.AutoSize = true;
            this.labelWojewodztwo.Location = new System.Drawing.Point(334, 0);
            this.labelWojewodztwo.Name = "labelWojewodztwo";
            this.labelWojewodztwo.Size = new System.Drawing.Size(86, 13);
            this.labelWojewodztwo.TabIndex = 5;
            this.labelWojewodztwo.Text = "";
            // 
            // labelPowiat
            // 
            this.labelPowiat.AutoSize = true;
            this.labelPowiat.Location = new System.Drawing.Point(665, 0);
            this.labelPowiat.Name = "labelPowiat";
            this.labelPowiat.Size = new System.Drawing.Size(51, 13);
            this.labelPowiat.TabIndex = 6;
            this.labelPowiat.Text = "";
            // 
            // labelGmina
            // 
            this.labelGmina.AutoSize = true;
            this.labelGmina.Location = new System.Drawing.Point(3, 40);
            this.labelGmina.Name = "labelGmina";
            this.labelGmina.Size = new System.Drawing.Size(49, 13);
            this.labelGmina.TabIndex = 7;
            this.labelGmina.Text = "";
            // 
            // labelUlica
            // 
            this.labelUlica.AutoSize = true;
            this.labelUlica.Location = new System.Drawing.Point(334, 40);
            this.labelUlica.Name = "labelUlica";
            this.labelUlica.Size = new System.Drawing.Size(43, 13);
            this.labelUlica.TabIndex = 8;
            this.labelUlica.Text = "";
            // 
            // tableLayoutPanelNrLabels
            // 
            this.tableLayoutPanelNrLabels.ColumnCount = 2;
            this.tableLayoutPanelNrLabels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNrLabels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNrLabels.Controls.Add(this.labelNrDomu, 0, 0);
            this.tableLayoutPanelNrLabels.Controls.Add(this.labelNrLokalu, 1, 0);
            this.tableLayoutPanelNrLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNrLabels.Location = new System.Drawing.Point(662, 40);
            this.tableLayoutPanelNrLabels.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelNrLabels.Name = "tableLayoutPanelNrLabels";
            this.tableLayoutPanelNrLabels.RowCount = 1;
            this.tableLayoutPanelNrLabels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNrLabels.Size = new System.Drawing.Size(332, 13);
            this.tableLayoutPanelNrLabels.TabIndex = 9;
            // 
            // labelNrDomu
            // 
            this.labelNrDomu.AutoSize = true;
            this.labelNrDomu.Location = new System.Drawing.Point(3, 0);
            this.labelNrDomu.Name = "labelNrDomu";
            this.labelNrDomu.Size = new System.Drawing.Size(79, 13);
            this.labelNrDomu.TabIndex = 0;
            this.labelNrDomu.Text = "";
            // 
            // labelNrLokalu
            // 
            this.labelNrLokalu.AutoSize = true;
            this.labelNrLokalu.Location = new System.Drawing.Point(169, 0);
            this.labelNrLokalu.Name = "labelNrLokalu";
            this.labelNrLokalu.Size = new System.Drawing.Size(81, 13);
            this.labelNrLokalu.TabIndex = 1;
            this.labelNrLokalu.Text = "";
            // 
            // tableLayoutPanelNr
            // 
            this.tableLayoutPanelNr.AutoSize = true;
            this.tableLayoutPanelNr.ColumnCount = 2;
            this.tableLayoutPanelNr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNr.Controls.Add(this.textBoxNrDomu, 0, 0);
            this.tableLayoutPanelNr.Controls.Add(this.textBoxNrLokalu, 1, 0);
            this.tableLayoutPanelNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNr.Location = new System.Drawing.Point(662, 53);
            this.tableLayoutPanelNr.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelNr.Name = "tableLayoutPanelNr";
            this.tableLayoutPanelNr.RowCount = 1;
            this.tableLayoutPanelNr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNr.Size = new System.Drawing.Size(332, 26);
            this.tableLayoutPanelNr.TabIndex = 5;
            // 
            // textBoxNrDomu
            // 
            this.textBoxNrDomu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNrDomu.Location = new System.Drawing.Point(3, 3);
            this.textBoxNrDomu.Name = "textBoxNrDomu";
            this.textBoxNrDomu.Size = new System.Drawing.Size(160, 20);
            this.textBoxNrDomu.TabIndex = 0;
            // 
            // textBoxNrLokalu
            // 
            this.textBoxNrLokalu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNrLokalu.Location = new System.Drawing.Point(169, 3);
            this.textBoxNrLokalu.Name = "textBoxNrLokalu";
            this.textBoxNrLokalu.Size = new System.Drawing.Size(160, 20);
            this.textBoxNrLokalu.TabIndex = 1;
            // 
            // textBoxWojewodztwo
            // 
            this.textBoxWojewodztwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxWojewodztwo.Location = new System.Drawing.Point(334, 16);
            this.textBoxWojewodztwo.Name = "textBoxWojewodztwo";
            this.textBoxWojewodztwo.Size = new System.Drawing.Size(325, 20);
            this.textBoxWojewodztwo.TabIndex = 1;
            // 
            // textBoxPowiat
            // 
            this.textBoxPowiat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPowiat.Location = new System.Drawing.Point(665, 16);
            this.textBoxPowiat.Name = "textBoxPowiat";
            this.textBoxPowiat.Size = new System.Drawing.Size(326, 20);
            this.textBoxPowiat.TabIndex = 2;
            // 
            // textBoxGmina
            // 
            this.textBoxGmina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGmina.Location = new System.Drawing.Point(3, 56);
            this.textBoxGmina.Name = "textBoxGmina";
            this.textBoxGmina.Size = new System.Drawing.Size(325, 20);
            this.textBoxGmina.TabIndex = 3;
            // 
            // textBoxUlica
            // 
            this.textBoxUlica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUlica.Location = new System.Drawing.Point(334, 56);
            this.textBoxUlica.Name = "textBoxUlica";
            this.textBoxUlica.Size = new System.Drawing.Size(325, 20);
            this.textBoxUlica.TabIndex = 4;
            // 
            // labelMiejscowosc
            // 
            this.labelMiejscowosc.AutoSize = true;
            this.labelMiejscowosc.Location = new System.Drawing.Point(3, 79);
            this.labelMiejscowosc.Name = "labelMiejscowosc";
            this.labelMiejscowosc.Size = new System.Drawing.Size(80, 13);
            this.labelMiejscowosc.TabIndex = 16;
            this.labelMiejscowosc.Text = "";
            // 
            // labelKodPocztowy
            // 
            this.labelKodPocztowy.AutoSize = true;
            this.labelKodPocztowy.Location = new System.Drawing.Point(334, 79);
            this.labelKodPocztowy.Name = "labelKodPocztowy";
            this.labelKodPocztowy.Size = new System.Drawing.Size(86, 13);
            this.labelKodPocztowy.TabIndex = 17;
            this.labelKodPocztowy.Text = "";
            // 
            // textBoxMiejscowosc
            // 
            this.textBoxMiejscowosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMiejscowosc.Location = new System.Drawing.Point(3, 95);
            this.textBoxMiejscowosc.Name = "textBoxMiejscowosc";
            this.textBoxMiejscowosc.Size = new System.Drawing.Size(325, 20);
            this.textBoxMiejscowosc.TabIndex = 6;
            // 
            // textBoxKodPocztowy
            // 
            this.textBoxKodPocztowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxKodPocztowy.Location = new System.Drawing.Point(334, 95);
            this.textBoxKodPocztowy.Name = "textBoxKodPocztowy";
            this.textBoxKodPocztowy.Size = new System.Drawing.Size(325, 20);
            this.textBoxKodPocztowy.TabIndex = 7;
            // 
            // tableLayoutPanelRow8
            // 
            this.tableLayoutPanelRow8.AutoSize = true;
            this.tableLayoutPanelRow8.ColumnCount = 2;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelRow8, 3);
            this.tableLayoutPanelRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRow8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRow8.Location = new System.Drawing.Point(0, 118);
            this.tableLayoutPanelRow8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRow8.Name = "tableLayoutPanelRow8";
            this.tableLayoutPanelRow8.RowCount = 1;
            this.tableLayoutPanelRow8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRow8.Size = new System.Drawing.Size(994, 1);
            this.tableLayoutPanelRow8.TabIndex = 22;
            // 
            // tableLayoutPanelRow9
            // 
            this.tableLayoutPanelRow9.AutoSize = true;
            this.tableLayoutPanelRow9.ColumnCount = 2;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelRow9, 3);
            this.tableLayoutPanelRow9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRow9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRow9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRow9.Location = new System.Drawing.Point(0, 118);
            this.tableLayoutPanelRow9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRow9.Name = "tableLayoutPanelRow9";
            this.tableLayoutPanelRow9.RowCount = 1;
            this.tableLayoutPanelRow9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRow9.Size = new System.Drawing.Size(994, 1);
            this.tableLayoutPanelRow9.TabIndex = 23;
            // 
            // FrmAdresPolski
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(994, 153);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmAdresPolski";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.panelButtons.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.krajeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tW1_5_Data)).EndInit();
            this.tableLayoutPanelNrLabels.ResumeLayout(false);
            this.tableLayoutPanelNrLabels.PerformLayout();
            this.tableLayoutPanelNr.ResumeLayout(false);
            this.tableLayoutPanelNr.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.ComboBox comboBoxKrajZamieszkania;
        private System.Windows.Forms.Label labelKraj;
        private System.Windows.Forms.Label labelWojewodztwo;
        private System.Windows.Forms.Label labelPowiat;
        private System.Windows.Forms.Label labelGmina;
        private System.Windows.Forms.Label labelUlica;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNrLabels;
        private System.Windows.Forms.Label labelNrDomu;
        private System.Windows.Forms.Label labelNrLokalu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNr;
        private System.Windows.Forms.TextBox textBoxNrDomu;
        private System.Windows.Forms.TextBox textBoxNrLokalu;
        private System.Windows.Forms.TextBox textBoxWojewodztwo;
        private System.Windows.Forms.TextBox textBoxPowiat;
        private System.Windows.Forms.TextBox textBoxGmina;
        private System.Windows.Forms.TextBox textBoxUlica;
        private System.Windows.Forms.Label labelMiejscowosc;
        private System.Windows.Forms.Label labelKodPocztowy;
        private System.Windows.Forms.TextBox textBoxMiejscowosc;
        private System.Windows.Forms.TextBox textBoxKodPocztowy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRow8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRow9;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.BindingSource krajeBindingSource;
        private FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_5.TW1_5_Data tW1_5_Data;
    }
}
