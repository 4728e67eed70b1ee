/*
 * Edits one financial statement document through a tabbed window. LoadDataIntoView turns the
 * presenter's document into a typed root object in `data` and builds a `FormService2` for the form
 * type. It then fills the header, the introduction, five grids that can switch modes, and the list
 * of explanations. Each grid's SetGridData handler compares the grid's selected DataMode with the
 * runtime type of the matching section in `data`, swaps in a fresh section object when they
 * differ, and reloads rows built by the form service. OK, Save, import, and a confirmed close all
 * write the introduction back, then serialize `data` into the presenter's document before calling
 * the presenter. AttatchPresenter must run before the Load event.
 */
using Calrivio.Presentation.Module.PreviewPres.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_2
{
    [FinancialStatementFormView("SFJOPZ (1)", "1-2")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        #region Data

        /// <summary>
        /// Root object of the statement, assigned in LoadDataIntoView. Every section handler reads
        /// it and may replace its Item1, Item2, Item3, ZestZmianWKapitaleJednostkaInna or
        /// RachPrzeplywow members.
        /// </summary>
        private Forms.SFIN_JEDOP_ZL_2.JednostkaOp data;
        /// <summary>
        /// Built again on each load from the form type. It turns section objects into grid rows and
        /// turns `data` into printable statement data.
        /// </summary>
        private Forms.SFIN_JEDOP_ZL_2.FormService2 formService;
        private IFinancialStatementPreviewPres presenter;
        /// <summary>
        /// Set to true only at the end of StatementForm_Load, after the data load and the resize to
        /// the screen.
        /// </summary>
        private bool windowInitialized;
        /// <summary>
        /// OK and Cancel set this before calling Close, so that FormClosing closes without the save
        /// prompt.
        /// </summary>
        private bool windowClosing;
        /// <summary>
        /// Backing field for NoLicnseText. LoadDataIntoView copies it into the licence label again.
        /// </summary>
        private string noLicenseText;


        /// <summary>
        /// The handlers compare these instances with `==` and `!=` against each grid's CurrentMode.
        /// modeBrak is the one instance built with a second argument of true, and the same instance
        /// is offered as the first choice in three grids.
        /// </summary>
        private DataMode
                modeBrak = new DataMode("Brak", true),
                modeBilansOp = new DataMode("Bilans organizacja pozarządowa"),
                modeBilansInna = new DataMode("Bilans jednostka inna"),
                modeRZiSOp = new DataMode("Rachunek zysków i strat jednostka pozarządowa"),
                modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny"),
                modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy"),
                modeZestZmian = new DataMode("Zestawienie zmian w kapitale"),
                modePrzepPosr = new DataMode("Metoda pośrednia"),
                modePrzepBezp = new DataMode("Metoda bezpośrednia"),
                modeInfDodPodatekDochodowyMala = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        #endregion

        #region Constructors

        /// <summary>
        /// An instance starts editable. The caller may switch EditEnabled and the Show* flags off
        /// before Load, because LoadDataIntoView reads them only then.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();
            this.EditEnabled = true;
            // There is no result at first. OK, Cancel, or a Yes at the closing prompt followed by
            // a successful save set it later.
            this.DialogResult = DialogResult.None;
        }

        #endregion

        #region IFinancialStatementView Members

        #region Properties

        /// <summary>
        /// When false, LoadDataIntoView makes every control read-only and hides OK and Save. It
        /// also turns off the save prompt in FormClosing.
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// When true, LoadDataIntoView passes the presenter's statement to the header for extra
        /// data. Any failure there is ignored.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// Read once in LoadDataIntoView to show or hide the bottom row of buttons.
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }

        /// <summary>
        /// Read once in LoadDataIntoView to show or hide the top toolbar panel.
        /// </summary>
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Controls whether the licence banner is shown. It is also checked on every Excel, Sign
        /// and toolbar Print click, which stop with a message while it is true.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// Stores the text and pushes it straight into the banner label.
        /// </summary>
        public string NoLicnseText
        {
            get { return this.noLicenseText; }
            set
            {
                this.noLicenseText = value;
                try
                {
                    // Any exception from the label assignment is swallowed. The stored value stays
                    // set, and LoadDataIntoView applies it to the label again.
                    this.lblNoLicenseInformation.Text = this.noLicenseText;
                }
                catch { }
            }
        }

        public string Comment { get; set; }

        public string FinancialStatementName { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Maps the message type to a message box icon. Only Confirmation changes the buttons, to
        /// Yes/No. Any type not listed shows no icon and an OK button.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            switch (type)
            {
                case eDeklaracje.Common.MessageType.Info: icon = MessageBoxIcon.Asterisk; break;
                case eDeklaracje.Common.MessageType.Warning: icon = MessageBoxIcon.Exclamation; break;
                case eDeklaracje.Common.MessageType.Error: icon = MessageBoxIcon.Hand; break;
                case eDeklaracje.Common.MessageType.Confirmation: icon = MessageBoxIcon.Question; buttons = MessageBoxButtons.YesNo; break;
            }
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Every data and button path goes through this reference, so it must be set before the
        /// form loads.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        #endregion

        #endregion

        #region Support methods

        /// <summary>
        /// Writes nothing when the grid's current mode is empty. Otherwise the sheet name is set
        /// from the mode's description right before the save to the given file.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                Common.UcGridBilans ucGrid = dataGrid.DataGridAsBilans;
                ucGrid.ExcelSheetName = dataGrid.CurrentMode.Description;
                ucGrid.SaveToExcel(fileName);
            }
        }

        /// <summary>
        /// The sheet name is fixed here, and there is no mode check. btnExcel_Click calls this only
        /// when the tax grid's mode is not empty.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Gathers messages from the introduction, from the explanations (checked with the form
        /// service), and from the tax grid. The tax grid is checked only when its mode is not the
        /// shared modeBrak instance. An empty array means nothing was reported.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> errors = new List<string>();
            errors.AddRange(this.ucWprowadzenie1.GetInvalidControlsDescription());
            errors.AddRange(this.ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(this.formService));
            if (this.ucDataGirdInformacjaDodatkowa.CurrentMode != this.modeBrak)
            {
                errors.AddRange(this.ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Rebuilds the explanation list from Item3's InformacjaDodatkowa. The cast requires Item3
        /// to already be the JednostkaOp variant, which LoadDataIntoView and the tax-grid handler
        /// ensure.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            this.ucInformacjaDodatkowaZalaczniki1.SetData(
                this.formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(
                    ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowa));
        }

        /// <summary>
        /// Sets the amount column captions of the four statement grids from the header period. It
        /// stops early when either date is unset (DateTime.MinValue), and any exception is
        /// swallowed, so the captions keep their earlier text.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (this.ucNaglowek1.DataOd.Date == DateTime.MinValue ||
                this.ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            try
            {
                string bilansCaptionA, bilansCaptionB;
                string rzisCaptionA, rzisCaptionB;

                // The form service derives two captions for the balance sheet and two for the
                // period statements from the same pair of dates.
                this.formService.GetColumnCaptions(this.ucNaglowek1.DataOd.Date, this.ucNaglowek1.DataDo.Date,
                        out bilansCaptionA, out bilansCaptionB, out rzisCaptionA, out rzisCaptionB);

                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = bilansCaptionA;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = bilansCaptionB;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                // Each of the four grids also shows a third amount column, B1, with a fixed
                // caption.
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = rzisCaptionA;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = rzisCaptionB;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                // The capital-change and cash-flow grids reuse the RZiS captions rather than
                // getting their own.
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = rzisCaptionA;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = rzisCaptionB;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = rzisCaptionA;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = rzisCaptionB;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch { }
        }

        #endregion

        #region Data load methods

        /// <summary>
        /// Applies the licence and edit settings, then loads every section. A failure inside the
        /// try shows one error box and leaves the later sections unloaded, but the window still
        /// opens.
        /// </summary>
        public void LoadDataIntoView()
        {
            // informacja o licencji
            this.lblNoLicenseInformation.Text = this.NoLicnseText;
            // Builds a bold font from the label's current font each time this runs.
            this.lblNoLicenseInformation.Font = new System.Drawing.Font(this.lblNoLicenseInformation.Font, System.Drawing.FontStyle.Bold);
            this.pnlNoLicenseComment.Visible = this.ShowNoLicenseText;

            // The blanket read-only pass comes first. The attachment button and the toolbar
            // buttons are re-enabled afterwards, because the pass would otherwise leave them
            // unusable.
            if (!EditEnabled)
            {
                eDeklaracje.Common.Tools.AllControlsReadOnly(this);
                this.ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;

                this.btnOK.Enabled = false;
                this.btnOK.Visible = false;
                this.btnSave.Enabled = false;
                this.btnSave.Visible = false;
                this.btnTPrint.Enabled = true;
                this.btnExcel.Enabled = true;
                this.btnSign.Enabled = true;
            }

            this.pnlButtons.Visible = this.ShowBottomButtonsPanel;
            this.toolStripContainer1.TopToolStripPanelVisible = this.ShowToolStrip;

            // obiekty
            try
            {
                // The document must deserialize to JednostkaOp. Any other type throws here, and
                // the catch below reports it.
                this.data = (Forms.SFIN_JEDOP_ZL_2.JednostkaOp)this.presenter.FinancialStatementForm.DeserializeDocumentToObject();
                this.formService = new Forms.SFIN_JEDOP_ZL_2.FormService2(this.presenter.FinancialStatementForm.FormType);

                // naglowek
                Forms.IFinancialStatementForm form = this.presenter.FinancialStatementForm;
                // A missing from, to or created date falls back to today's date.
                this.ucNaglowek1.SetData(
                      form.DateFrom ?? DateTime.Today
                    , form.DateTo ?? DateTime.Today
                    , form.DateCreated ?? DateTime.Today
                    , form.CustomName
                    , "Sprawozdanie finansowe" + Environment.NewLine + "organizacja pozarządowa w złotych"
                    , form.FormSystemCode + " (wersja " + form.SchemaVersion + ")"
                );

                // additional info
                if (this.ShowAdditionalInfo)
                {
                    try
                    {
                        this.ucNaglowek1.SetAdditionalData(this.presenter.FinancialStatement, form);
                    }
                    catch { }
                }

                // wprowadzenie
                this.ucWprowadzenie1.SetData(this.data, this.formService);

                // grids
                //  bilans
                this.ucDataGridBilans.SetModes(this.modeBilansOp, this.modeBilansInna);
                // For each grid, the available modes are set, the current mode is read from `data`
                // with a fallback, and the handler is called directly to build the rows. Example:
                // a document with no balance sheet gets the fallback modeBilansOp. The handler
                // then sees that GetBilansModeFromObject(null) returns null, which differs from
                // modeBilansOp, so it creates an empty BilansJednostkaOp.
                this.ucDataGridBilans.CurrentMode = this.GetBilansModeFromObject(modeBilansOp);
                this.ucDataGridBilans_SetGridData(this.ucDataGridBilans, EventArgs.Empty);
                //  rzis
                this.ucDataGridRZiS.SetModes(this.modeRZiSOp, this.modeRZiSInnaKalk, this.modeRZiSInnaPor);
                // As with the balance sheet, a document without Item2 gets an empty
                // RZiSJednostkaOp created by the handler.
                this.ucDataGridRZiS.CurrentMode = this.GetRZiSModeFromObject(this.modeRZiSOp);
                this.ucDataGridRZiS_SetGridData(this.ucDataGridRZiS, EventArgs.Empty);
                //  zest zmian w kap
                this.ucDataGridZestZmianWKap.SetModes(this.modeBrak, this.modeZestZmian);
                // With modeBrak as the fallback, a missing section stays missing, because the
                // handler's own lookup also falls back to modeBrak and the two match.
                this.ucDataGridZestZmianWKap.CurrentMode = this.GetZestZmianWKapModeFromObject(this.modeBrak);
                this.ucDataGridZestZmianWKap_SetGridData(this.ucDataGridZestZmianWKap, EventArgs.Empty);
                //  rach przeplywow
                this.ucDataGridRachPrzep.SetModes(this.modeBrak, this.modePrzepPosr, this.modePrzepBezp);
                this.ucDataGridRachPrzep.CurrentMode = this.GetRachPrzepModeFromObject(this.modeBrak);
                this.ucDataGridRachPrzep_SetGridData(this.ucDataGridRachPrzep, EventArgs.Empty);                
                //  informacja dodatkowa
                if (!(this.data.Item3 is Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp))
                {
                    // Item3 is replaced when it is null or of another type. This means the tax
                    // grid and the explanation list can always cast it. A non-JednostkaOp Item3 is
                    // discarded.
                    this.data.Item3 = new Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp();
                }
                this.ucDataGirdInformacjaDodatkowa.SetModes(this.modeBrak, this.modeInfDodPodatekDochodowyMala);
                this.ucDataGirdInformacjaDodatkowa.CurrentMode = this.GetInformacjaDodatkowaModeFromObject(this.modeBrak);
                this.ucDataGirdInformacjaDodatkowa_SetGridData(this.ucDataGirdInformacjaDodatkowa, EventArgs.Empty);
                //  informacja dodatkowa - objasnienia
                this.RefreshInformacjaDodatkowaObjasnienia();

                // Captions are set last, after all grids hold their rows.
                this.UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                // Load errors do not propagate. The user only sees this box with the exception
                // message.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine +
                    "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the data first, then fits the window to the screen's working area. Example: an
        /// 800-pixel-high form on a 728-pixel-high working area becomes 728 high and is centred
        /// with Y = workingArea.Y + 0.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            this.LoadDataIntoView();

            // set window position
            Screen screen = Screen.FromControl(this);
            if (screen != null)
            {
                System.Drawing.Rectangle workingArea = screen.WorkingArea;
                Form f = this.FindForm();
                System.Drawing.Size s = f.Size;

                // The window is resized only when it is too wide or too tall, and each dimension
                // is capped separately. A window that already fits keeps its CenterParent
                // position.
                if (s.Width > workingArea.Width || s.Height > workingArea.Height)
                {
                    s = new System.Drawing.Size(Math.Min(s.Width, workingArea.Width), Math.Min(s.Height, workingArea.Height));
                    f.Size = s;
                    f.Location = new System.Drawing.Point(workingArea.X + (workingArea.Width - s.Width) / 2, workingArea.Y + (workingArea.Height - s.Height) / 2);
                }
            }
            windowInitialized = true;
        }

        /// <summary>
        /// Fires whenever the header's from or to date changes, so the column captions follow the
        /// period.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            this.UpdateGridColumnCaptions();
        }

        #endregion

        #region Bilans

        /// <summary>
        /// Maps Item1's runtime type to its mode. Null or any other type yields modeIfNull.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.Item1 is Forms.SFIN_JEDOP_ZL_2.BilansJednostkaOp)
            {
                mode = this.modeBilansOp;
            }
            else if (this.data.Item1 is Forms.SFIN_JEDOP_ZL_2.BilansJednostkaInna)
            {
                mode = this.modeBilansInna;
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// Handles a mode change or the initial load. If the mode derived from Item1 (with null as
        /// the fallback, so a missing object never matches) differs from the grid's mode, Item1 is
        /// replaced by a new empty object of the chosen type, and values entered in the old variant
        /// are lost. Example: Item1 is BilansJednostkaOp and the user picks modeBilansInna, so
        /// Item1 becomes a new BilansJednostkaInna.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridBilans.CurrentMode;

            // create object 
            if (this.GetBilansModeFromObject(null) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    this.data.Item1 = null;
                }
                else if (mode == this.modeBilansOp)
                {
                    this.data.Item1 = new Forms.SFIN_JEDOP_ZL_2.BilansJednostkaOp();
                }
                else if (mode == this.modeBilansInna)
                {
                    this.data.Item1 = new Forms.SFIN_JEDOP_ZL_2.BilansJednostkaInna();
                }
            }

            // set grid data
            if (this.data.Item1 != null)
            {
                // When Item1 is null, no SetData call is made, so the grid is not cleared here.
                this.ucDataGridBilans.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.Item1));
            }
        }

        #endregion

        #region RZiS

        /// <summary>
        /// For the JednostkaInna variant, the kind of the inner Item decides the mode. Kalk maps to
        /// the calculation mode, and any other Item, including null, maps to the comparative mode.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.Item2 is Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaOp)
            {
                mode = this.modeRZiSOp;
            }
            else if (this.data.Item2 is Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInna)
            {
                if (((Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInna)this.data.Item2).Item is Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInnaRZiSKalk)
                {
                    mode = this.modeRZiSInnaKalk;
                }
                else
                {
                    mode = this.modeRZiSInnaPor;
                }
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// Same reconcile-then-reload pattern as the balance sheet, with null as the lookup
        /// fallback. An empty mode clears Item2. None of the following branches match an empty
        /// mode, so Item2 stays null.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridRZiS.CurrentMode;

            // create object 
            if (this.GetRZiSModeFromObject(null) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    this.data.Item2 = null;
                }

                if (mode == this.modeRZiSOp)
                {
                    Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaOp item = new Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaOp();
                    this.data.Item2 = item;
                }
                else if (mode == this.modeRZiSInnaKalk)
                {
                    Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInna item = new Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInna();
                    item.Item = new Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInnaRZiSKalk();
                    this.data.Item2 = item;
                }
                else if (mode == this.modeRZiSInnaPor)
                {
                    Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInna item = new Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInna();
                    item.Item = new Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaInnaRZiSPor();
                    this.data.Item2 = item;
                }
            }

            // refresh data in grid views
            if (this.data.Item2 != null)
            {
                // The JednostkaOp variant is turned into rows as a whole. The JednostkaInna
                // variants keep their rows in the property named "Item", which the form service
                // reads by name.
                if (this.data.Item2 is Forms.SFIN_JEDOP_ZL_2.RZiSJednostkaOp)
                {
                    this.ucDataGridRZiS.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.Item2));
                }
                else
                {
                    this.ucDataGridRZiS.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.Item2, "Item"));
                }
            }
        }

        #endregion

        #region Zestawienie zmian w kapitale

        /// <summary>
        /// The mode depends only on whether the capital-change section exists.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.ZestZmianWKapitaleJednostkaInna != null)
            {
                mode = this.modeZestZmian;
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// The lookup falls back to modeBrak, so "no object" and a selected modeBrak match and
        /// nothing changes. Any other non-empty mode creates a new empty section, replacing any
        /// existing one.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridZestZmianWKap.CurrentMode;

            // create object 
            if (this.GetZestZmianWKapModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    this.data.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    this.data.ZestZmianWKapitaleJednostkaInna = new Forms.SFIN_JEDOP_ZL_2.ZestZmianWKapitaleJednostkaInna();
                }
            }

            // refresh data in grid views
            if (this.data.ZestZmianWKapitaleJednostkaInna != null)
            {
                this.ucDataGridZestZmianWKap.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.ZestZmianWKapitaleJednostkaInna));
            }
        }

        #endregion

        #region Rach przeplywow

        /// <summary>
        /// With a cash-flow section present, a Posr item maps to the indirect mode. Any other item,
        /// including null, maps to the direct mode.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.RachPrzeplywow != null)
            {
                if (this.data.RachPrzeplywow.Item is Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    mode = this.modePrzepPosr;
                }
                else
                {
                    mode = this.modePrzepBezp;
                }
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// Reconciles with modeBrak as the fallback. Any non-empty mode other than modePrzepPosr
        /// builds the Bezp variant, so modePrzepBezp is the only other offered choice that reaches
        /// that branch.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridRachPrzep.CurrentMode;

            // create object 
            if (this.GetRachPrzepModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    this.data.RachPrzeplywow = null;
                }
                else if (mode == this.modePrzepPosr)
                {
                    Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInna item = new Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInna();
                    item.Item = new Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    this.data.RachPrzeplywow = item;
                }
                else
                {
                    Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInna item = new Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInna();
                    item.Item = new Forms.SFIN_JEDOP_ZL_2.RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    this.data.RachPrzeplywow = item;
                }
            }

            // refresh data in grid views
            if (this.data.RachPrzeplywow != null &&
                this.data.RachPrzeplywow.Item != null)
            {
                // Rows come from the "Item" property by name. This is why the guard above also
                // requires Item to be non-null.
                this.ucDataGridRachPrzep.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.RachPrzeplywow, "Item"));
            }
        }


        #endregion

        #region Informacja dodatkowa

        /// <summary>
        /// Reports the tax mode only when Item3 is the JednostkaOp variant and its income-tax
        /// section is set. Every other case returns modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.Item3 != null)
            {
                if (this.data.Item3 is Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)
                {
                    if (((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        mode = this.modeInfDodPodatekDochodowyMala;
                    }
                    else
                    {
                        mode = modeIfNull;
                    }
                }
                else
                {
                    mode = modeIfNull;
                }
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// Keeps Item3 as the JednostkaOp variant in every branch. An empty mode clears only the
        /// income-tax section, so explanations stored in the same Item3 survive. A non-empty mode
        /// attaches a new empty tax section.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGirdInformacjaDodatkowa.CurrentMode;

            // create object 
            if (this.GetInformacjaDodatkowaModeFromObject(this.modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    if (this.data.Item3 is Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)
                    {
                        ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        this.data.Item3 = new Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }
                }
                else
                {
                    if (!(this.data.Item3 is Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp))
                    {
                        this.data.Item3 = new Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }

                    // A new tax object replaces any existing one only when the modes differ.
                    // Re-selecting the current mode keeps the entered values.
                    Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacja = new Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowaDotyczacaPodatkuDochodowego();

                    ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacja;
                }
            }

            // refresh data in grid views
            if (((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                // The unconditional cast above relies on Item3 already being the JednostkaOp
                // variant, which LoadDataIntoView guarantees before the first call.
                this.ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(
                    this.formService.GetInformacjaDodatkowaAsRows(((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
            }
        }

        #endregion

        #region Informacja dodatkowa - objasnienia

        /// <summary>
        /// Appends one explanation to the end of Item3's array and then refreshes the list.
        /// Example: with 2 entries, dest grows to length 3 and the new entry goes to index 2. A
        /// null array becomes a one-element array.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa[] curr;
            Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa[] dest;
            
            curr = ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowa;
            if (curr == null)
            {
                dest = new Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa[1];
            }
            else
            {
                dest = curr;
                // Array.Resize allocates a new array and copies the old entries. dest then refers
                // to the copy, and the array is written back to Item3 below.
                Array.Resize<Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa>(ref dest, dest.Length + 1);
            }

            var obojasnienie = new Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa();
            obojasnienie.Opis = e.TrescOjbasnienia;
            // An attachment is created only when file content was supplied, and its name is taken
            // from the event arguments alongside it.
            if (e.PlikZalacznika != null)
            {
                obojasnienie.Plik = new Forms.SFIN_JEDOP_ZL_2.TZalacznik();
                obojasnienie.Plik.Zawartosc = e.PlikZalacznika;
                obojasnienie.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            dest[dest.Length - 1] = obojasnienie;
            
            ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowa = dest;

            this.RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Removes the entry the list control passed in, found with Array.IndexOf, which uses the
        /// element's Equals. When it is not found, the array is left as is, but the list is still
        /// refreshed.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa[] curr = ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowa;
            Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa[] dest;

            int index = Array.IndexOf(curr, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                // Example: 4 entries with index 1. dest has length 3, entry 0 is copied, then
                // entries 2 and 3 are copied into positions 1 and 2.
                dest = new Forms.SFIN_JEDOP_ZL_2.TInformacjaDodatkowa[curr.Length - 1];
                Array.Copy(curr, 0, dest, 0, index);
                Array.Copy(curr, index + 1, dest, index, curr.Length - index - 1);

                ((Forms.SFIN_JEDOP_ZL_2.JednostkaOpInformacjaDodatkowaJednostkaOp)this.data.Item3).InformacjaDodatkowa = dest;
            }

            this.RefreshInformacjaDodatkowaObjasnienia();
        }

        #endregion

        #region Other control events

        /// <summary>
        /// Prompts only when the close did not come from OK or Cancel and the form is editable.
        /// Cancel keeps the window open, and No closes without saving. Yes saves the same way OK
        /// does, and a failed save cancels the close.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.windowClosing && EditEnabled)
            {
                DialogResult button = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (button == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (button == DialogResult.Yes || button == DialogResult.OK)
                {
                    this.ucWprowadzenie1.SaveData(
                        this.ucNaglowek1.DataOd,
                        this.ucNaglowek1.DataDo,
                        this.ucNaglowek1.DataSporzadzenia);

                    this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
                    // The edited object is serialized into the presenter's document before Save,
                    // so the presenter persists the current state.
                    this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
                    if (!this.presenter.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Blocked while the licence banner is on. The default file name comes from the statement
        /// name in the header. All grids are exported to the one chosen file, and the tax grid is
        /// exported only when its mode is not empty.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Info);
                return;
            }

            this.dlgExcel.FileName = this.ucNaglowek1.NazwaSprawozdania + ".xls";
            if (this.dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // bilans
                    this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridBilans);
                    // rzis
                    this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridRZiS);
                    // zest zmian w kapitale jednostka inna
                    this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridZestZmianWKap);
                    // rach przeplywow
                    this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridRachPrzep);
                    // informacja dodatkowa
                    if (!this.ucDataGirdInformacjaDodatkowa.CurrentMode.IsEmpty)
                        this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa);

                    // A failure while opening the file has its own catch, so it is reported
                    // separately from a failed export.
                    DialogResult btn = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (btn == DialogResult.Yes || btn == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is opened through xdg-open with the path quoted as
                            // one argument. Elsewhere the path itself is started, so the system's
                            // default program opens it.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + this.dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(this.dlgExcel.FileName);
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
        /// Blocked while the licence banner is on. Signing is left entirely to the presenter.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Info);
                return;
            }

            this.presenter.Sign();
        }

        /// <summary>
        /// The toolbar button adds the licence check and then shares the print path. The bottom
        /// Print button has no licence check of its own.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Info);
                return;
            }

            this.btnPrint_Click(sender, e);
        }

        /// <summary>
        /// The introduction is written back into `data` first, so the printout includes unsaved
        /// edits. The document itself is not re-serialized here.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(
                    this.ucNaglowek1.DataOd,
                    this.ucNaglowek1.DataDo,
                    this.ucNaglowek1.DataSporzadzenia);

                Forms.FinancialStatementData fsData = this.formService.GetStatementData(this.data);
                this.presenter.PrintFinancialStatement(fsData, this.presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The window closes only when the presenter's Save(true) succeeds. windowClosing is set
        /// before Close so FormClosing does not prompt again. A failed save leaves the window open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(
                    this.ucNaglowek1.DataOd,
                    this.ucNaglowek1.DataDo,
                    this.ucNaglowek1.DataSporzadzenia);

                this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
                this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
                if (this.presenter.Save(true))
                {
                    this.windowClosing = true;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same write-back and serialize steps as OK, but it calls Save(false) and the window stays
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(
                    this.ucNaglowek1.DataOd,
                    this.ucNaglowek1.DataDo,
                    this.ucNaglowek1.DataSporzadzenia);

                this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
                this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
                this.presenter.Save(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// windowClosing is set before Close, so FormClosing skips the save prompt and unsaved
        /// edits are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// The current edits are serialized into the presenter's document before the import, so the
        /// presenter starts from the form's latest state.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            this.ucWprowadzenie1.SaveData(
                this.ucNaglowek1.DataOd,
                this.ucNaglowek1.DataDo,
                this.ucNaglowek1.DataSporzadzenia);

            this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
            this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
            this.presenter.ImportData();
        }
        #endregion
    }
}
