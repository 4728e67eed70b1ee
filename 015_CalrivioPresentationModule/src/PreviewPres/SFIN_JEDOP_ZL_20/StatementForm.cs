/*
 * Shows one financial statement document in an editable window with tabs for the header,
 * introduction, balance sheet, profit and loss, changes in equity, cash flow, income tax note and
 * explanations with attachments. LoadDataIntoView turns the presenter's form into the typed
 * document in data and creates a FormService2 for its form type. It then gives each grid a set of
 * DataMode choices, picks the one matching the document and fills the grid from the document. Mode
 * changes, added or removed explanations and header date changes all write straight into data. OK,
 * Save, Import and the closing prompt serialize data back and call the presenter. Print, Excel
 * export and Sign go through the presenter or the grids and do not serialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDOP_ZL_20;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_20
{
    [FinancialStatementFormView("SFJOPZ (2)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, ISplashSupportView
    {
        /// <summary>
        /// This is the deserialized document. All tabs edit it in place, and it is serialized back
        /// into the form only by OK, Save, Import and the save prompt on closing.
        /// </summary>
        private TDokument data;
        /// <summary>
        /// Created in LoadDataIntoView from the form type. It converts between data and grid rows
        /// and owns the DataVariant values that the mode mapping methods compare against, so it
        /// must exist before any mode lookup or grid fill.
        /// </summary>
        private FormService2 formService;
        /// <summary>
        /// Set by AttatchPresenter. It has to be attached before the form loads, because
        /// LoadDataIntoView reads the document and its dates through it.
        /// </summary>
        private IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// Editing and the bottom button panel default to on. ShowToolStrip and ShowAdditionalInfo
        /// keep the bool default false, so the toolbar stays hidden unless the caller turns it on
        /// before showing the form.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();
            // DialogResult starts as None, so it only becomes OK after a successful save in
            // btnOK_Click or the closing prompt, and Cancel after btnCancel_Click.
            this.EditEnabled = true;
            this.ShowBottomButtonsPanel = true;
            this.DialogResult = System.Windows.Forms.DialogResult.None;
        }

        #region IFinansialStatementView Members

        /// <summary>
        /// These four flags are read once, in LoadDataIntoView. The shown code reads no later
        /// change to them.
        /// </summary>
        public bool EditEnabled { get; set; }
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// When true, LoadDataIntoView shows the warning strip, and the toolbar Print, Excel and
        /// Sign handlers stop with a message instead of running.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }
        private string noLicenseText;
        /// <summary>
        /// The setter stores the text and pushes it into the label at once. Any exception from that
        /// label update is swallowed. LoadDataIntoView sets the label from this value again anyway.
        /// </summary>
        public string NoLicnseText
        {
            get
            {
                return noLicenseText;
            }
            set
            {
                noLicenseText = value;
                try
                {
                    lblNoLicenseInformation.Text = noLicenseText;
                }
                catch { }
            }
        }

        public string Comment { get; set; }
        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps the common message type to a WinForms icon. Only Question switches the buttons to
        /// YesNo, so only that type can return Yes or No; for example, Warning shows an Exclamation
        /// icon with an OK button. An unlisted type shows no icon with OK.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.None;
            System.Windows.Forms.MessageBoxButtons button = System.Windows.Forms.MessageBoxButtons.OK;

            switch (type)
            {
                case eDeklaracje.Common.MessageType.Information:
                    icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                    break;
                case eDeklaracje.Common.MessageType.Warning:
                    icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
                    break;
                case eDeklaracje.Common.MessageType.Error:
                    icon = System.Windows.Forms.MessageBoxIcon.Hand;
                    break;
                case eDeklaracje.Common.MessageType.Question:
                    icon = System.Windows.Forms.MessageBoxIcon.Question;
                    button = System.Windows.Forms.MessageBoxButtons.YesNo;
                    break;
            }

            return System.Windows.Forms.MessageBox.Show(message, title, button, icon); ;
        }

        #endregion

        /// <summary>
        /// Collects messages from the introduction tab, then the attachments tab (which needs
        /// formService), then the tax grid. The tax grid is only checked when its mode is not
        /// modeBrak, so an unused tax section adds nothing.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> erorrs = new List<string>();
            erorrs.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            erorrs.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                erorrs.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }
            return erorrs.ToArray();
        }

        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Writes one grid into the shared workbook file. It does nothing when the grid's current
        /// mode is empty. The sheet is named after the mode description, so the balance sheet in
        /// the other-unit layout becomes a sheet titled with that mode's text. The balance-style
        /// grid is tried first and the tax-note grid only if that one is null.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans grid = dataGrid.DataGridAsBilans;
                if (grid != null)
                {
                    grid.ExcelSheetName = dataGrid.CurrentMode.Description;
                    grid.SaveToExcel(fileName);
                }
                else
                {
                    UcGirdInformacjaDodatkowa grid2 = dataGrid.DataGridAsInformacjaDodatkowa;
                    if (grid2 != null)
                    {
                        grid2.ExcelSheetName = dataGrid.CurrentMode.Description;
                        grid2.SaveToExcel(fileName);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a tax-note grid into fileName under a fixed sheet title.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Reloads the explanations tab from whichever of the two Item3 types the document holds.
        /// If that type's array is null, SetData is not called and the control keeps its current
        /// rows. After the last entry is removed the array is empty rather than null, so the list
        /// is cleared.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            if (Jed.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
            {
                TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp item3 = (TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)Jed.Item3;
                if (item3.InformacjaDodatkowa != null)
                {
                    ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(item3.InformacjaDodatkowa));
                }
            }
            else if (Jed.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
            {
                TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna obj = (TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)Jed.Item3;
                if (obj.DodatkoweInformacjeIObjasnienia != null)
                {
                    ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(obj.DodatkoweInformacjeIObjasnienia));
                }
            }
        }

        /// <summary>
        /// Shortcut to the unit part of the document. It dereferences data, so it is only usable
        /// after LoadDataIntoView has deserialized the document.
        /// </summary>
        private TTrescDokumentuJednostkaOp Jed
        {
            get
            {
                return data.TrescDokumentu.JednostkaOp;
            }
        }
        
        /// <summary>
        /// Gets the amount column headers from the header tab's period. It exits early while either
        /// date is DateTime.MinValue, meaning a period not yet set. The balance grid gets the
        /// balance captions, and the profit and loss, equity and cash flow grids all share the
        /// profit and loss captions. Each of the four grids also shows the restated comparative
        /// column. Any exception is swallowed, so a failure leaves the previous captions in place.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || 
                ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }

            try
            {
                string capABilans;
                string capBBilans;
                string capARZiS;
                string capBRZiS;
                formService.GetColumnCaptions(
                    ucNaglowek1.DataOd.Date, 
                    ucNaglowek1.DataDo.Date, 
                    out capABilans,
                    out capBBilans,
                    out capARZiS,
                    out capBRZiS);

                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = capABilans;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = capBBilans;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = capARZiS;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = capBRZiS;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = capARZiS;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = capBRZiS;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = capARZiS;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = capBRZiS;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch { }
        }

        /// <summary>
        /// Callers set the public flags and the presenter before this runs. It applies the licence
        /// strip and the read-only state, then builds data and formService, then fills the tabs.
        /// Any exception inside the try block is shown as a message and the form stays open,
        /// possibly half filled.
        /// </summary>
        public void LoadDataIntoView()
        {
            this.lblNoLicenseInformation.Text = this.NoLicnseText;
            this.lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            this.pnlNoLicenseComment.Visible = this.ShowNoLicenseText;
            // In read-only mode every control is locked first. Then the attachment viewer, Print,
            // Excel and Sign are explicitly enabled, and OK and Save are hidden, so the user can
            // still look, print, export and sign but cannot save.
            if (!EditEnabled)
            {
                Tools.AllControlsReadOnly(this);
                this.ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;
                this.btnOK.Enabled = false;
                this.btnOK.Visible = false;
                this.btnSave.Enabled = false;
                this.btnSave.Visible = false;
                this.btnTPrint.Enabled = true;
                this.btnExcel.Enabled = true;
                this.btnSign.Enabled = true;
            }

            pnlButtons.Visible = ShowBottomButtonsPanel;
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            try
            {
                // Deserialization must come before everything below, because every mode lookup and
                // SetGridData handler reads or writes data.
                data = (TDokument)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new FormService2(presenter.FinancialStatementForm.FormType);

                var form = presenter.FinancialStatementForm;
                // A missing period start, end or creation date falls back to today, so the header
                // never receives a null date.
                ucNaglowek1.SetData(form.DateFrom.GetValueOrDefault(DateTime.Today), form.DateTo.GetValueOrDefault(DateTime.Today), form.DateCreated.GetValueOrDefault(DateTime.Today), form.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "organizacja pozarządowa w złotych", form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");
                if (ShowAdditionalInfo)
                {
                    // Extra header information is optional. A failure here is ignored so the rest
                    // of the document still loads.
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch { }
                }

                ucWprowadzenie1.SetData(Jed, formService);

                // Each grid follows the same three steps: offer its modes, select the mode found
                // in the document (or the given default when none matches), then call its
                // SetGridData handler directly. That call writes the chosen mode back into data
                // and loads the rows. For example, a document with no balance variant opens in
                // modeBilansOp, and that variant is then written into data.
                ucDataGridBilans.SetModes(new DataMode[] { modeBilansOp, modeBilansInna });
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansOp);
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                ucDataGridRZiS.SetModes(new DataMode[] { modeRZiSOp, modeRZiSInnaKalk, modeRZiSInnaPor });
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSOp);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp });
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // An empty explanations section is created as the non-governmental variant before
                // the tax grid and the explanations tab read Item3.
                if (Jed.Item3 == null)
                {
                    Jed.Item3 = new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
                }

                ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { modeBrak, modeInfDodPodatekDochodowy });
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

                // Captions are set last, after every grid has its rows and the header has its
                // dates.
                RefreshInformacjaDodatkowaObjasnienia();
                UpdateGridColumnCaptions();
            }
            catch (Exception e)
            {
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + System.Environment.NewLine + "Szczegłówy błędu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Modes

        /// <summary>
        /// Shared by four grids as their "no section" choice. GetInvalidControlsDescription
        /// compares against this same instance. Every ...DataModeToVariant method sends any
        /// unmatched mode, this one included, to formService.ModeBrak.
        /// </summary>
        DataMode modeBrak = new DataMode("Brak", true);

        /// <summary>
        /// Each DataMode here is paired with one DataVariant on formService by the mapping methods
        /// below. The pairing is by instance, so a mode created elsewhere would not match.
        /// </summary>
        DataMode modeBilansOp = new DataMode("Bilans organizacja pozarządowa");
        DataMode modeBilansInna = new DataMode("Bilans jednostka inna");

        DataMode modeRZiSOp = new DataMode("Rachunek zysków i strat jednostka pozarządowa");
        DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");

        DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");

        DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");

        DataMode modeInfDodPodatekDochodowy = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        #endregion

        /// <summary>
        /// The size check runs after loading data, so it measures the form as it will appear. For
        /// example, a 1000 by 800 form on a 1366 by 728 working area at the origin becomes 1000 by
        /// 728 and moves to (183, 0), the centre of that area.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();
            //Defensive programming doesn't want form to be bigger than screen.
            Screen workingScreen = Screen.FromControl(this);
            if (workingScreen != null)
            {
                Rectangle rectangle = workingScreen.WorkingArea;
                Form parentForm = this.FindForm();
                Size newSize = parentForm.Size;
                if (newSize.Width > rectangle.Width || newSize.Height > rectangle.Height)
                {
                    newSize = new Size(Math.Min(newSize.Width, rectangle.Width), Math.Min(newSize.Height, rectangle.Height));
                    parentForm.Size = newSize;
                    parentForm.Location = new Point(rectangle.X + (rectangle.Width - newSize.Width) / 2, rectangle.Y + (rectangle.Height - newSize.Height) / 2);
                }
            }
            // Set only once loading and resizing have finished.
            windowInitialized = true;
        }

        /// <summary>
        /// Changing the period changes the column headers, so they are recomputed from the new
        /// dates.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        #region DataMode methods
        /// <summary>
        /// Asks formService which balance variant the document holds and turns it into this form's
        /// DataMode. Any other result, including none, gives modeIfNull.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetBilansModeFromObject(data, null);
            if (mode == formService.ModeBilansOp)
            {
                return modeBilansOp;
            }
            else if (mode == formService.ModeBilansInna)
            {
                return modeBilansInna;
            }
            return modeIfNull;
        }

        /// <summary>
        /// The reverse of GetBilansModeFromObject. Any mode outside the two balance modes, such as
        /// modeBrak, maps to formService.ModeBrak.
        /// </summary>
        private DataVariant BilansDataModeToVariant(DataMode mode)
        {
            if (mode == modeBilansOp)
            {
                return formService.ModeBilansOp;
            }
            else if (mode == modeBilansInna)
            {
                return formService.ModeBilansInna;
            }
            return formService.ModeBrak;
        }

        /// <summary>
        /// Same lookup as for the balance sheet, but with three variants. For example, a document
        /// holding the comparative variant of another unit returns modeRZiSInnaPor.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetRZiSModeFromObject(data, null);
            if (mode == formService.ModeRZiSOp)
            {
                return modeRZiSOp;
            }
            else if (mode == formService.ModeRZiSInnaKalk)
            {
                return modeRZiSInnaKalk;
            }
            else if (mode == formService.ModeRZiSInnaPor)
            {
                return modeRZiSInnaPor;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Maps modeRZiSInnaPor back to formService.ModeRZiSInnaPor, and so on. Anything unmatched
        /// becomes ModeBrak.
        /// </summary>
        private DataVariant RZiSDataModeToVariant(DataMode mode)
        {
            if (mode == modeRZiSOp)
            {
                return formService.ModeRZiSOp;
            }
            else if (mode == modeRZiSInnaKalk)
            {
                return formService.ModeRZiSInnaKalk;
            }
            else if (mode == modeRZiSInnaPor)
            {
                return formService.ModeRZiSInnaPor;
            }
            return formService.ModeBrak;
        }

        /// <summary>
        /// The equity statement has a single variant. A document without it returns modeIfNull,
        /// which LoadDataIntoView passes as modeBrak.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetZestZmianWKapModeFromObject(data, null);
            if (mode == formService.ModeZestZmian)
            {
                return modeZestZmian;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Only modeZestZmian maps to a section. Every other mode, modeBrak included, gives
        /// ModeBrak.
        /// </summary>
        private DataVariant ZestZmianDataModeToVariant(DataMode mode)
        {
            if (mode == modeZestZmian)
            {
                return formService.ModeZestZmian;
            }
            return formService.ModeBrak;
        }

        /// <summary>
        /// Maps the indirect or direct cash flow variant held by the document. A document with
        /// neither gets modeIfNull.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetRachPrzepModeFromObject(data, null);
            if (mode == formService.ModePrzepPosr)
            {
                return modePrzepPosr;
            }
            else if (mode == formService.ModePrzepBezp)
            {
                return modePrzepBezp;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Anything other than the two cash flow methods, such as modeBrak, gives ModeBrak.
        /// </summary>
        private DataVariant RachPrzepDataModeToVariant(DataMode mode)
        {
            if (mode == modePrzepPosr)
            {
                return formService.ModePrzepPosr;
            }
            else if (mode == modePrzepBezp)
            {
                return formService.ModePrzepBezp;
            }
            return formService.ModeBrak;
        }

        /// <summary>
        /// The tax note has one variant. A document without it returns modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetInformacjaOPodatkuModeFromObject(data, null);
            if (mode == formService.ModeInformacjaOPodatku)
            {
                return modeInfDodPodatekDochodowy;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Only the tax note mode maps to a section; everything else gives ModeBrak.
        /// </summary>
        private DataVariant InformacjaDodatkowaDataModeToVariant(DataMode mode)
        {
            if (mode == modeInfDodPodatekDochodowy)
            {
                return formService.ModeInformacjaOPodatku;
            }
            return formService.ModeBrak;
        }
        #endregion

        #region GridSetData events
        /// <summary>
        /// Runs on load and whenever the grid raises SetGridData. The mode is written into data
        /// before rows are fetched, so the rows always come from the section matching the selected
        /// mode. A null row set leaves the grid's current rows unchanged.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridBilans.CurrentMode;
            formService.SetBilansModeInObject(data, BilansDataModeToVariant(mode));
            var bilansRows = formService.GetBilansRows(data);
            if (bilansRows != null)
            {
                ucDataGridBilans.DataGridAsBilans.SetData(bilansRows.ToList());
            }
        }

        /// <summary>
        /// Same write-mode-then-read-rows order as the balance sheet handler, for the three profit
        /// and loss variants.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRZiS.CurrentMode;
            formService.SetRZiSModeInObject(data, RZiSDataModeToVariant(mode));
            var rZiSRows = formService.GetRZiSRows(data);
            if (rZiSRows != null)
            {
                ucDataGridRZiS.DataGridAsBilans.SetData(rZiSRows.ToList());
            }
        }

        /// <summary>
        /// Writing modeBrak passes ModeBrak to formService before rows are fetched. A null row set
        /// leaves the grid untouched.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridZestZmianWKap.CurrentMode;
            formService.SetZestZmianModeInObject(data, ZestZmianDataModeToVariant(mode));
            var rows = formService.GetZestZmianRows(data);
            if (rows != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(rows.ToList());
            }
        }

        /// <summary>
        /// Writes the selected cash flow method into data, then reloads the grid from that section.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRachPrzep.CurrentMode;
            formService.SetRachPrzepModeInObject(data, RachPrzepDataModeToVariant(mode));
            var rows = formService.GetRachPrzepRows(data);
            if (rows != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(rows.ToList());
            }
        }

        /// <summary>
        /// Uses the tax-note grid view rather than the balance view, but follows the same
        /// write-then-read order.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGirdInformacjaDodatkowa.CurrentMode;
            formService.SetInformacjaOPodatkuModeInObject(data, InformacjaDodatkowaDataModeToVariant(mode));
            var rows = formService.GetInformacjaOPodatkuRows(data);
            if (rows != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(rows.ToList());
            }
        }
        #endregion

        /// <summary>
        /// Adds an explanation to the end of whichever array the current Item3 type holds, creating
        /// the non-governmental variant if Item3 is null.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            if (Jed.Item3 == null)
            {
                Jed.Item3 = new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
            }

            TInformacjaDodatkowa[] list = null;

            if (Jed.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
            {
                list = ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)Jed.Item3).InformacjaDodatkowa;
            }
            else if (Jed.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
            {
                list = ((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)Jed.Item3).DodatkoweInformacjeIObjasnienia;
            }

            // A missing array becomes a single empty slot. Otherwise Array.Resize makes a new
            // array one longer, so 2 entries become 3 and the new item goes at index 2. Because
            // the array is new, it has to be assigned back below.
            if (list == null)
            {
                list = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref list, list.Length + 1);
            }

            TInformacjaDodatkowa x = new TInformacjaDodatkowa();
            x.Opis = e.TrescOjbasnienia;
            // A file is attached only when content bytes were given. Otherwise the explanation
            // carries only its text.
            if (e.PlikZalacznika != null)
            {
                x.Plik = new TZalacznik();
                x.Plik.Zawartosc = e.PlikZalacznika;
                x.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            list[list.Length - 1] = x;

            if (Jed.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
            {
                ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)Jed.Item3).InformacjaDodatkowa = list;
            }
            else if (Jed.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
            {
                ((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)Jed.Item3).DodatkoweInformacjeIObjasnienia = list;
            }

            // Rebuilds the explanations tab from the document, so the control shows what data now
            // holds.
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Removes the explanation whose data object the event points to from whichever array Item3
        /// holds. With no array there is nothing to remove and the method returns without
        /// refreshing.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            TInformacjaDodatkowa[] list = null;

            if (Jed.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
            {
                list = ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)Jed.Item3).InformacjaDodatkowa;
            }
            else if (Jed.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
            {
                list = ((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)Jed.Item3).DodatkoweInformacjeIObjasnienia;
            }

            if (list == null)
            {
                return;
            }

            int index;
            // Finds the entry by the object the row was built from. An object no longer in the
            // array gives -1, and the array is left as it is.
            index = Array.IndexOf<object>(list, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                // The array is rebuilt without the found entry. For example, with 4 items and
                // index 1, it copies item 0, then copies the 4 - 1 - 1 = 2 items from index 2 into
                // positions 1 and 2 of the new 3-slot array.
                TInformacjaDodatkowa[] tmp = new TInformacjaDodatkowa[list.Length - 1];
                Array.Copy(list, tmp, index);
                Array.Copy(list, index + 1, tmp, index, list.Length - index - 1);

                if (Jed.Item3 is TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)
                {
                    ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)Jed.Item3).InformacjaDodatkowa = tmp;
                }
                else if (Jed.Item3 is TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)
                {
                    ((TTrescDokumentuJednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna)Jed.Item3).DodatkoweInformacjeIObjasnienia = tmp;
                }
            }
            // The tab is refreshed even when nothing was removed.
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// windowClosing is set by OK and Cancel, so closing through those buttons skips the save
        /// prompt below.
        /// </summary>
        private bool windowInitialized;
        private bool windowClosing;

        /// <summary>
        /// Any other way of closing an editable form asks whether to save. Cancel keeps the form
        /// open. Yes serializes data and saves, and keeps the form open if the save returns false.
        /// No closes without saving. Read-only forms close without asking.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && this.EditEnabled)
            {
                DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.Yes || result == DialogResult.OK)
                {
                    // Flushes the introduction tab with the header dates and copies the report
                    // name before serializing, the same order used by OK, Save and Import.
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    if (!presenter.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }

                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Saves through the presenter. Only a successful save sets windowClosing and
        /// DialogResult.OK before closing, so a failed save leaves the form open. Exceptions are
        /// reported and the form also stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                if (presenter.Save(true))
                {
                    windowClosing = true;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + x.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same serialization as OK, but the form stays open whatever the result. The return value
        /// of presenter.Save(false) is not checked here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                presenter.Save(false);
            }
            catch (Exception x)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + x.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// windowClosing is set before Close so FormClosing does not offer to save. Edits are left
        /// unserialized.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// The toolbar print is refused while the no-licence text is shown. Otherwise it runs the
        /// same code as the bottom Print button.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            btnPrint_Click(sender, e);
        }

        /// <summary>
        /// Applies the introduction tab's state with the header dates, then builds print data
        /// straight from data and passes the statement's signatures. The presenter's form is not
        /// serialized or saved here.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                var statementData = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(statementData, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception x)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + x.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refused while the no-licence text is shown. The default file name is the report name
        /// plus .xls.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // All grids are written into the same file, one sheet per grid, in tab order.
                    // Grids whose current mode is empty are skipped by SaveToExcel.
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa);
                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is opened through xdg-open with its path quoted.
                            // Elsewhere the path is started directly. An error while opening is
                            // reported separately from an error while writing.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception x)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + x.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + x.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Refused while the no-licence text is shown. Otherwise signing is left entirely to the
        /// presenter.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            presenter.Sign();
        }

        /// <summary>
        /// Serializes the current edits into the form before the presenter imports data, so the
        /// import starts from what is on screen.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);
            presenter.ImportData();
        }

        #region ISplashSupportView Members

        /// <summary>
        /// These explicit ISplashSupportView members forward to the form's own Visible,
        /// VisibleChanged and Activate.
        /// </summary>
        bool ISplashSupportView.Visible
        {
            get
            {
                return Visible;
            }
        }

        event EventHandler ISplashSupportView.VisibleChanged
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

        void ISplashSupportView.Activate()
        {
            this.Activate();
        }
        #endregion

        #region IFinancialStatementPreviewView Members

        /// <summary>
        /// These explicit members forward the view interface's show, modal show and close calls to
        /// the Form methods.
        /// </summary>
        void IFinancialStatementPreviewView.Show()
        {
            this.Show();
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
        #endregion
    }
}
