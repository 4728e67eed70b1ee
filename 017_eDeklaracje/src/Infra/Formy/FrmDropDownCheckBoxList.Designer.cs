namespace Infra.Formy
{
    partial class FrmDropDownCheckBoxList
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstListaPomiar = new System.Windows.Forms.CheckedListBox();
            this.lstLista = new System.Windows.Forms.CheckedListBox();
            this.btnZamknijForme = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstListaPomiar
            // 
            this.lstListaPomiar.FormattingEnabled = true;
            this.lstListaPomiar.Items.AddRange(new object[] {
            "pomiar wysokości"});
            this.lstListaPomiar.Location = new System.Drawing.Point(88, 0);
            this.lstListaPomiar.Name = "lstListaPomiar";
            this.lstListaPomiar.Size = new System.Drawing.Size(178, 34);
            this.lstListaPomiar.TabIndex = 2;
            this.lstListaPomiar.Visible = false;
            // 
            // lstLista
            // 
            this.lstLista.CheckOnClick = true;
            this.lstLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLista.FormattingEnabled = true;
            this.lstLista.Location = new System.Drawing.Point(0, 0);
            this.lstLista.Name = "lstLista";
            this.lstLista.Size = new System.Drawing.Size(300, 19);
            this.lstLista.TabIndex = 3;
            this.lstLista.Enter += new System.EventHandler(this.lstLista_Enter);
            this.lstLista.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lstLista_Format);
            // 
            // btnZamknijForme
            // 
            this.btnZamknijForme.Location = new System.Drawing.Point(0, 0);
            this.btnZamknijForme.Name = "btnZamknijForme";
            this.btnZamknijForme.Size = new System.Drawing.Size(2, 2);
            this.btnZamknijForme.TabIndex = 4;
            this.btnZamknijForme.UseVisualStyleBackColor = true;
            this.btnZamknijForme.Enter += new System.EventHandler(this.btnZamknijForme_Enter);
            // 
            // FrmDropDownCheckBoxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(300, 19);
            this.Controls.Add(this.lstListaPomiar);
            this.Controls.Add(this.lstLista);
            this.Controls.Add(this.btnZamknijForme);
            this.Name = "FrmDropDownCheckBoxList";
            this.Text = "FrmDropDownCheckBoxList";
            this.VisibleChanged += new System.EventHandler(this.FrmDropDownCheckBoxList_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDropDownCheckBoxList_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox lstListaPomiar;
        private System.Windows.Forms.CheckedListBox lstLista;
        private System.Windows.Forms.Button btnZamknijForme;
    }
}
