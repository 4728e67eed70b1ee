/*
 * Shows a modal taxpayer list in a grid and passes each user action to an attached presenter. The
 * grid is bound through a BindingSource whose data is the presenter's TaxPayers collection. The
 * buttons, the help menu item and every change of the current row call presenter methods.
 * AttachPresenter must run before the dialog is shown, because it fills the binding source and
 * every handler dereferences the presenter. The selection is exchanged as a taxpayer Id, with -1
 * for none. The splash-support members expose the form's visibility, its VisibleChanged event and
 * Activate.
 */
using System;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Infra;
using Infra.Formy;
using eDeklaracje.Presentation.SplashPres;

namespace eDeklaracje.Presentation.TaxPayerPres
{
	public class TaxPayerManagementView : Form, ITaxPayerManagementView, ISplashSupportView
	{
		/// <summary>
		/// Assigned only in AttachPresenter; until then any click or current-row change ends in a
		/// NullReferenceException.
		/// </summary>
		private ITaxPayerManagementPresenter _presenter;

		private System.ComponentModel.IContainer components;
		private Button okButton;
		private Button deleteButton;
		private Button addButton;
		private Button editButton;
		private Button cancelButton;
		private BindingSource taxPayerBindingSource;
		private Panel buttonsPanel;
		private Panel gridPanel;
		private MenuStrip menuStrip;
		private ToolStripMenuItem helpToolStripMenuItem;
		private Button propertiesButton;
		private InfraFlexGrid taxPayersGrid;

		public TaxPayerManagementView()
		{
			InitializeComponent();
		}

		#region Properties

	    /// <summary>
	    /// Selection is exchanged by Id rather than by row index. The getter returns -1 when the
	    /// binding source has no current item, for example an empty list.
	    /// </summary>
	    public int SelectedTaxPayerId
	    {
	        get
	        {
	            int selectedItemId = -1;
	            if (this.taxPayerBindingSource.Current != null)
	            {
	                selectedItemId = ((TaxPayer)this.taxPayerBindingSource.Current).Id;
	            }
	            return selectedItemId;
	        }
	        set
	        {
	            // Find looks up the first item whose Id property equals value, and the position
	            // then moves to that row. A changed position can raise CurrentChanged, which
	            // reaches the presenter through ViewChangedTaxPayer.
	            int pos = this.taxPayerBindingSource.Find("Id", value);
	            this.taxPayerBindingSource.Position = pos;
	        }
	    }

        #endregion

		#region ITaxPayerManagementView Members

		/// <summary>
		/// Attaches an instance of the Presenter class to the View.
		/// </summary>
		/// <param name="taxPayerManagementPresenter">Instance of the Presenter.</param>
		/// <remarks>
		/// This method serves as a link between the instances of the Presenter class and 
		/// the View so that the Presenter can communicate with the View.
		/// </remarks>
		public void AttachPresenter(ITaxPayerManagementPresenter taxPayerManagementPresenter)
		{
			this._presenter = taxPayerManagementPresenter;
			// This replaces the typeof(TaxPayer) schema set in InitializeComponent, so from here
			// on the grid shows the presenter's own list.
			this.taxPayerBindingSource.DataSource = this._presenter.TaxPayers;
		}

		/// <summary>
		/// Shows the View instance.
		/// </summary>
		public new void ShowDialog()
		{
			// The DialogResult of the base call is discarded to fit the interface's void
			// signature.
			base.ShowDialog();
		}

		/// <summary>
		/// Shows the View instance.
		/// </summary>
		/// <param name="parent">Parent window handle.</param>
		public new void ShowDialog(IWin32Window parent)
		{
			base.ShowDialog(parent);
		}

		/// <summary>
		/// Wyświetla okno komunikatu.
		/// </summary>
		/// <param name="message">Wiadomość</param>
		/// <param name="title">Tytuł okna komunikatu</param>
		/// <param name="type">Typ okna</param>
		/// <returns>Zwraca wynik okna dialogowego.</returns>
		public DialogResult ShowMessage(string message, string title, MessageType type)
		{
			// MessageType values without a case keep no icon and a single OK button. Only Question
			// gets Yes/No, so only that type can return DialogResult.Yes.
			MessageBoxIcon icon = MessageBoxIcon.None;
			MessageBoxButtons buttons = MessageBoxButtons.OK;

			switch (type)
			{
				case MessageType.Information:
					icon = MessageBoxIcon.Asterisk;
					break;
				case MessageType.Warning:
					icon = MessageBoxIcon.Exclamation;
					break;
				case MessageType.Error:
					icon = MessageBoxIcon.Hand;
					break;
				case MessageType.Question:
					icon = MessageBoxIcon.Question;
					buttons = MessageBoxButtons.YesNo;
					break;
			}

			return MessageBox.Show(message, title, buttons, icon);
		}

