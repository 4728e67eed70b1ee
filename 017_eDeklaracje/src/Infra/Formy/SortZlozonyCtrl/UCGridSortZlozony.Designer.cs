namespace Infra.Formy.SortZlozonyCtrl
{
    partial class UCGridSortZlozony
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGridSortZlozony));
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.kolumnaSortowaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRuchDol = new System.Windows.Forms.Button();
            this.btnRuchGora = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumnaSortowaniaBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGrid1.AutoGenerateColumns = false;
            this.c1FlexGrid1.ColumnInfo = "1,1,0,0,0,95,Columns:0{Width:383;DataType:\"eDeklaracje.Presentation.KolumnaSortowa" +
                "nia, eDeklaracje.Presentation\";}\t";
            this.c1FlexGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.c1FlexGrid1.DataSource = this.kolumnaSortowaniaBindingSource;
            this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 0;
            this.c1FlexGrid1.Rows.DefaultSize = 17;
            this.c1FlexGrid1.Rows.Fixed = 0;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(217, 235);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 0;
            this.c1FlexGrid1.MouseHoverCell += new System.EventHandler(this._Siatka_MouseHoverCell);
            this.c1FlexGrid1.RowColChange += new System.EventHandler(this.c1FlexGrid1_RowColChange);
            this.c1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGrid1_OwnerDrawCell);
            this.c1FlexGrid1.Click += new System.EventHandler(this.c1FlexGrid1_Click);
            this.c1FlexGrid1.DoubleClick += new System.EventHandler(this.c1FlexGrid1_Click);
            this.c1FlexGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid1_KeyDown);
            this.c1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1FlexGrid1_KeyPress);
            this.c1FlexGrid1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1FlexGrid1_MouseMove);
            // 
            // kolumnaSortowaniaBindingSource
            // 
            this.kolumnaSortowaniaBindingSource.DataSource = typeof(Infra.Formy.KolumnaSortowania);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnRuchDol, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnRuchGora, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(217, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(29, 235);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnRuchDol
            // 
            this.btnRuchDol.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRuchDol.Image = ((System.Drawing.Image)(resources.GetObject("btnRuchDol.Image")));
            this.btnRuchDol.Location = new System.Drawing.Point(3, 32);
            this.btnRuchDol.Name = "btnRuchDol";
            this.btnRuchDol.Size = new System.Drawing.Size(23, 23);
            this.btnRuchDol.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnRuchDol, "Zmień kolejność z dołu");
            this.btnRuchDol.UseVisualStyleBackColor = true;
            this.btnRuchDol.Click += new System.EventHandler(this.btnRuchDol_Click);
            // 
            // btnRuchGora
            // 
            this.btnRuchGora.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRuchGora.Image = ((System.Drawing.Image)(resources.GetObject("btnRuchGora.Image")));
            this.btnRuchGora.Location = new System.Drawing.Point(3, 3);
            this.btnRuchGora.Name = "btnRuchGora";
            this.btnRuchGora.Size = new System.Drawing.Size(23, 23);
            this.btnRuchGora.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRuchGora, "Zmień kolejność z góry");
            this.btnRuchGora.UseVisualStyleBackColor = true;
            this.btnRuchGora.Click += new System.EventHandler(this.btnRuchGora_Click);
            // 
            // UCGridSortZlozony
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1FlexGrid1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCGridSortZlozony";
            this.Size = new System.Drawing.Size(246, 235);
            this.Load += new System.EventHandler(this.SortZlozonyUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumnaSortowaniaBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.BindingSource kolumnaSortowaniaBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnRuchGora;
        private System.Windows.Forms.Button btnRuchDol;
        private System.Windows.Forms.ToolTip toolTip1;

    }
}
