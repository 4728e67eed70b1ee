namespace Calrivio.Presentation.Module.PreviewPres.Common
{
  partial class UcGridBilans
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcGridBilans));
      this.grid = new Infra.Formy.InfraFlexGrid();
      this.bds = new System.Windows.Forms.BindingSource(this.components);
      this.numKwota = new Infra.Formy.InfraTextBox();
      this.cmnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuAddDetails = new System.Windows.Forms.ToolStripMenuItem();
      this.sepRemoveDetails = new System.Windows.Forms.ToolStripSeparator();
      this.mnuRemoveDetails = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numKwota)).BeginInit();
      this.cmnuGrid.SuspendLayout();
      this.SuspendLayout();
      // 
      // grid
      // 
      this.grid._EdycjaPoWejsciu = true;
      this.grid._TabTylkoPoEdytowalnych = true;
      this.grid._WlaczScrollJezeliNieMaFocusa = true;
      this.grid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.grid.AllowEditing = true;
      this.grid.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
      this.grid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
      this.grid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.None;
      this.grid.AutoSearchDelay = 5D;
      this.grid.ColumnInfo = resources.GetString("grid.ColumnInfo");
      this.grid.DataSource = this.bds;
      this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
      this.grid.ExtendLastCol = false;
      this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.grid.Location = new System.Drawing.Point(0, 0);
      this.grid.Name = "grid";
      this.grid.OriginalFilter = "";
      this.grid.Rows.Count = 2;
      this.grid.Rows.DefaultSize = 17;
      this.grid.Rows.Fixed = 2;
      this.grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
      this.grid.Size = new System.Drawing.Size(815, 463);
      this.grid.StyleInfo = resources.GetString("grid.StyleInfo");
      this.grid.TabIndex = 0;
      this.grid.TestujMozliwoscEdycjiDlaTabulacji += new System.EventHandler<C1.Win.C1FlexGrid.RowColEventArgs>(this.grid_TestujMozliwoscEdycjiDlaTabulacji);
      this.grid.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_StartEdit);
      this.grid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterEdit);
      this.grid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.grid_OwnerDrawCell);
      this.grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grid_MouseMove);
      this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
      // 
      // bds
      // 
      this.bds.DataSource = typeof(Calrivio.Forms.IBilansRow);
      // 
      // numKwota
      // 
      this.numKwota._AktualizujWartosc = false;
      this.numKwota._ErrorText = "Proszę wypełnić poprawną wartością.";
      this.numKwota._NazwaPola = "";
      this.numKwota._PoleWymagane = true;
      this.numKwota._PowiekszajPierwszaLitere = false;
      this.numKwota.CustomFormat = "N2";
      this.numKwota.DataType = typeof(decimal);
      this.numKwota.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
      this.numKwota.ErrorInfo.ErrorMessageCaption = "Błąd maski";
      this.numKwota.ErrorInfo.ShowErrorMessage = false;
      this.numKwota.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
      this.numKwota.Location = new System.Drawing.Point(461, 90);
      this.numKwota.Name = "numKwota";
      this.numKwota.NullText = null;
      this.numKwota.Size = new System.Drawing.Size(109, 20);
      this.numKwota.TabIndex = 1;
      this.numKwota.Tag = null;
      this.numKwota.TextDetached = false;
      this.numKwota.Visible = false;
      // 
      // cmnuGrid
      // 
      this.cmnuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddDetails,
            this.sepRemoveDetails,
            this.mnuRemoveDetails});
      this.cmnuGrid.Name = "cmnuGrid";
      this.cmnuGrid.Size = new System.Drawing.Size(201, 54);
      this.cmnuGrid.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuGrid_Opening);
      // 
      // mnuAddDetails
      // 
      this.mnuAddDetails.Name = "mnuAddDetails";
      this.mnuAddDetails.Size = new System.Drawing.Size(200, 22);
      this.mnuAddDetails.Text = "Dodaj uszczegółowienie";
      this.mnuAddDetails.Click += new System.EventHandler(this.mnuAddDetails_Click);
      // 
      // sepRemoveDetails
      // 
      this.sepRemoveDetails.Name = "sepRemoveDetails";
      this.sepRemoveDetails.Size = new System.Drawing.Size(197, 6);
      // 
      // mnuRemoveDetails
      // 
      this.mnuRemoveDetails.Name = "mnuRemoveDetails";
      this.mnuRemoveDetails.Size = new System.Drawing.Size(200, 22);
      this.mnuRemoveDetails.Text = "Usuń uszczegółowienie";
      this.mnuRemoveDetails.Click += new System.EventHandler(this.mnuRemoveDetails_Click);
      // 
      // UcGridBilans
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.numKwota);
      this.Controls.Add(this.grid);
      this.Name = "UcGridBilans";
      this.Size = new System.Drawing.Size(815, 463);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numKwota)).EndInit();
      this.cmnuGrid.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private Infra.Formy.InfraFlexGrid grid;
    private System.Windows.Forms.BindingSource bds;
    private Infra.Formy.InfraTextBox numKwota;
    private System.Windows.Forms.ContextMenuStrip cmnuGrid;
    private System.Windows.Forms.ToolStripMenuItem mnuAddDetails;
    private System.Windows.Forms.ToolStripSeparator sepRemoveDetails;
    private System.Windows.Forms.ToolStripMenuItem mnuRemoveDetails;
  }
}