		/// <summary>
		/// Zwraca uchwyt do okna.
		/// </summary>
		public IWin32Window Win32Handle
		{
			// The form itself serves as the parent for child dialogs opened by the presenter.
			get { return this; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the delete entity option is enabled.
		/// </summary>
		public bool DeleteEnabled
		{
			get { return this.deleteButton.Enabled; }
			set { this.deleteButton.Enabled = value; }
		}

		#endregion

		#region Event Handlers

		private void CancelButtonClick(object sender, EventArgs e)
		{
			this._presenter.Cancel();
		}

		private void DeleteButtonClick(object sender, EventArgs e)
		{
			this._presenter.Delete();
		}

		private void AddButtonClick(object sender, EventArgs e)
		{
			this._presenter.Add();
		}

		private void EditButtonClick(object sender, EventArgs e)
		{
			this._presenter.Edit();
		}

        private void PropertiesButtonClick(object sender, EventArgs e)
        {
            this._presenter.ShowPropertiesView();
        }

		private void OkButtonClick(object sender, EventArgs e)
		{
			this._presenter.ChooseTaxPayer();
		}

        private void TaxpayerManagementView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.AcceptButton != null)
                {
                    this.AcceptButton.PerformClick();
                }
            }
        }

		/// <summary>
		/// Wired to the binding source's CurrentChanged event, so it runs on every change of the
		/// current row, including changes made by code.
		/// </summary>
		private void ViewChangedTaxPayer(object sender, EventArgs e)
		{
			this._presenter.ViewChangedTaxPayer();
		}

        private void HelpToolStripMenuItemClick(object sender, EventArgs e)
        {
            this._presenter.ShowHelp();
        }

        /// <summary>
        /// Runs after the form is first displayed. It locates the current taxpayer's grid row with
        /// _SzukajWiersza, passing the Id as text. If that row lies below the last visible row, the
        /// grid scrolls so the row becomes the top one; for example, with BottomRow 15 and pos 40,
        /// TopRow becomes 40.
        /// </summary>
        private void taxpayerManagementView_Shown(object sender, EventArgs e)
        {
            int idSelektowanyPodmiot = this.SelectedTaxPayerId;
            int pos = this.taxPayersGrid._SzukajWiersza("Id", idSelektowanyPodmiot.ToString());

            //W widoku grida wyświetlamy pierwszy niewidoczny wiersz- gdy pozycja jest niżej niż koniec tabeli.
            if (this.taxPayersGrid.BottomRow < pos)
                this.taxPayersGrid.TopRow = pos;
        }

		#endregion

        #region ISplashSupportView Members

        /// <summary>
        /// Implemented explicitly, so splash code sees only these members. The event accessors
        /// forward to the form's own VisibleChanged.
        /// </summary>
        bool ISplashSupportView.Visible
        {
            get { return this.Visible; }
        }

        event EventHandler ISplashSupportView.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        void ISplashSupportView.Activate()
        {
            this.Activate();
        }

