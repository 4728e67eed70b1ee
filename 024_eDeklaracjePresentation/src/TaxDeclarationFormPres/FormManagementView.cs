/*
 * Lists the declaration form types held by the presenter in a read-only, single-selection grid and
 * turns button, menu and link clicks into presenter calls. AttatchPresenter must run before the
 * form is used: it stores the presenter, builds the grid's data source from the presenter's list,
 * then replaces the action cell of licensed rows with plain text. The only-current checkbox
 * switches the source between the full list and a filtered copy holding one entry per base type,
 * after which the action cells are replaced again. A formatting handler and a painting handler
 * together show each row's purchase state as text and as an icon.
 */
namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    using C1.Win.C1FlexGrid;
    using eDeklaracje.Common;
    using eDeklaracje.Entities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FormManagementView :
        Form, IView, IFormManagementView
    {
        #region Declarations
        /// <summary>
        /// The presenter
        /// </summary>
        private IFormManagementPresenter presenter;

        /// <summary>
        /// Owns the binding source and tooltip, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The form grid; MultiSelect is off, so at most one row is selected.
        /// </summary>
        private DataGridView all;
        private Button edit;
        private Button link;
        private Button fill;
        private BindingSource taxDeclarationFormBindingSource; 
        private Panel panel1;
        private Panel panel2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn typeCodeColumn;
        private DataGridViewTextBoxColumn formNameColumn;
        private DataGridViewTextBoxColumn validSinceColumn;
        private DataGridViewTextBoxColumn typeCode;
        private DataGridViewTextBoxColumn formName;
        private DataGridViewTextBoxColumn validSince;
        private DataGridViewLinkColumn purchaseInformation;
        /// <summary>
        /// Checked by default in InitializeComponent, so the filtered list is shown first.
        /// </summary>
        private CheckBox onlyNewly; 
        #endregion

        #region Construction
        public FormManagementView()
        {
            InitializeComponent();
        } 
        #endregion

        #region Methods

        /// <summary>
        /// Hides the inherited overload so the presenter can open the view modally without a return
        /// value.
        /// </summary>
        public void ShowDialog()
        {
            base.ShowDialog();
        }

        public void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        #endregion
                
        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [only current forms].
        /// </summary>
        /// <value><c>true</c> if [only current forms]; otherwise, <c>false</c>.</value>
        public bool ShowOnlyCurrentForms
        {
            // Reads and writes the checkbox directly; setting it raises CheckedChanged, which
            // rebuilds the grid source.
            get { return onlyNewly.Checked; }
            set { onlyNewly.Checked = value; }
        }

    
        /// <summary>
        /// Gets the selected tax declaration forms.
        /// </summary>
        /// <value>The selected tax declaration forms.</value>
        public BindingListEx<TaxDeclarationForm> SelectedTaxDeclarationForms
        {
            get
            {
                // Each read builds a new list from the current selection, so callers get a
                // snapshot, not a live view.
                return GetSelectedForms();
            }
        }

        /// <summary>
        /// Attatches the presenter.
        /// </summary>
        /// <param name="formManagementPresenter">The form management presenter.</param>
        public void AttatchPresenter(IFormManagementPresenter formManagementPresenter)
        {
            // Stored first because GetDataSource reads the presenter's list.
            presenter = formManagementPresenter;

            taxDeclarationFormBindingSource.DataSource = GetDataSource();
            // Runs after the data source is set, because it walks the rows that binding just
            // created.
            SetPurchaseComments();
        }

        /// <summary>
        /// Shows the form version select.
        /// </summary>
        /// <param name="versions">The form versions.</param>
        public TaxDeclarationForm ShowFormTypeVersionSelect(IEnumerable<TaxDeclarationForm> versions)
        {
            // Stays null unless the version dialog closes with OK; the presenter treats null as
            // cancel.
            TaxDeclarationForm selectedDeclaration = null;

            FormVersionView view = new FormVersionView(versions);

            if (view.ShowDialog() == DialogResult.OK)
            {            
                selectedDeclaration = view.SelectedDeclaration;
            }

            return selectedDeclaration;
        }


        /// <summary>
        /// For each licensed row the link cell is replaced with a plain text cell, so only
        /// unlicensed rows keep a clickable link; rows are recreated on each rebind, so this has to
        /// run again after every data source change.
        /// </summary>
        private void SetPurchaseComments()
        {
            foreach (DataGridViewRow gridRow in this.all.Rows)
            {
                // Assumes every row is bound to a TaxDeclarationForm; any other item makes this
                // cast throw.
                if (((TaxDeclarationForm)gridRow.DataBoundItem).IsLicensed)
                {
                    gridRow.Cells["purchaseInformation"] = new DataGridViewTextBoxCell();
                }
            }
        }

        /// <summary>
        /// When filtering, forms are grouped by BaseType and only the one with the latest
        /// ValidSince per group is kept; for two forms of one base type valid since an earlier and
        /// a later day, only the later is listed. The filtered result is a new list, while the
        /// unfiltered case returns the presenter's own list.
        /// </summary>
        private BindingListEx<TaxDeclarationForm> GetDataSource()
        {
            if (ShowOnlyCurrentForms)
            {
                var result = new BindingListEx<TaxDeclarationForm>();

                var filteredForms = presenter.TaxDeclarationForms
                    .GroupBy(f => f.BaseType)
                    .Select(g => g.OrderByDescending(s => s.ValidSince)
                        .First());

                result.AddRange(filteredForms);

                return result;
            }

            return presenter.TaxDeclarationForms; 
        }

        /// <summary>
        /// Gets the selected forms.
        /// </summary>
        private BindingListEx<TaxDeclarationForm> GetSelectedForms()
        {
            // Collects the bound items of the selected rows; with no selection the list is empty.
            var taxDeclarationForms = new BindingListEx<TaxDeclarationForm>();

            foreach (DataGridViewRow item in all.SelectedRows)
            {
                taxDeclarationForms.Add((TaxDeclarationForm)item.DataBoundItem);
            }

            return taxDeclarationForms;
        }

        // CancelButton_Click
        private void CancelButton_Click(object sender, EventArgs e)
        {
            presenter.CloseView();
        }

        /// <summary>
        /// Repeats the cell replacement when the form loads, after the rows built in
        /// AttatchPresenter.
        /// </summary>
        private void FormManagementView_Load(object sender, EventArgs e)
        {
            SetPurchaseComments();
        }

        private void FillButton_Click(object sender, EventArgs e)
        {
            presenter.Fill();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            presenter.ShowHelp();
        }

        // EditButton_Click
        private void EditButton_Click(object sender, EventArgs e)
        {
            presenter.EditDefaults();
        }

        /// <summary>
        /// Shows the purchase column's bool value as one of two texts; a value that is not a bool
        /// would make the cast throw.
        /// </summary>
        private void all_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (all.Columns[e.ColumnIndex].Name == "purchaseInformation")
            {
                if (!(bool)e.Value)
                    e.Value = "Zapisana w biurze";
                else
                    e.Value = "Zakupiona przez IP";
                // Tells the grid the value is final so it does not apply its own formatting to the
                // bool.
                e.FormattingApplied = true;
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have a row or column index of -1 and are left to default painting.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                DataGridViewColumn column = all.Columns[e.ColumnIndex];
                if (column.Name == "purchaseInformation")
                {
                    Image image;
                    // The icon is chosen from the same bool that the formatting handler turns into
                    // text.
                    if ((bool)e.Value)
                    {
                        image = Properties.Resources.License;
                    }
                    else
                    {
                        image = Properties.Resources.NoPurchase;
                    }

                    // padding is used as a left alignment of the image
                    var padding = column.DefaultCellStyle.Padding.Left;

                    // the width is calculated with consideration of the padding
                    int w = Math.Max(0, (padding - image.Width) / 2);

                    // height is calculated as a cell middle position
                    int h = (e.CellBounds.Height - image.Height) / 2;
                    // Default background, border and content are painted first; the icon is drawn
                    // over them.
                    e.Paint(e.CellBounds, e.PaintParts);

                    // image offset depending on the padding and image (cell) height
                    Point p = e.CellBounds.Location;
                    // The icon is centred in the left padding: with the designer's 20-pixel
                    // padding and a 16-pixel icon, w = (20 - 16) / 2 = 2; an icon wider than the
                    // padding gets w = 0. Vertically, a 22-pixel cell and 16-pixel icon give h =
                    // 3.
                    p.Offset(w, h);

                    // image bounding box
                    Rectangle r = new Rectangle(p, image.Size);

                    // centers on the calculated point
                    e.Graphics.DrawImage(image, r);
                    // Marks the cell as painted so the grid does not paint over the icon.
                    e.Handled = true;
                }
            }
        }

        private void all_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only link cells react; licensed rows hold text cells after SetPurchaseComments, and
            // header clicks have a row index of -1.
            if ((e.RowIndex >= 0) && (all[e.ColumnIndex, e.RowIndex] is DataGridViewLinkCell))
            {
                var taxDeclarationForm = (TaxDeclarationForm)this.all.Rows[e.RowIndex].DataBoundItem;
                
                // A link cell on a licensed row still shows no purchase information.
                if (!taxDeclarationForm.IsLicensed)
                {
                    presenter.ShowPurchaseInformation(taxDeclarationForm);
                }
            }
        }

        private void onlyNewly_CheckedChanged(object sender, EventArgs e)
        {
            // The data source is rebuilt from the checkbox state, and the row cells are replaced
            // again because the rebind recreated the rows.
            if(taxDeclarationFormBindingSource.DataSource != null)
            {
                taxDeclarationFormBindingSource.DataSource = GetDataSource();
                SetPurchaseComments();
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, and the base form is always
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.all = new DataGridView();
            this.typeCode = new DataGridViewTextBoxColumn();
            this.formName = new DataGridViewTextBoxColumn();
            this.validSince = new DataGridViewTextBoxColumn();
            this.purchaseInformation = new DataGridViewLinkColumn();
            this.taxDeclarationFormBindingSource = new BindingSource(this.components);
            this.fill = new Button();
            this.link = new Button();
            this.edit = new Button();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.onlyNewly = new CheckBox();
            this.menuStrip1 = new MenuStrip();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.toolTip1 = new ToolTip(this.components);
            this.typeCodeColumn = new DataGridViewTextBoxColumn();
            this.formNameColumn = new DataGridViewTextBoxColumn();
            this.validSinceColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxDeclarationFormBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // all
            // 
            this.all.AllowUserToAddRows = false;
            this.all.AllowUserToDeleteRows = false;
            this.all.AllowUserToResizeRows = false;
            this.all.AutoGenerateColumns = false;
            this.all.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.all.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.all.Columns.AddRange(new DataGridViewColumn[] {
            this.typeCode,
            this.formName,
            this.validSince,
            this.purchaseInformation});
            this.all.DataSource = this.taxDeclarationFormBindingSource;
            this.all.Dock = DockStyle.Fill;
            this.all.Location = new Point(0, 0);
            this.all.MultiSelect = false;
            this.all.Name = "all";
            this.all.ReadOnly = true;
            this.all.RowHeadersVisible = false;
            this.all.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.all.ShowCellErrors = false;
            this.all.ShowEditingIcon = false;
            this.all.ShowRowErrors = false;
            this.all.Size = new Size(631, 343);
            this.all.StandardTab = true;
            this.all.TabIndex = 0;
            this.all.CellFormatting += new DataGridViewCellFormattingEventHandler(this.all_CellFormatting);
            this.all.CellContentClick += new DataGridViewCellEventHandler(this.all_CellContentClick);
            this.all.CellPainting += new DataGridViewCellPaintingEventHandler(this.OnCellPainting);
            // 
            // typeCode
            // 
            this.typeCode.DataPropertyName = "TypeCode";
            this.typeCode.FillWeight = 15F;
            this.typeCode.HeaderText = "Oznaczenie";
            this.typeCode.Name = "var1Col";
            this.typeCode.ReadOnly = true;
            // 
            // formName
            // 
            this.formName.DataPropertyName = "FormName";
            this.formName.FillWeight = 55F;
            this.formName.HeaderText = "Nazwa deklaracji lub informacji";
            this.formName.Name = "var2Col";
            this.formName.ReadOnly = true;
            // 
            // validSince
            // 
            this.validSince.DataPropertyName = "ValidSince";
            dataGridViewCellStyle1.Format = "dd-MM-yyyy";
            this.validSince.DefaultCellStyle = dataGridViewCellStyle1;
            this.validSince.FillWeight = 20F;
            this.validSince.HeaderText = "Data ważności";
            this.validSince.Name = "ValidSince";
            this.validSince.ReadOnly = true;
            // 
            // purchaseInformation
            // 
            this.purchaseInformation.DataPropertyName = "IsPaid";
            dataGridViewCellStyle2.Padding = new Padding(20, 0, 0, 0);
            this.purchaseInformation.DefaultCellStyle = dataGridViewCellStyle2;
            this.purchaseInformation.FillWeight = 10F;
            this.purchaseInformation.HeaderText = "Akcje";
            this.purchaseInformation.Name = "purchaseInformation";
            this.purchaseInformation.ReadOnly = true;
            this.purchaseInformation.TrackVisitedState = false;
            // 
            // taxDeclarationFormBindingSource
            // 
            this.taxDeclarationFormBindingSource.DataSource = typeof(TaxDeclarationForm);
            // 
            // fill
            // 
            this.fill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.fill.Location = new Point(250, 6);
            this.fill.Name = "fill";
            this.fill.Size = new Size(119, 23);
            this.fill.TabIndex = 0;
            this.fill.Text = "&Importuj deklaracje";
            this.fill.UseVisualStyleBackColor = true;
            this.fill.Click += new EventHandler(this.FillButton_Click);
            // 
            // link
            // 
            this.link.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.link.DialogResult = DialogResult.Cancel;
            this.link.Location = new Point(500, 6);
            this.link.Name = "link";
            this.link.Size = new Size(119, 23);
            this.link.TabIndex = 5;
            this.link.Text = "&Zamknij";
            this.link.UseVisualStyleBackColor = true;
            this.link.Click += new EventHandler(this.CancelButton_Click);
            // 
            // edit
            // 
            this.edit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.edit.Location = new Point(375, 6);
            this.edit.Name = "edit";
            this.edit.Size = new Size(119, 23);
            this.edit.TabIndex = 3;
            this.edit.Text = "Domyślne dokumenty";
            this.toolTip1.SetToolTip(this.edit, "Sprawdź i edytuj pliki wzorów dokumentów");
            this.edit.UseVisualStyleBackColor = true;
            this.edit.Click += new EventHandler(this.EditButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.all);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(631, 343);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.onlyNewly);
            this.panel2.Controls.Add(this.fill);
            this.panel2.Controls.Add(this.edit);
            this.panel2.Controls.Add(this.link);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 343);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(631, 39);
            this.panel2.TabIndex = 1;
            // 
            // onlyNewly
            // 
            this.onlyNewly.AutoSize = true;
            this.onlyNewly.Checked = true;
            this.onlyNewly.CheckState = CheckState.Checked;
            this.onlyNewly.Location = new Point(12, 10);
            this.onlyNewly.Name = "onlyCurrent";
            this.onlyNewly.Size = new Size(200, 17);
            this.onlyNewly.TabIndex = 6;
            this.onlyNewly.Text = "Rejestruj tylko aktualne deklaracje";
            this.onlyNewly.UseVisualStyleBackColor = true;
            this.onlyNewly.CheckedChanged += new EventHandler(this.onlyNewly_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(593, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = Keys.F1;
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "Pomoc";
            this.helpToolStripMenuItem.Click += new EventHandler(this.HelpButton_Click);
            // 
            // typeCodeColumn
            // 
            this.typeCodeColumn.DataPropertyName = "TypeCode";
            this.typeCodeColumn.FillWeight = 10F;
            this.typeCodeColumn.HeaderText = "Oznaczenie";
            this.typeCodeColumn.Name = "var1Col";
            this.typeCodeColumn.ReadOnly = true;
            this.typeCodeColumn.Width = 65;
            // 
            // formNameColumn
            // 
            this.formNameColumn.DataPropertyName = "FormName";
            this.formNameColumn.FillWeight = 80F;
            this.formNameColumn.HeaderText = "Nazwa deklaracji lub informacji";
            this.formNameColumn.Name = "var2Col";
            this.formNameColumn.ReadOnly = true;
            this.formNameColumn.Width = 53;
            // 
            // validSinceColumn
            // 
            this.validSinceColumn.DataPropertyName = "ValidSince";
            dataGridViewCellStyle3.Format = "dd-MM-yyyy";
            this.validSinceColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.validSinceColumn.FillWeight = 10F;
            this.validSinceColumn.HeaderText = "Data ważności";
            this.validSinceColumn.Name = "validSinceCol";
            this.validSinceColumn.ReadOnly = true;
            this.validSinceColumn.Width = 102;
            // 
            // FormManagementView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.link;
            this.ClientSize = new Size(631, 382);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(609, 341);
            this.Name = "FormManagementView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zarejestrowane wzory deklaracji";
            this.Load += new EventHandler(this.FormManagementView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxDeclarationFormBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region IView Members

        /// <summary>
        /// Explicit IView members forward to the Form methods, so callers holding an IView show and
        /// close this form like any other window.
        /// </summary>
        void IView.Show()
        {
            this.Show();
        }

        void IView.Show(IWin32Window owner)
        {
            this.Show(owner);
        }

        void IView.Close()
        {
            this.Close();
        } 
        #endregion

    }
}
