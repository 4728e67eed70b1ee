namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    partial class TW1Preview
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabTW1 = new System.Windows.Forms.TabControl();
            this.tbpNaglowek = new System.Windows.Forms.TabPage();
            this.tbpA = new System.Windows.Forms.TabPage();
            this.tbpB = new System.Windows.Forms.TabPage();
            this.tbpC = new System.Windows.Forms.TabPage();
            this.tbpD = new System.Windows.Forms.TabPage();
            this.tbpE = new System.Windows.Forms.TabPage();
            this.tbpF = new System.Windows.Forms.TabPage();
            this.tbpG = new System.Windows.Forms.TabPage();
            this.tbpZalaczniki = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEditMode = new System.Windows.Forms.Label();
            this.btnEditMode = new System.Windows.Forms.Button();
            
            this.TW1Naglowek = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1Naglowek();
            this.TW1_A = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_A();
            this.TW1_B = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_B();
            this.TW1_C = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_C();
            this.TW1_D = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_D();
            this.TW1_E = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_E();
            this.TW1_F = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_F();
            this.TW1_G = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1_G();
            this.tW1Zalaczniki1 = new FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1Zalaczniki();

            this.tabTW1.SuspendLayout();
            this.tbpNaglowek.SuspendLayout();
            this.tbpA.SuspendLayout();
            this.tbpB.SuspendLayout();
            this.tbpC.SuspendLayout();
            this.tbpD.SuspendLayout();
            this.tbpE.SuspendLayout();
            this.tbpF.SuspendLayout();
            this.tbpG.SuspendLayout();
            this.tbpZalaczniki.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTW1
            // 
            this.tabTW1.Controls.Add(this.tbpNaglowek);
            this.tabTW1.Controls.Add(this.tbpA);
            this.tabTW1.Controls.Add(this.tbpB);
            this.tabTW1.Controls.Add(this.tbpC);
            this.tabTW1.Controls.Add(this.tbpD);
            this.tabTW1.Controls.Add(this.tbpE);
            this.tabTW1.Controls.Add(this.tbpF);
            this.tabTW1.Controls.Add(this.tbpG);
            this.tabTW1.Controls.Add(this.tbpZalaczniki);
            this.tabTW1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTW1.Location = new System.Drawing.Point(0, 29);
            this.tabTW1.Name = "tabTW1";
            this.tabTW1.SelectedIndex = 0;
            this.tabTW1.Size = new System.Drawing.Size(1115, 595);
            this.tabTW1.TabIndex = 0;
            // 
            // tbpNaglowek
            // 
            this.tbpNaglowek.Controls.Add(this.TW1Naglowek);
            this.tbpNaglowek.Location = new System.Drawing.Point(4, 22);
            this.tbpNaglowek.Name = "tbpNaglowek";
            this.tbpNaglowek.Padding = new System.Windows.Forms.Padding(3);
            this.tbpNaglowek.Size = new System.Drawing.Size(1107, 569);
            this.tbpNaglowek.TabIndex = 0;
            this.tbpNaglowek.Text = "Nagłówek";
            this.tbpNaglowek.UseVisualStyleBackColor = true;
            // 
            // tbpA
            // 
            this.tbpA.Controls.Add(this.TW1_A);
            this.tbpA.Location = new System.Drawing.Point(4, 22);
            this.tbpA.Name = "tbpA";
            this.tbpA.Padding = new System.Windows.Forms.Padding(3);
            this.tbpA.Size = new System.Drawing.Size(1107, 569);
            this.tbpA.TabIndex = 1;
            this.tbpA.Text = "Sekcja A";
            this.tbpA.UseVisualStyleBackColor = true;
            // 
            // tbpB
            // 
            this.tbpB.Controls.Add(this.TW1_B);
            this.tbpB.Location = new System.Drawing.Point(4, 22);
            this.tbpB.Name = "tbpB";
            this.tbpB.Padding = new System.Windows.Forms.Padding(3);
            this.tbpB.Size = new System.Drawing.Size(1107, 569);
            
            this.tbpB.TabIndex = 2;
            this.tbpB.Text = "Sekcja B";
            this.tbpB.UseVisualStyleBackColor = true;
            // 
            // tbpC
            // 
            this.tbpC.Controls.Add(this.TW1_C);
            this.tbpC.Location = new System.Drawing.Point(4, 22);
            this.tbpC.Name = "tbpC";
            this.tbpC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpC.Size = new System.Drawing.Size(1107, 569);
            
            this.tbpC.TabIndex = 3;
            this.tbpC.Text = "Sekcja C";
            this.tbpC.UseVisualStyleBackColor = true;
            // 
            // tbpD
            // 
            this.tbpD.Controls.Add(this.TW1_D);
            this.tbpD.Location = new System.Drawing.Point(4, 22);
            this.tbpD.Name = "tbpD";
            this.tbpD.Padding = new System.Windows.Forms.Padding(3);
            this.tbpD.Size = new System.Drawing.Size(1107, 569);
            
            this.tbpD.TabIndex = 4;
            this.tbpD.Text = "Sekcja D";
            this.tbpD.UseVisualStyleBackColor = true;
            // 
            // tbpE
            // 
            this.tbpE.Controls.Add(this.TW1_E);
            this.tbpE.Location = new System.Drawing.Point(4, 22);
            this.tbpE.Name = "tbpE";
            this.tbpE.Padding = new System.Windows.Forms.Padding(3);
            this.tbpE.Size = new System.Drawing.Size(1107, 569);
            this.tbpE.TabIndex = 5;
            this.tbpE.Text = "Sekcja E";
            this.tbpE.UseVisualStyleBackColor = true;
            // 
            // tbpF
            // 
            this.tbpF.Controls.Add(this.TW1_F);
            this.tbpF.Location = new System.Drawing.Point(4, 22);
            this.tbpF.Name = "tbpF";
            this.tbpF.Padding = new System.Windows.Forms.Padding(3);
            this.tbpF.Size = new System.Drawing.Size(1107, 569);
            this.tbpF.TabIndex = 6;
            this.tbpF.Text = "Sekcja F";
            this.tbpF.UseVisualStyleBackColor = true;
            // 
            // tbpG
            // 
            this.tbpG.Controls.Add(this.TW1_G);
            this.tbpG.Location = new System.Drawing.Point(4, 22);
            this.tbpG.Name = "tbpG";
            this.tbpG.Padding = new System.Windows.Forms.Padding(3);
            this.tbpG.Size = new System.Drawing.Size(1107, 569);
            this.tbpG.TabIndex = 7;
            this.tbpG.Text = "Sekcja G";
            this.tbpG.UseVisualStyleBackColor = true;
            // 
            // tbpZalaczniki
            // 
            this.tbpZalaczniki.Controls.Add(this.tW1Zalaczniki1);
            this.tbpZalaczniki.Location = new System.Drawing.Point(4, 22);
            this.tbpZalaczniki.Name = "tbpZalaczniki";
            this.tbpZalaczniki.Size = new System.Drawing.Size(1107, 569);
            this.tbpZalaczniki.TabIndex = 8;
            this.tbpZalaczniki.Text = "Załączniki";
            this.tbpZalaczniki.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEditMode);
            this.panel1.Controls.Add(this.lblEditMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1115, 29);
            this.panel1.TabIndex = 1;
            // 
            // lblEditMode
            // 
            this.lblEditMode.AutoSize = true;
            this.lblEditMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditMode.ForeColor = System.Drawing.Color.Blue;
            this.lblEditMode.Location = new System.Drawing.Point(160, 6);
            this.lblEditMode.Name = "lblEditMode";
            this.lblEditMode.Size = new System.Drawing.Size(429, 16);
            this.lblEditMode.TabIndex = 0;
            this.lblEditMode.Text = "Edycja zablokowana. Odblokuj edycję by wprowadzić zmiany";
            // 
            // btnEditMode
            // 
            this.btnEditMode.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnEditMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditMode.Location = new System.Drawing.Point(4, 3);
            this.btnEditMode.Name = "btnEditMode";
            this.btnEditMode.Size = new System.Drawing.Size(150, 23);
            this.btnEditMode.TabIndex = 1;
            this.btnEditMode.Text = "Odblokuj / zablokuj edycję";
            this.btnEditMode.UseVisualStyleBackColor = false;
            this.btnEditMode.Click += new System.EventHandler(this.btnEditMode_Click);
            // 
            // TW1Naglowek
            // 
            this.TW1Naglowek.AutoSize = true;
            this.TW1Naglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.TW1Naglowek.Location = new System.Drawing.Point(3, 3);
            this.TW1Naglowek.Name = "TW1Naglowek";
            this.TW1Naglowek.Size = new System.Drawing.Size(1101, 482);
            this.TW1Naglowek.TabIndex = 0;
            // 
            // TW1_A
            // 
            this.TW1_A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_A.Location = new System.Drawing.Point(3, 3);
            this.TW1_A.Name = "TW1_A";
            this.TW1_A.Size = new System.Drawing.Size(1101, 563);
            this.TW1_A.TabIndex = 0;
            // 
            // TW1_B
            // 
            this.TW1_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_B.Location = new System.Drawing.Point(3, 3);
            this.TW1_B.Name = "TW1_B";
            this.TW1_B.Size = new System.Drawing.Size(1101, 563);
            this.TW1_B.TabIndex = 2;
            // 
            // TW1_C
            // 
            this.TW1_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_C.Location = new System.Drawing.Point(3, 3);
            this.TW1_C.Name = "TW1_C";
            this.TW1_C.Size = new System.Drawing.Size(1101, 563);
            this.TW1_C.TabIndex = 0;
            // 
            // TW1_D
            // 
            this.TW1_D.AutoScroll = true;
            this.TW1_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_D.Location = new System.Drawing.Point(3, 3);
            this.TW1_D.Name = "TW1_D";
            this.TW1_D.Size = new System.Drawing.Size(1101, 563);
            this.TW1_D.TabIndex = 0;
            // 
            // TW1_E
            // 
            this.TW1_E.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_E.Location = new System.Drawing.Point(3, 3);
            this.TW1_E.Name = "TW1_E";
            this.TW1_E.Size = new System.Drawing.Size(1101, 563);
            this.TW1_E.TabIndex = 0;
            // 
            // TW1_F
            // 
            this.TW1_F.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_F.Location = new System.Drawing.Point(3, 3);
            this.TW1_F.Name = "TW1_F";
            this.TW1_F.Size = new System.Drawing.Size(1101, 563);
            this.TW1_F.TabIndex = 0;
            // 
            // TW1_G
            // 
            this.TW1_G.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TW1_G.Location = new System.Drawing.Point(3, 3);
            this.TW1_G.Name = "TW1_G";
            this.TW1_G.Size = new System.Drawing.Size(1101, 563);
            this.TW1_G.TabIndex = 0;
            // 
            // tW1Zalaczniki1
            // 
            this.tW1Zalaczniki1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tW1Zalaczniki1.Location = new System.Drawing.Point(0, 0);
            this.tW1Zalaczniki1.Name = "tW1Zalaczniki1";
            this.tW1Zalaczniki1.Size = new System.Drawing.Size(1107, 569);
            this.tW1Zalaczniki1.TabIndex = 0;
            this.tW1Zalaczniki1.zalaczniki = null;
            // 
            // TW1Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabTW1);
            this.Controls.Add(this.panel1);
            this.Name = "TW1Preview";
            this.Size = new System.Drawing.Size(1115, 624);
            this.tabTW1.ResumeLayout(false);
            this.tbpNaglowek.ResumeLayout(false);
            this.tbpNaglowek.PerformLayout();
            this.tbpA.ResumeLayout(false);
            this.tbpB.ResumeLayout(false);
            this.tbpC.ResumeLayout(false);
            this.tbpD.ResumeLayout(false);
            this.tbpE.ResumeLayout(false);
            this.tbpF.ResumeLayout(false);
            this.tbpG.ResumeLayout(false);
            this.tbpZalaczniki.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabTW1;
        private System.Windows.Forms.TabPage tbpNaglowek;
        private System.Windows.Forms.TabPage tbpA;
        private System.Windows.Forms.TabPage tbpB;
        private System.Windows.Forms.TabPage tbpC;
        private System.Windows.Forms.TabPage tbpD;
        private TW1Naglowek TW1Naglowek;
        private TW1_A TW1_A;
        private TW1_B TW1_B;
        private TW1_C TW1_C;
        private TW1_D TW1_D;
        private System.Windows.Forms.TabPage tbpE;
        private TW1_E TW1_E;
        private System.Windows.Forms.TabPage tbpF;
        private TW1_F TW1_F;
        private System.Windows.Forms.TabPage tbpG;
        private TW1_G TW1_G;
        private System.Windows.Forms.TabPage tbpZalaczniki;
        private FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E.TW1Zalaczniki tW1Zalaczniki1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnEditMode;
        private System.Windows.Forms.Label lblEditMode;
    }
}