        #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// The components container owns the binding source, so disposing it releases that as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All controls are configured between BeginInit/SuspendLayout and EndInit/ResumeLayout.
		/// Enter triggers okButton and Escape triggers cancelButton; cancelButton's
		/// DialogResult.Cancel closes the modal dialog after its Click handler has called the
		/// presenter.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxPayerManagementView));
			this.okButton = new Button();
			this.deleteButton = new Button();
			this.addButton = new Button();
			this.editButton = new Button();
			this.cancelButton = new Button();
			this.taxPayerBindingSource = new BindingSource(this.components);
			this.buttonsPanel = new Panel();
			this.propertiesButton = new Button();
			this.gridPanel = new Panel();
			this.taxPayersGrid = new InfraFlexGrid();
			this.menuStrip = new MenuStrip();
			this.helpToolStripMenuItem = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.taxPayerBindingSource)).BeginInit();
			this.buttonsPanel.SuspendLayout();
			this.gridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.taxPayersGrid)).BeginInit();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.okButton.Location = new System.Drawing.Point(333, 40);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(129, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "Wybierz";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.OkButtonClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.deleteButton.Location = new System.Drawing.Point(468, 6);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(97, 24);
			this.deleteButton.TabIndex = 2;
			this.deleteButton.Text = "Usuń";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new EventHandler(this.DeleteButtonClick);
			// 
			// addButton
			// 
			this.addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.addButton.Location = new System.Drawing.Point(127, 6);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(97, 24);
			this.addButton.TabIndex = 0;
			this.addButton.Text = "Dodaj";
			this.addButton.UseVisualStyleBackColor = true;
			this.addButton.Click += new EventHandler(this.AddButtonClick);
			// 
			// editButton
			// 
			this.editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.editButton.Location = new System.Drawing.Point(230, 6);
			this.editButton.Name = "editButton";
			this.editButton.Size = new System.Drawing.Size(97, 24);
			this.editButton.TabIndex = 1;
			this.editButton.Text = "Edytuj";
			this.editButton.UseVisualStyleBackColor = true;
			this.editButton.Click += new EventHandler(this.EditButtonClick);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(468, 40);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(97, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Anuluj";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new EventHandler(this.CancelButtonClick);
			// 
			// taxPayerBindingSource
			// 
			this.taxPayerBindingSource.DataSource = typeof(TaxPayer);
			this.taxPayerBindingSource.CurrentChanged += new EventHandler(this.ViewChangedTaxPayer);
			// 
			// buttonsPanel
			// 
			this.buttonsPanel.Controls.Add(this.propertiesButton);
			this.buttonsPanel.Controls.Add(this.addButton);
			this.buttonsPanel.Controls.Add(this.cancelButton);
			this.buttonsPanel.Controls.Add(this.editButton);
			this.buttonsPanel.Controls.Add(this.okButton);
			this.buttonsPanel.Controls.Add(this.deleteButton);
			this.buttonsPanel.Dock = DockStyle.Bottom;
			this.buttonsPanel.Location = new System.Drawing.Point(0, 285);
			this.buttonsPanel.Name = "buttonsPanel";
			this.buttonsPanel.Size = new System.Drawing.Size(577, 75);
			this.buttonsPanel.TabIndex = 1;
			// 
			// propertiesButton
			// 
			this.propertiesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.propertiesButton.Location = new System.Drawing.Point(329, 7);
			this.propertiesButton.Name = "propertiesButton";
			this.propertiesButton.Size = new System.Drawing.Size(129, 23);
			this.propertiesButton.TabIndex = 5;
			this.propertiesButton.Text = "Właściwości";
			this.propertiesButton.UseVisualStyleBackColor = true;
			this.propertiesButton.Click += new EventHandler(this.PropertiesButtonClick);
			// 
			// gridPanel
			// 
			this.gridPanel.Controls.Add(this.taxPayersGrid);
			this.gridPanel.Dock = DockStyle.Fill;
			this.gridPanel.Location = new System.Drawing.Point(0, 0);
			this.gridPanel.Name = "gridPanel";
			this.gridPanel.Size = new System.Drawing.Size(577, 285);
			this.gridPanel.TabIndex = 0;
			// 
			// taxPayersGrid
			// 
			this.taxPayersGrid._WlaczScrollJezeliNieMaFocusa = true;
			this.taxPayersGrid.AutoSearchDelay = 5D;
			this.taxPayersGrid.ColumnInfo = resources.GetString("taxPayersGrid.ColumnInfo");
			this.taxPayersGrid.DataSource = this.taxPayerBindingSource;
			this.taxPayersGrid.Dock = DockStyle.Fill;
			this.taxPayersGrid.FiltrIgnorujKolumne = null;
			this.taxPayersGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.taxPayersGrid.Location = new System.Drawing.Point(0, 0);
			this.taxPayersGrid.Name = "taxPayersGrid";
			this.taxPayersGrid.OriginalFilter = null;
			this.taxPayersGrid.Rows.Count = 2;
			this.taxPayersGrid.Rows.DefaultSize = 17;
			this.taxPayersGrid.Rows.Fixed = 2;
			this.taxPayersGrid.Size = new System.Drawing.Size(577, 285);
			this.taxPayersGrid.StyleInfo = resources.GetString("taxPayersGrid.StyleInfo");
			this.taxPayersGrid.TabIndex = 0;
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new ToolStripItem[] {
				this.helpToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(506, 24);
			this.menuStrip.TabIndex = 2;
			this.menuStrip.Text = "menuStrip";
			this.menuStrip.Visible = false;
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeys = Keys.F1;
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.helpToolStripMenuItem.Text = "Pomoc";
			this.helpToolStripMenuItem.Click += new EventHandler(this.HelpToolStripMenuItemClick);
			// 
			// TaxPayerManagementView
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(577, 360);
			this.ControlBox = false;
			this.Controls.Add(this.gridPanel);
			this.Controls.Add(this.buttonsPanel);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.Name = "TaxPayerManagementView";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Podatnicy";
			this.TopMost = true;
			this.Shown += new EventHandler(this.taxpayerManagementView_Shown);
			((System.ComponentModel.ISupportInitialize)(this.taxPayerBindingSource)).EndInit();
			this.buttonsPanel.ResumeLayout(false);
			this.gridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.taxPayersGrid)).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }
}
