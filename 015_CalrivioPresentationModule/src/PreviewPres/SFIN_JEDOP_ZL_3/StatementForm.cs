/*
 * Edits one financial statement document held in memory as `data`. `LoadDataIntoView` deserializes
 * the presenter's form into that object, builds a `FormService2` for the form type, and fills the
 * header, the introduction, four row grids, the tax grid and the attachment list. Each grid offers
 * a fixed set of `DataMode` choices. Its `SetGridData` handler compares the chosen mode with the
 * mode read back from the object. When they differ, it replaces that section with a fresh empty
 * object, then loads the section's rows into the grid. Every save path pushes the introduction
 * data and report name into the presenter's form, serializes `data` into the document and calls
 * `presenter.Save`. `AttatchPresenter` must run before the form loads, because loading reads the
 * presenter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDOP_ZL_3;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Calrivio.Presentation.Module.Properties;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_3
{
    [FinancialStatementFormView("SFJOPZ (1)", "1-3")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, eDeklaracje.Common.SplashPres.ISplashSupportView
    {
        /// <summary>
        /// Object model of the open document. It is assigned in `LoadDataIntoView`. The grid and
        /// attachment handlers change it in place, and every save, print, import and convert path
        /// reads it.
        /// </summary>
        private JednostkaOp data;
        /// <summary>
        /// Created on each load from the presenter's form type. It turns sections into grid rows,
        /// computes column captions, validates attachments and builds print data. It stays null if
        /// loading fails before it is assigned.
        /// </summary>
        private FormService2 formService;
        /// <summary>
        /// Set by `AttatchPresenter`. `LoadDataIntoView` and all save paths dereference it, so it
        /// must be set before `Load` fires.
        /// </summary>
        private IFinancialStatementPreviewPres presenter;
        private bool windowInitialized = false;
        /// <summary>
        /// Set by the OK and Cancel handlers just before `Close`, so `StatementForm_FormClosing`
        /// skips its save prompt.
        /// </summary>
        private bool windowClosing = false;

        /// <summary>
        /// Backing store for `NoLicnseText`. `LoadDataIntoView` copies it to the warning label.
        /// </summary>
        private string noLicenseText;

        public StatementForm()
        {
            // `EditEnabled` defaults to true, so unless the caller turns it off the form opens
            // editable and asks about saving when closed.
            InitializeComponent();
            this.EditEnabled = true;
            this.DialogResult = DialogResult.None;
        }

        #region IFinancialStatementPreviewView Members

        /// <summary>
        /// When false, `LoadDataIntoView` makes all controls read-only and hides OK and Save.
        /// `StatementForm_FormClosing` then closes without prompting.
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// When true, `LoadDataIntoView` also passes the statement summary to the header control.
        /// Any exception from that call is ignored.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// This flag and `ShowToolStrip` are applied only inside `LoadDataIntoView`, so changing
        /// them after load has no visible effect.
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Shows the warning panel on load. The Excel, sign and toolbar print handlers check it and
        /// stop with an information message.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// The setter also writes the label. Any exception from that write is swallowed, and
        /// `LoadDataIntoView` writes the label again from the stored value.
        /// </summary>
        public string NoLicnseText
        {
            get
            {
                return this.noLicenseText;
            }
            set
            {
                this.noLicenseText = value;
                try
                {
                    lblNoLicenseInformation.Text = this.noLicenseText;
                }
                catch { }
            }
        }

        public string Comment { get; set; }
        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps the view-level message type onto a message box. Only `Confirm` gives Yes/No buttons
        /// with a question icon; every other type gets a single OK button. A type not listed keeps
        /// no icon. The caller receives the button pressed, for example `DialogResult.Yes` for a
        /// confirmed prompt.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;

            MessageBoxButtons buttons = MessageBoxButtons.OK;

            switch (type)
            {
                case MessageType.Information:
                    icon = MessageBoxIcon.Information;
                    break;
                case MessageType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case MessageType.Confirm:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// The explicit interface members below forward straight to the `Form` methods of the same
        /// names.
        /// </summary>
        void IFinancialStatementPreviewView.Show()
        {
            base.Show();
        }

        void IFinancialStatementPreviewView.Show(IWin32Window parent)
        {
            this.Show(parent);
        }

        DialogResult IFinancialStatementPreviewView.ShowDialog()
        {
            return this.ShowDialog();
        }

        DialogResult IFinancialStatementPreviewView.ShowDialog(IWin32Window parent)
        {
            return this.ShowDialog(parent);
        }

        void IFinancialStatementPreviewView.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Stores the presenter this view talks to. Call it before showing the form.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        #endregion

        #region ISplashSupportView Members

        /// <summary>
        /// Exposes the form's own visibility, visibility event and activation through the splash
        /// interface.
        /// </summary>
        bool eDeklaracje.Common.SplashPres.ISplashSupportView.Visible
        {
            get
            {
                return this.Visible;
            }
        }

        event EventHandler eDeklaracje.Common.SplashPres.ISplashSupportView.VisibleChanged
        {
            add
            {
                this.VisibleChanged += value;
            }
            remove
            {
                this.VisibleChanged -= value;
            }
        }

        void eDeklaracje.Common.SplashPres.ISplashSupportView.Activate()
        {
            this.Activate();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Writes one grid as a sheet named after its current mode's description. Grids whose mode
        /// is empty, such as `modeBrak`, are skipped. The Excel export passes the same file name to
        /// every call.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans gridBilans = dataGrid.DataGridAsBilans;

                gridBilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                gridBilans.SaveToExcel(fileName);
            }

        }

        /// <summary>
        /// The tax grid always uses a fixed sheet name. The caller decides whether to export it.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gathers messages from the introduction control and from the attachment list, which needs
        /// `formService`. It adds the tax grid's messages only when its mode is not the `modeBrak`
        /// instance (a reference comparison). It returns an empty array when nothing is reported.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> errors = new List<string>();

            errors.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            errors.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));

            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                errors.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }

            return errors.ToArray();
        }

        /// <summary>
        /// Rebuilds the attachment list from `Item3`'s additional-information array. It casts
        /// `Item3` unconditionally, which works because `LoadDataIntoView` makes `Item3` that type
        /// before the first call.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            this.ucInformacjaDodatkowaZalaczniki1.SetData(this.formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa));
        }

        /// <summary>
        /// Sets amount column captions from the header's reporting period. It returns early while
        /// either date is `DateTime.MinValue`. The balance grid takes the first caption pair from
        /// `formService`, and the income, capital-change and cash-flow grids share the second pair.
        /// All four turn on the extra comparative column with a fixed caption. Any exception is
        /// swallowed, for example when `formService` was never created.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }

            try
            {
                string captionAAfkOBO;
                string captionBAfkOBO;
                string captionAAfkRZiS;
                string captionBAfkRZiS;

                formService.GetColumnCaptions(
                    ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date,
                    out captionAAfkOBO, out captionBAfkOBO, out captionAAfkRZiS, out captionBAfkRZiS);

                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = captionAAfkOBO;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = captionBAfkOBO;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = captionAAfkRZiS;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = captionBAfkRZiS;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = captionAAfkRZiS;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = captionBAfkRZiS;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";


                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = captionAAfkRZiS;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = captionBAfkRZiS;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch { }

        }

        #endregion

        #region Form event handlers

        /// <summary>
        /// Order matters. License panel, read-only state and panel visibility are set first, so
        /// they apply even if deserializing fails. Then the document is loaded and each grid is
        /// filled. Any exception in that second block shows an error box and leaves the form partly
        /// filled.
        /// </summary>
        public void LoadDataIntoView()
        {
            this.lblNoLicenseInformation.Text = this.NoLicnseText;
            this.lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            this.pnlNoLicenseComment.Visible = this.ShowNoLicenseText;


            if (!EditEnabled)
            {
                // Everything is locked first. The attachment viewer button and the toolbar print,
                // Excel and sign buttons are then re-enabled so a read-only statement can still be
                // viewed, exported and signed.
                Tools.AllControlsReadOnly(this); 
                ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true ;

                btnOK.Enabled = false;
                btnOK.Visible = false ;

                btnSave.Enabled = false;
                btnSave.Visible = false;

                btnTPrint.Enabled = true;

                btnExcel.Enabled = true;
                btnSign.Enabled = true;                
            }

            pnlButtons.Visible = ShowBottomButtonsPanel;


            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip; 


            try
            {
                // Throws an invalid cast if the document does not deserialize to `JednostkaOp`.
                // The catch below reports it.
                data = (JednostkaOp)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new Calrivio.Forms.SFIN_JEDOP_ZL_3.FormService2(presenter.FinancialStatementForm.FormType);

                var form = presenter.FinancialStatementForm;
                // Missing dates on the stored form fall back to today.
                this.ucNaglowek1.SetData(form.DateFrom.GetValueOrDefault(DateTime.Today), form.DateTo.GetValueOrDefault(DateTime.Today),
                    form.DateCreated.GetValueOrDefault(DateTime.Today), form.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "organizacja pozarządowa w złotych",
                    form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");

                if (ShowAdditionalInfo)
                {
                    try
                    {
                        this.ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch
                    {
                    }
                }

                
                this.ucWprowadzenie1.SetData(data, formService);

                // Same pattern for every grid: list the allowed modes, pick the mode from the
                // object or the fallback, then call the handler directly to fill rows. For the
                // balance grid the fallback is `modeBilansOp`. When `Item1` is neither balance
                // type, the handler's lookup returns null, which differs from that mode, so an
                // empty organisation balance is created.
                this.ucDataGridBilans.SetModes(modeBilansOp, modeBilansInna);
                this.ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansOp);
                ucDataGridBilans_SetGridData(this.ucDataGridBilans, EventArgs.Empty);

                this.ucDataGridRZiS.SetModes(modeRZiSOp, modeRZiSInnaKalk, modeRZiSInnaPor);
                this.ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSOp);
                ucDataGridRZiS_SetGridData(this.ucDataGridRZiS, EventArgs.Empty);

                // Here the fallback is `modeBrak`, and the handler also looks up with `modeBrak`.
                // So a document without a capital-change section keeps none, and its grid gets no
                // rows.
                this.ucDataGridZestZmianWKap.SetModes(modeBrak, modeZestZmian);
                this.ucDataGridZestZmianWKap.CurrentMode = this.GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(this.ucDataGridZestZmianWKap, EventArgs.Empty);

                this.ucDataGridRachPrzep.SetModes(modeBrak, modePrzepPosr, modePrzepBezp);
                this.ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(this.ucDataGridRachPrzep, EventArgs.Empty);

                // The tax grid, the attachment list and the attachment handlers all cast `Item3`
                // to this type. Any other value, including null, is replaced by an empty instance,
                // which discards it.
                if (!(data.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp))
                {
                    data.Item3 = new JednostkaOpInformacjaDodatkowaJednostkaOp();
                }

                this.ucDataGirdInformacjaDodatkowa.SetModes(modeBrak, modeInfDodPodatekDochodowyMala);
                this.ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(this.ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

                RefreshInformacjaDodatkowaObjasnienia();

                // Runs last, so the captions are set on grids that already hold their rows.
                UpdateGridColumnCaptions();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// After loading, the form is shrunk and centred when it is bigger than its screen's
        /// working area. Example: a 984×800 form on a 1280×720 area becomes 984×720, placed at
        /// X+(1280−984)/2 = X+148 and Y+0.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            Screen screen = Screen.FromControl(this);

            if (screen != null)
            {
                Rectangle workingArea = screen.WorkingArea;

                Form f = this.FindForm();

                Size size = f.Size;
                if (size.Width > workingArea.Width || size.Height > workingArea.Height)
                {
                    size = new Size(Math.Min(size.Width, workingArea.Width), Math.Min(size.Height, workingArea.Height));
                    f.Size = size;
                    f.Location = new Point(workingArea.X + (workingArea.Width - size.Width) / 2, workingArea.Y + (workingArea.Height - size.Height) / 2);
                }
            }

            windowInitialized = true;
        }

        /// <summary>
        /// A period change in the header only renames the amount columns. The data is untouched.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Derives the balance mode from `Item1`'s runtime type. `modeIfNull` is returned for null
        /// or any other type. The handler passes null, so a missing section never matches a real
        /// mode.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            if (data.Item1 is BilansJednostkaOp)
            {
                return modeBilansOp;
            }
            else if (data.Item1 is BilansJednostkaInna)
            {
                return modeBilansInna;
            }
            return modeIfNull;
        }

        /// <summary>
        /// When the chosen mode differs from the object's, `Item1` is replaced. An empty mode
        /// clears it; a real mode creates a fresh empty balance, so switching types discards
        /// entered values. Rows are loaded only when a section exists; otherwise `SetData` is not
        /// called.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridBilans.CurrentMode;


            if (GetBilansModeFromObject(null) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    data.Item1 = null;
                }
                else if (mode == modeBilansOp)
                {
                    data.Item1 = new BilansJednostkaOp();
                }
                else if (mode == modeBilansInna)
                {
                    data.Item1 = new BilansJednostkaInna();
                }
            }

            if (data.Item1 != null)
            {
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item1));
            }
        }

        /// <summary>
        /// An `RZiSJednostkaInna` is told apart by its inner `Item`. Only the `Kalk` type maps to
        /// the calculation variant. Any other inner value, null included, maps to the comparative
        /// variant.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            if (data.Item2 is RZiSJednostkaOp)
            {
                return modeRZiSOp;
            }
            else if (data.Item2 is RZiSJednostkaInna)
            {
                if (((RZiSJednostkaInna)data.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                {
                    return modeRZiSInnaKalk;
                }
                return modeRZiSInnaPor;

            }
            return modeIfNull;
        }

        /// <summary>
        /// A mismatch rebuilds `Item2` for the chosen variant, with the inner `Item` pre-created
        /// for the two `Inna` variants. An empty mode matches none of the later branches, so
        /// `Item2` stays null.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridRZiS.CurrentMode;

            if (GetRZiSModeFromObject(null) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    data.Item2 = null;
                }

                if (mode == modeRZiSOp)
                {
                    RZiSJednostkaOp obj = new RZiSJednostkaOp();

                    data.Item2 = obj;
                }
                else if (mode == modeRZiSInnaKalk)
                {
                    RZiSJednostkaInna obj = new RZiSJednostkaInna();
                    obj.Item = new RZiSJednostkaInnaRZiSKalk();

                    data.Item2 = obj;
                }
                else if (mode == modeRZiSInnaPor)
                {
                    RZiSJednostkaInna obj = new RZiSJednostkaInna();
                    obj.Item = new RZiSJednostkaInnaRZiSPor();

                    data.Item2 = obj;
                }

            }

            // The `Op` statement is shown as a whole. For the `Inna` types, rows come from the
            // `Item` property, which is the chosen variant object.
            if (data.Item2 != null)
            {
                if (data.Item2 is RZiSJednostkaOp)
                {
                    ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item2));
                }
                else
                {
                    ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.Item2, "Item"));
                }
            }
        }

        /// <summary>
        /// Any non-null capital-change section counts as `modeZestZmian`.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                return modeZestZmian;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Every non-empty mode creates a new empty section. An empty or null mode clears it.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridZestZmianWKap.CurrentMode;


            if (GetZestZmianWKapModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    data.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    data.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }
            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitaleJednostkaInna));
            }
        }

        /// <summary>
        /// The indirect type maps to `modePrzepPosr`. Any other non-null section, including one
        /// with a null `Item`, maps to `modePrzepBezp`.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            if (data.RachPrzeplywow != null)
            {
                if (data.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    return modePrzepPosr;
                }
                return modePrzepBezp;
            }
            return modeIfNull;
        }

        /// <summary>
        /// A mismatch creates a section whose inner `Item` matches the mode. Any non-empty mode
        /// other than `modePrzepPosr` gets the direct variant.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridRachPrzep.CurrentMode;

            if (GetRachPrzepModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    data.RachPrzeplywow = null;
                }
                else if (mode == modePrzepPosr)
                {
                    RachPrzeplywowJednostkaInna obj = new RachPrzeplywowJednostkaInna();
                    obj.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();

                    data.RachPrzeplywow = obj;
                }
                else
                {
                    RachPrzeplywowJednostkaInna obj = new RachPrzeplywowJednostkaInna();
                    obj.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();

                    data.RachPrzeplywow = obj;
                }

            }
            // Rows are read through the `Item` property, so both the section and its variant must
            // exist.
            if (data.RachPrzeplywow != null && data.RachPrzeplywow.Item != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywow, "Item"));
            }
        }

        /// <summary>
        /// The tax mode applies only when `Item3` is the expected type and already holds a tax
        /// section.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            if (data.Item3 != null)
            {
                if (data.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp)
                {
                    if (((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        return modeInfDodPodatekDochodowyMala;
                    }
                }
            }
            return modeIfNull;
        }

        /// <summary>
        /// On a mismatch, an empty mode removes the tax section, or replaces a wrong-typed `Item3`
        /// with an empty one. A real mode makes sure `Item3` has the right type and gives it a new
        /// empty tax section. Both branches leave `Item3` castable, so the cast further down holds.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGirdInformacjaDodatkowa.CurrentMode;


            if (GetInformacjaDodatkowaModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    if (data.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp)
                    {
                        ((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        data.Item3 = new JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }
                }

                else
                {
                    if (!(data.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp))
                    {
                        data.Item3 = new JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }
                    TInformacjaDodatkowaDotyczacaPodatkuDochodowego obj = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = obj;
                }
            }

            if (((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(formService.GetInformacjaDodatkowaAsRows(((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
            }
        }

        /// <summary>
        /// Appends one explanation to `Item3`'s array. A null array becomes length 1; otherwise the
        /// array grows by one, for example from 2 to 3 with the new entry at index 2. An attachment
        /// object is created only when file content was supplied. The grown array is stored back
        /// and the list is rebuilt from it.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            TInformacjaDodatkowa[] tab = ((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa;
            if (tab == null)
            {
                tab = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref tab, tab.Length + 1);
            }

            TInformacjaDodatkowa informacjaDodatkowa = new TInformacjaDodatkowa();
            informacjaDodatkowa.Opis = e.TrescOjbasnienia;

            if (e.PlikZalacznika != null)
            {
                informacjaDodatkowa.Plik = new TZalacznik();
                informacjaDodatkowa.Plik.Zawartosc = e.PlikZalacznika;
                informacjaDodatkowa.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            tab[tab.Length - 1] = informacjaDodatkowa;

            ((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa = tab;
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Finds the entry by reference using the list item's data object. If found, the array is
        /// rebuilt without it. Example: length 4 and index 1 copies element 0, then elements 2–3
        /// into positions 1–2, giving length 3. The list is refreshed even when no entry matched.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            TInformacjaDodatkowa[] currentTab = ((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa;

            int index = Array.IndexOf<object>(currentTab, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                TInformacjaDodatkowa[] tab = new TInformacjaDodatkowa[currentTab.Length - 1];
                Array.Copy(currentTab, 0, tab, 0, index);
                Array.Copy(currentTab, index + 1, tab, index, currentTab.Length - index - 1);

                ((JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa = tab;
            }

            RefreshInformacjaDodatkowaObjasnienia();

        }

        /// <summary>
        /// Prompts only for an editable form closed by something other than OK or Cancel. Cancel
        /// keeps the form open. Yes runs the same push, serialize and save sequence as OK, and
        /// keeps the form open if `presenter.Save(true)` fails. No closes without writing `data`
        /// back.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && EditEnabled)
            {
                DialogResult res = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (res == DialogResult.Yes || res == DialogResult.OK)
                {
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                    if (!presenter.Save(true))
                    {
                        e.Cancel = true ;
                        return;
                    }

                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion

        #region Toolstrip and buttons

        /// <summary>
        /// Blocked without a license. The default file name comes from the report name. The four
        /// row grids are written with the same file name, and the tax grid is added only when its
        /// mode is not empty. Failures while opening the saved file are reported apart from
        /// failures while writing it.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }

            dlgExcel.FileName = this.ucNaglowek1.NazwaSprawozdania + ".xls";

            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    if (!ucDataGirdInformacjaDodatkowa.CurrentMode.IsEmpty)
                    {
                        SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa);
                    }

                    DialogResult res = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes || res == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is opened through `xdg-open` with the path quoted
                            // so spaces survive. Elsewhere the path is passed to the shell.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Blocked without a license. Signing is handled by the presenter.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            this.presenter.Sign();
        }

        /// <summary>
        /// Applies the license check, then reuses the bottom print handler.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            this.btnPrint_Click(sender, e);
        }
        #endregion

        #region Dialog buttons

        /// <summary>
        /// Introduction values are pushed into `data` before print data is built, so the printout
        /// includes unsaved edits. Nothing is serialized or saved here. The statement's signatures
        /// and this form as owner go to the presenter.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                FinancialStatementData sd = formService.GetStatementData(data);

                presenter.PrintFinancialStatement(sd,(presenter.FinancialStatement.Signatures), this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Saves with `presenter.Save(true)`. Only on success does it mark `windowClosing`, so the
        /// closing prompt is skipped, set OK and close. A false result leaves the form open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;

                presenter.FinancialStatementForm.SerializeObjectToDocument(data);


                if (presenter.Save(true))
                {
                    windowClosing = true;

                    this.DialogResult = DialogResult.OK;
                    Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same sequence as OK, but with `Save(false)`. The result is not checked, and the form
        /// stays open for further editing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                presenter.Save(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes with `DialogResult.Cancel` and no prompt. `data` is not serialized, so unsaved
        /// edits are lost.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        #region Menu actions

        /// <summary>
        /// The current state is serialized into the presenter's form before `ImportData` runs, so
        /// the import sees the latest edits. Exceptions are not caught in this handler.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);

            this.presenter.ImportData();
        }

        /// <summary>
        /// Converts the in-memory document to the 2.0 model, serializes it against the 2.0 schema
        /// version and creates a new form named after the report plus a suffix. It stops with a
        /// message if that form type is not registered.
        /// </summary>
        private void btnConvertToZL20_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                Calrivio.Forms.SFIN_JEDOP_ZL_20.TDokument data20 = FormConverterJedOp.ConvertZL3toZL20(data);

                IFinancialStatementFormType version20 = FinancialStatementFormTypeCatalog.GetFormType("SFJOPZ (2)", "1-0E");

                if (version20 == null)
                {
                    MessageBox.Show("Nie znaleziono typu formularza SFJOPZ (2) wersja 1-0E.", "Błąd konwersji",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                XmlDocument xmlDoc = new XmlCreator<Calrivio.Forms.SFIN_JEDOP_ZL_20.TDokument>(false).Create(data20, version20.SchemaVersion);

                string nazwaSprawozdania = this.ucNaglowek1.NazwaSprawozdania + " (konwersja z v1-3)";

                IFinancialStatementForm statementForm20 = version20.CreateForm(nazwaSprawozdania, xmlDoc);


                // If `Save` throws, this value is never used, because the exception goes to the
                // outer catch after the `finally` block restores the presenter.
                bool autoSave = true;

                var oldStatementForm = presenter.FinancialStatementForm;
                var oldStatementSummary = presenter.FinancialStatement;

                // The presenter is pointed at the new form and a new summary with Id 0, the same
                // taxpayer and the copies folder, then saved. The `finally` block restores the
                // original form and summary even if `Save` throws, so this window keeps editing
                // the old statement.
                try
                {
                    presenter.FinancialStatementForm = statementForm20;
                    presenter.FinancialStatement = new FinancialStatement();

                    presenter.FinancialStatement.Id = 0;
                    presenter.FinancialStatement.TaxPayerID = oldStatementSummary.TaxPayerID;
                    presenter.FinancialStatement.Folder = Folder.Kopie;

                    autoSave = presenter.Save(false);
                }
                finally
                {
                    presenter.FinancialStatementForm = oldStatementForm;
                    presenter.FinancialStatement = oldStatementSummary;
                }

                // The success message, with the fields still to fill in, appears only when the
                // save reported success.
                if (autoSave)
                {
                    MessageBox.Show("Konwersja zakończona pomyślnie. Nowe sprawozdanie w wersji 2.0 zostało zapisane." + Environment.NewLine + Environment.NewLine
                        + "Proszę otworzyć nowe sprawozdanie i uzupełnić wymagane pola:" + Environment.NewLine + "- Forma prawna (P_1B)" + Environment.NewLine + "- Średnioroczne zatrudnienie w przeliczeniu na pełne etaty (P_6)"
                        + Environment.NewLine + "- Badanie biegłego rewidenta (P_7)" + Environment.NewLine + Environment.NewLine + "Proszę również sprawdzić poprawność adresu siedziby.",
                        "Konwersja do wersji 2.0", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                }
              
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas konwersji: " + ex.Message, "Błąd konwersji",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }
}
