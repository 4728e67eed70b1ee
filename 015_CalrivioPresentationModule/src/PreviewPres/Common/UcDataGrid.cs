/*
 * Hosts a swappable grid control in pnlGrid, under a top strip with two combo boxes: one for the
 * data variant (DataMode) and one for sum behaviour. When the user picks a variant, the control
 * asks for confirmation before changes that would lose data. It then shows either the grid panel
 * or the no-data panel and raises SetGridData so the owner can fill the grid. The sum combo and a
 * UcGridBilans grid's SumBehaviour are kept in step in both directions. The grid itself is created
 * in EndInit from GridType, and the owner fills the variant list through SetModes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using eDeklaracje.Common;
using C1.Win.C1FlexGrid;
using Calrivio.Model;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    public  class UcDataGrid : UserControl, ISupportInitialize
    {
        Control dataGrid;
        public UcDataGrid()
        {
            InitializeComponent();

            // GridType is set after InitializeComponent and matches the DefaultValue attribute, so
            // the designer does not serialize it when it is left at Bilans.
            GridType = GridType.Bilans;

            // Only SumBehaviourEnum values go into cmbSumy, which cmbSumy_Format and
            // cmbSumy_SelectedIndexChanged depend on when they cast items back to the enum.
            cmbSumy.Items.AddRange(new object[] { SumBehaviourEnum.OverrideValueWithSum, SumBehaviourEnum.HintSumValue, SumBehaviourEnum.NoSums});
        }


        #region Configuration

        bool modeSelectionPanelVisible = true;

        [DefaultValue(true), Category("Infra")]
        public bool ModeSelectionPanelVisible
        {
            get { return modeSelectionPanelVisible; }
            set
            {
                modeSelectionPanelVisible = value;

                cmbWariant.Visible = value;

                lblWariant.Visible = value;

                // The shared strip stays visible while at least one of the two selectors is
                // visible, so hiding both collapses it.
                pnlModeSelection.Visible = sumModeSelectionVisible || modeSelectionPanelVisible;
            }
        }

        bool sumModeSelectionVisible = true;

        [DefaultValue(true), Category("Infra")]
        public bool SumModeSelectionVisible
        {
            get { return sumModeSelectionVisible; }
            set
            {
                sumModeSelectionVisible = value;

                cmbSumy.Visible = sumModeSelectionVisible;
                lblSumy.Visible = sumModeSelectionVisible;

                pnlModeSelection.Visible = sumModeSelectionVisible || modeSelectionPanelVisible;
            }
        }

        
        
        [Category("Infra"),DefaultValue(GridType.Bilans)]
        public GridType GridType { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Control DataGrid
        {
            get { return dataGrid; }
            set
            {
                // Assigning the same control again does nothing, which avoids removing and
                // re-adding it to pnlGrid.
                if (dataGrid != value)
                {
                    // chowanie poprzedniego datagrida
                    if (dataGrid != null)
                    {
                        pnlGrid.Controls.Remove(dataGrid);
                    }

                    dataGrid = value;
                    // dodawanie nowego
                    if (dataGrid != null)
                    {
                        // The new grid is docked to fill pnlGrid, so it takes the whole area below
                        // the selector strip.
                        dataGrid.Dock = DockStyle.Fill;
                        pnlGrid.Controls.Add(dataGrid);

                        // jeżeli ma sumy, to odpowiednio uaktualnij kotrolkę
                        SelectSumSelectionMode();
                    }
                }
            } 
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UcGridBilans DataGridAsBilans { get { return DataGrid as UcGridBilans; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UcGirdInformacjaDodatkowa DataGridAsInformacjaDodatkowa { get { return DataGrid as UcGirdInformacjaDodatkowa; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataMode CurrentMode
        {
            // Items that are not DataMode, such as the designer's string entries, read as null
            // here, and cmbWariant_SelectedIndexChanged ignores them.
            get { return cmbWariant.SelectedItem as DataMode; }
            set { cmbWariant.SelectedItem = value; }
        }

        #endregion

        #region Events

        public event EventHandler ModeChanged;
        public event EventHandler SetGridData;

        #endregion

        #region Modes

        /// <summary>
        /// Replaces every item in the variant list, including the designer's placeholder strings;
        /// selecting a mode afterwards drives cmbWariant_SelectedIndexChanged.
        /// </summary>
        public void SetModes(params DataMode[] modes)
        {
            cmbWariant.Items.Clear();
            foreach (var mode in modes)
            {
                cmbWariant.Items.Add(mode);
            }
        }

        void RefreshGridFromMode()
        {
            // The panels are switched before SetGridData is raised, so handlers see the grid panel
            // already shown or hidden for the new mode.
            ShowHideGrid();
            OnSetGridData();
        }

        void SelectSumSelectionMode()
        {
            var bilansGrid = DataGridAsBilans;
            if (bilansGrid != null)
            {
                // Copies the grid's current setting into the combo; grids that are not
                // UcGridBilans leave cmbSumy as it is.
                cmbSumy.SelectedItem = bilansGrid.SumBehaviour;

                // subskrypcja zmiany w trybie - przez co można pamiętać ostatnio wybrany tryb
                bilansGrid.SumBehaviourChanged += bilansGrid_SumBehaviourChanged;
            }
        }

        void bilansGrid_SumBehaviourChanged(object sender, EventArgs e)
        {
            var bilansGrid = DataGridAsBilans;
            if (bilansGrid != null)
            {
                // Mirrors changes made inside the grid back into the combo.
                // cmbSumy_SelectedIndexChanged then finds an equal value and does not write it
                // back.
                cmbSumy.SelectedItem = bilansGrid.SumBehaviour;
            }
        }

        bool ShowHideGrid()
        {
            // An IsEmpty mode shows the no-data panel in place of the grid; for example, a
            // DataMode built with isEmpty true hides pnlGrid.
            if (CurrentMode.IsEmpty)
            {
                pnlBrakDanych.Visible = true;
                pnlGrid.Visible = false;
                return false;
            }
            else
            {
                pnlBrakDanych.Visible = false;
                pnlGrid.Visible = true;
                return true;
            }
        }

        protected virtual void OnSetGridData()
        {
            if (SetGridData != null)
                SetGridData(this, EventArgs.Empty);
        }

        void cmbWariant_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = e.ListItem as DataMode;
            if (item != null)
            {
                // Shows the mode's Description as the item text; any other item is shown blank.
                e.Value = item.Description;
            }
            else
                e.Value = string.Empty;         
        }

        /// <summary>
        /// The last mode that was actually applied; the handler compares against it and restores it
        /// when the user cancels.
        /// </summary>
        DataMode previousMode;

        void cmbWariant_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mode = CurrentMode;

            if (mode == null)
                return;

            var execute = false;

            // The first non-null selection always applies with no prompt, because there is nothing
            // to lose yet.
            if (previousMode == null) // dzieje sie tylko raz - na poczatku jak cmbWariant jest uzupelniony
            {
                execute = true;
            }
            else if (mode.IsEmpty && !previousMode.IsEmpty)
            {
                // Moving from a mode with data to the empty mode asks for confirmation, since the
                // entered data is dropped.
                if (MessageBox.Show(this, "Czy chcesz usunąć zestawienie? Wprowadzone dane w obecnym wariancie zostaną utracone.", "Zmiana wariantu zestawienia", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    // Restoring the old item raises SelectedIndexChanged again; mode then equals
                    // previousMode, so no branch sets execute and the re-entry does nothing.
                    cmbWariant.SelectedItem = previousMode; // reset to previous value

                }
                else
                    execute = true; 
            }
            else if (!mode.IsEmpty && previousMode.IsEmpty)
            {
                // Going from empty to a mode with data loses nothing, so it applies with no
                // prompt.
                execute = true;
            }
            else if (mode != previousMode)
            {
                if (MessageBox.Show(this, "Czy chcesz zmienić wariant zestawienia? Wprowadzone dane w obecnym wariancie zostaną utracone.", "Zmiana wariantu zestawienia", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    cmbWariant.SelectedItem = previousMode; // reset to previous value
                }
                else
                    execute = true; 
            }

            if (execute)
            {
                // previousMode is updated only when the change is applied, so a cancelled prompt
                // keeps the earlier mode as the one to return to.
                previousMode = mode;
                RefreshGridFromMode();
            }            
        }

        void cmbSumy_Format(object sender, ListControlConvertEventArgs e)
        {
            // Unboxing works because the constructor adds only SumBehaviourEnum values; a value
            // with no case here shows its enum name.
            var v = (SumBehaviourEnum)e.ListItem;
            switch (v)
            {
                case SumBehaviourEnum.NoSums:
                    e.Value = "Nie sumuj";
                    break;
                case SumBehaviourEnum.OverrideValueWithSum:
                    e.Value = "Sumuj wartości";                 
                    break;
                case SumBehaviourEnum.HintSumValue:
                    e.Value = "Podpowiedz sumy";                  
                    break;
                default:
                    e.Value = v.ToString();
                    break;
            }
        }

        void cmbSumy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSumy.SelectedIndex >= 0)
            {
                var mode = (SumBehaviourEnum)cmbSumy.SelectedItem;
                var bilansGrid = DataGridAsBilans;
                if (bilansGrid != null)
                {
                    // Writing only when the value differs stops a loop with
                    // bilansGrid_SumBehaviourChanged, which sets the combo from the grid.
                    if(bilansGrid.SumBehaviour != mode)
                        bilansGrid.SumBehaviour = mode;
                }
            }
        }

        #endregion

        #region ISupportInitialize Members

        public void BeginInit()
        {
            // nic nie robimy
        }

        public void EndInit()
        {
            // Runs after the designer has set properties, so GridType is final here; EmptyGrid and
            // any other value leave DataGrid unset.
            switch (GridType)
            {
                case GridType.Bilans:
                    DataGrid = new UcGridBilans();
                    break;
                case GridType.InformacjaDodatkowaOPodatku:
                    DataGrid = new UcGirdInformacjaDodatkowa();
                    break;                  
                default:
                    break;
            }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlModeSelection = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbWariant = new System.Windows.Forms.ComboBox();
            this.lblWariant = new System.Windows.Forms.Label();
            this.lblSumy = new System.Windows.Forms.Label();
            this.cmbSumy = new System.Windows.Forms.ComboBox();
            this.pnlBrakDanych = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.pnlModeSelection.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlBrakDanych.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlModeSelection
            // 
            this.pnlModeSelection.Controls.Add(this.tableLayoutPanel1);
            this.pnlModeSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlModeSelection.Location = new System.Drawing.Point(0, 0);
            this.pnlModeSelection.Name = "pnlModeSelection";
            this.pnlModeSelection.Size = new System.Drawing.Size(881, 36);
            this.pnlModeSelection.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.cmbWariant, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblWariant, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSumy, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbSumy, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(881, 36);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // cmbWariant
            // 
            this.cmbWariant.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.cmbWariant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWariant.FormattingEnabled = true;
            this.cmbWariant.Items.AddRange(new object[] {
            "Brak",
            "Zestawienie zmian w kapitale"});
            this.cmbWariant.Location = new System.Drawing.Point(68, 7);
            this.cmbWariant.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.cmbWariant.Name = "cmbWariant";
            this.cmbWariant.Size = new System.Drawing.Size(389, 21);
            this.cmbWariant.TabIndex = 4;
            this.cmbWariant.SelectedIndexChanged += new System.EventHandler(this.cmbWariant_SelectedIndexChanged);
            this.cmbWariant.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbWariant_Format);
            // 
            // lblWariant
            // 
            this.lblWariant.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblWariant.AutoSize = true;
            this.lblWariant.Location = new System.Drawing.Point(3, 11);
            this.lblWariant.Name = "lblWariant";
            this.lblWariant.Size = new System.Drawing.Size(47, 13);
            this.lblWariant.TabIndex = 3;
            this.lblWariant.Text = "Wariant:";
            // 
            // lblSumy
            // 
            this.lblSumy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSumy.AutoSize = true;
            this.lblSumy.Location = new System.Drawing.Point(463, 11);
            this.lblSumy.Name = "lblSumy";
            this.lblSumy.Size = new System.Drawing.Size(90, 13);
            this.lblSumy.TabIndex = 5;
            this.lblSumy.Text = "Wiersze zbiorcze:";
            // 
            // cmbSumy
            // 
            this.cmbSumy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSumy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSumy.FormattingEnabled = true;
            this.cmbSumy.Location = new System.Drawing.Point(559, 7);
            this.cmbSumy.Name = "cmbSumy";
            this.cmbSumy.Size = new System.Drawing.Size(194, 21);
            this.cmbSumy.TabIndex = 6;
            this.cmbSumy.SelectedIndexChanged += new System.EventHandler(this.cmbSumy_SelectedIndexChanged);
            this.cmbSumy.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbSumy_Format);
            // 
            // pnlBrakDanych
            // 
            this.pnlBrakDanych.ColumnCount = 1;
            this.pnlBrakDanych.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlBrakDanych.Controls.Add(this.label7, 0, 0);
            this.pnlBrakDanych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBrakDanych.Location = new System.Drawing.Point(0, 36);
            this.pnlBrakDanych.Name = "pnlBrakDanych";
            this.pnlBrakDanych.RowCount = 1;
            this.pnlBrakDanych.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlBrakDanych.Size = new System.Drawing.Size(881, 699);
            this.pnlBrakDanych.TabIndex = 7;
            this.pnlBrakDanych.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(352, 343);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(176, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Brak - informacja nie będzie dodana";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 36);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(881, 699);
            this.pnlGrid.TabIndex = 8;
            // 
            // UcDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBrakDanych);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlModeSelection);
            this.Name = "UcDataGrid";
            this.Size = new System.Drawing.Size(881, 735);
            this.pnlModeSelection.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlBrakDanych.ResumeLayout(false);
            this.pnlBrakDanych.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlModeSelection;
        private System.Windows.Forms.ComboBox cmbWariant;
        private System.Windows.Forms.Label lblWariant;
        private System.Windows.Forms.TableLayoutPanel pnlBrakDanych;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlGrid;


        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSumy;
        private System.Windows.Forms.ComboBox cmbSumy;
    }

    /// <summary>
    /// A variant entry for cmbWariant. Description is the displayed text, and IsEmpty marks the
    /// no-data variant that shows pnlBrakDanych in place of the grid.
    /// </summary>
    public class DataMode
    {
        public DataMode()
        {

        }

        public DataMode(string descripton)
        {
            Description = descripton;
        }

        public DataMode(string description, bool isEmpty)
        {
            Description = description;
            // The constructors that take no isEmpty argument leave IsEmpty false.
            IsEmpty = isEmpty;
        }

        public bool IsEmpty { get; set; }

        public string Description { get; set; }
    }
	
    /// <summary>
    /// Event data holding an IPozycjaUzytkownikaRow together with its Nazwa and Tresc strings.
    /// </summary>
    public class PozycjaUzytkownikaArgs : EventArgs
    {
        public Calrivio.Forms.IPozycjaUzytkownikaRow Obiekt { get; set; }
        public string Nazwa { get; set; }
        public string Tresc { get; set; }
    }
	
    /// <summary>
    /// Klasa gromadząca dane obiektu zależnego od interfejsu IObjasnienieZalacznik.
    /// </summary>
	public class ObjasnienieArgs : EventArgs
	{
	    public Calrivio.Forms.IObjasnienieZalacznik Obiekt { get; set; }
		public string TrescOjbasnienia { get; set; }
		public string NazwaPlikuZalacznika { get; set; }
		/// <summary>
		/// The attachment is carried as raw bytes next to its file name.
		/// </summary>
		public byte[] PlikZalacznika { get; set; }
	}

    /// <summary>
    /// EndInit creates a grid only for Bilans and InformacjaDodatkowaOPodatku; EmptyGrid leaves the
    /// control without one.
    /// </summary>
    public enum GridType 
    {
        Bilans,
        EmptyGrid,
        InformacjaDodatkowaOPodatku,
    }
}
