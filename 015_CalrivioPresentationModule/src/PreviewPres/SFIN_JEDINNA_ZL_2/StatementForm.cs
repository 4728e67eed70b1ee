/*
 * Shows one financial statement for editing or read-only preview. The presenter's document is
 * deserialized into a JednostkaInna object, and every handler here reads and changes that same
 * instance. LoadDataIntoView runs from Load and fills the header, the introduction and each grid
 * tab. Sections that come in variants are driven by DataMode instances: each SetGridData handler
 * compares the grid's chosen mode with the mode derived from the object, creates or clears the
 * matching sub-object, and rebinds rows produced by FormService2. The OK, Save, import and
 * save-on-close paths push header values into the object, serialize it back into the document and
 * ask the presenter to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDINNA_ZL_2;

using eDeklaracje.Entities;
using eDeklaracje.Common;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_2
{
    [FinancialStatementFormView("SFJINZ (1)", "1-2")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        #region StatementForm - delclarations

        /// <summary>
        /// Set in LoadDataIntoView. The grid handlers replace its sub-objects in place, and the
        /// save paths serialize this same instance back into the document.
        /// </summary>
        private JednostkaInna data = null;
        /// <summary>
        /// Built in LoadDataIntoView from the form type. It turns sub-objects into grid rows,
        /// column captions and print data, and the attachment validator uses it.
        /// </summary>
        private FormService2 formService = null;
        /// <summary>
        /// Must be attached before Load, because LoadDataIntoView reads the document and the
        /// statement from it.
        /// </summary>
        private IFinancialStatementPreviewPres presenter = null;

        /// <summary>
        /// Becomes true only after the Load handler has loaded the data and fitted the window to
        /// the screen.
        /// </summary>
        private bool windowInitialized = false;
        /// <summary>
        /// Set by OK (after a successful save) and by Cancel just before Close, so FormClosing
        /// skips its save prompt for those paths.
        /// </summary>
        private bool windowClosing = false;

        #region DataMode instances

        /// <summary>
        /// The "none" choice offered on optional tabs. Handlers treat a current mode that is null
        /// or IsEmpty as a request to drop that section from the object.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        /// <summary>
        /// The Get...ModeFromObject helpers return these same instances, so the handlers can
        /// compare them directly with the grid's CurrentMode.
        /// </summary>
        private DataMode modeBilans = new DataMode("Bilans");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        private DataMode modeInfDodPodatekDochodowy = new DataMode("Informacja dodatkowa dotycząca podatku dochodowego");
        
        #endregion
        #endregion

        public StatementForm()
        {
            // ShowToolStrip and ShowAdditionalInfo keep their default of false, so the tool strip
            // stays hidden unless the caller sets it before Load.
            InitializeComponent();
            this.EditEnabled = true;
            this.ShowBottomButtonsPanel = true;
            // Stays None until a successful save sets OK or the Cancel button sets Cancel.
            this.DialogResult = DialogResult.None;
        }

        #region IFinancialStatementPreviewView Members
        /// <summary>
        /// These flags are read once in LoadDataIntoView, so changing them after Load does not
        /// update the controls.
        /// </summary>
        public bool EditEnabled { get; set; }
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }
        public bool ShowAdditionalInfo { get; set; }
        
        public bool ShowNoLicenseText { get; set; }

        private string noLicenseText;
        /// <summary>
        /// The setter also writes the text to the label straight away and ignores any failure
        /// there. LoadDataIntoView copies the text to the label again in any case.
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
                    this.lblNoLicenseInformation.Text = this.noLicenseText;
                }
                catch
                { }
            }
        }

        public string Comment { get; set; }

        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps the message type to an icon. Only Question switches the buttons to Yes/No; every
        /// other type shows OK, and a type not listed gets no icon.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            MessageBoxIcon msgIcon = MessageBoxIcon.None;
            MessageBoxButtons msgButton = MessageBoxButtons.OK;
            switch (type)
            {
                case eDeklaracje.Common.MessageType.Information:
                    msgIcon = MessageBoxIcon.Information;
                    break;
                case eDeklaracje.Common.MessageType.Warning:
                    msgIcon = MessageBoxIcon.Warning;
                    break;
                case eDeklaracje.Common.MessageType.Error:
                    msgIcon = MessageBoxIcon.Error;
                    break;
                case eDeklaracje.Common.MessageType.Question:
                    msgIcon = MessageBoxIcon.Question;
                    msgButton = MessageBoxButtons.YesNo;
                    break;
            }
            return MessageBox.Show(message, title, msgButton, msgIcon);
        }

        /// <summary>
        /// Joins the messages from the introduction and the attachments list (checked through
        /// formService). The tax grid is asked only when its mode is not modeBrak; for example,
        /// with that tab set to "Brak", only the first two sources contribute.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> result = new List<string>();
            result.AddRange(this.ucWprowadzenie1.GetInvalidControlsDescription());
            result.AddRange(this.ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            if (this.ucDataGirdInformacjaDodatkowa.CurrentMode != this.modeBrak)
            {
                result.AddRange(this.ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }
            return result.ToArray();
        }

        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        #endregion

        #region StatementForm - utility functions

        /// <summary>
        /// Skips a grid whose current mode IsEmpty. Otherwise it tries the balance-style view first
        /// and falls back to the income-tax view, naming the sheet after the mode's description
        /// before writing to the given file.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans gridBilans = dataGrid.DataGridAsBilans;
                if (gridBilans != null)
                {
                    gridBilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridBilans.SaveToExcel(fileName);
                }
                else
                {
                    UcGirdInformacjaDodatkowa gridIfnoDodatkowa = dataGrid.DataGridAsInformacjaDodatkowa;
                    if (gridIfnoDodatkowa != null)
                    {
                        gridIfnoDodatkowa.ExcelSheetName = dataGrid.CurrentMode.Description;
                        gridIfnoDodatkowa.SaveToExcel(fileName);
                    }
                }
            }
        }

        /// <summary>
        /// Writes an income-tax grid under a fixed sheet name instead of one taken from a mode.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        #region stuff for Informacja Dodatkowa i Objasnienia

        /// <summary>
        /// Passes the explanations array, or null when the container object is absent. This runs
        /// after load and after each add or remove, so the list always reflects the current array.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            this.ucInformacjaDodatkowaZalaczniki1.SetData(this.formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna != null ? this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia : null));
        }

        #endregion
        #endregion
        #region StatementForm - GUI triggers code

        /// <summary>
        /// Does nothing until both header dates are set, meaning neither is DateTime.MinValue. The
        /// balance grid gets the A/B captions and the other three grids get the zA/zB captions; all
        /// four show the extra B1 column. Any exception is swallowed so a caption failure never
        /// blocks loading or editing of the dates.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (this.ucNaglowek1.DataOd.Date == DateTime.MinValue ||
                this.ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }

            try
            {
                String captionKwotA, captionKwotB, captionKwotzA, captionKwotzB;
                this.formService.GetColumnCaptions(this.ucNaglowek1.DataOd.Date, this.ucNaglowek1.DataDo.Date,
                    out captionKwotA, out captionKwotB, out captionKwotzA, out captionKwotzB);

                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = captionKwotA;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = captionKwotB;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = captionKwotzA;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = captionKwotzB;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = captionKwotzA;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = captionKwotzB;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = captionKwotzA;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = captionKwotzB;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            { }
        }
        public void LoadDataIntoView()
        {
            this.lblNoLicenseInformation.Text = this.NoLicnseText;
            // Builds a bold copy of the label's current font; the panel is shown only when
            // ShowNoLicenseText is set.
            this.lblNoLicenseInformation.Font = new Font(this.lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;

            if (!this.EditEnabled)
            {
                // Locks every control first, then turns back on only what a read-only viewer still
                // needs: viewing attachments and the toolbar's print, export and sign actions. OK
                // and Save are hidden because nothing can be edited.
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
            this.pnlButtons.Visible = this.ShowBottomButtonsPanel;
            // Both panels follow the caller's flags, whether or not editing is enabled.
            this.toolStripContainer1.TopToolStripPanelVisible = this.ShowToolStrip;

            try
            {
                // The cast throws if the document is not of this statement type. The catch below
                // then reports the error and leaves the remaining tabs unloaded.
                this.data = (JednostkaInna)this.presenter.FinancialStatementForm.DeserializeDocumentToObject();
                this.formService = new FormService2(this.presenter.FinancialStatementForm.FormType);

                // pod-grid do naglowka
                IFinancialStatementForm fs = this.presenter.FinancialStatementForm;
                // A missing start, end or creation date defaults to today, so the header always
                // has dates and the caption update below can run.
                this.ucNaglowek1.SetData(fs.DateFrom.GetValueOrDefault(DateTime.Today), fs.DateTo.GetValueOrDefault(DateTime.Today),
                    fs.DateCreated.GetValueOrDefault(DateTime.Today), fs.CustomName,
                    "Sprawozdanie finansowe" + Environment.NewLine + "jednostka inna w złotych",
                    fs.FormSystemCode + " (wersja " + fs.SchemaVersion + ")");
                if (this.ShowAdditionalInfo)
                {
                    try
                    {
                        // Extra header data is optional; a failure here is ignored so the rest of
                        // the statement still loads.
                        this.ucNaglowek1.SetAdditionalData(this.presenter.FinancialStatement, fs);
                    }
                    catch
                    { }
                }

                // wolumin wprowadzenia
                this.ucWprowadzenie1.SetData(this.data, this.formService);

                // bilans
                if (this.data.Bilans == null)
                {
                    // The balance is mandatory: it is created empty when absent, and it is the
                    // only mode the balance grid offers.
                    this.data.Bilans = new BilansJednostkaInna();                    
                }
                
                this.ucDataGridBilans.SetModes(this.modeBilans);
                this.ucDataGridBilans.CurrentMode = this.modeBilans;
                this.ucDataGridBilans.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.Bilans));

                // rzis
                this.ucDataGridRZiS.SetModes(this.modeRZiSInnaKalk, this.modeRZiSInnaPor);
                // With no RZiS in the object this falls back to the calculation variant. The
                // handler below then sees the object's mode (null) differ from that choice and
                // creates an empty calculation RZiS, so the object always holds an RZiS after
                // loading.
                this.ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(this.modeRZiSInnaKalk);
                // The handler is called directly so that the grid is bound during load, without
                // depending on the grid raising SetGridData.
                this.ucDataGridRZiS_SetGridData(this.ucDataGridRZiS,
                    new EventArgs());

                // zestawienie zmian w kapitale
                this.ucDataGridZestZmianWKap.SetModes(new DataMode[] { this.modeBrak, this.modeZestZmian });
                // For optional sections an absent sub-object maps to modeBrak, so loading creates
                // nothing and the tab stays empty.
                this.ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(this.modeBrak);
                this.ucDataGridZestZmianWKap_SetGridData(this.ucDataGridZestZmianWKap,
                    new EventArgs());

                // rach przeplywow
                this.ucDataGridRachPrzep.SetModes(new DataMode[] { this.modeBrak, this.modePrzepPosr, this.modePrzepBezp });
                this.ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(this.modeBrak);
                this.ucDataGridRachPrzep_SetGridData(this.ucDataGridRachPrzep,
                    new EventArgs());

                // informacja dodatkowa - podatek dochodowy
                this.ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { this.modeBrak, this.modeInfDodPodatekDochodowy });
                this.ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(this.modeBrak);
                this.ucDataGirdInformacjaDodatkowa_SetGridData(this.ucDataGirdInformacjaDodatkowa,
                    new EventArgs());
                
                // informacja dodatkowa i objasnienia
                this.RefreshInformacjaDodatkowaObjasnienia();

                // kolumny grida bilansu
                this.UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                // Any failure above stops the remaining steps, but the window stays open.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." +
                    Environment.NewLine + "Szczegłówy błędu: " + ex.Message,
                    "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StatementForm_Load(object sender, EventArgs e)
        {
            // Data must be loaded before the size check, and the size check runs before
            // windowInitialized is set.
            this.LoadDataIntoView();

            Screen screen = Screen.FromControl(this);
            if (screen != null)
            {
                var mainArea = screen.WorkingArea;
                Form f = this.FindForm();
                var size = f.Size;
                // A window larger than the working area is shrunk to fit and centred. For example,
                // a 1000x800 window on a 1280x720 area at (0,0) becomes 1000x720 at (140,0).
                if (size.Width > mainArea.Width ||
                    size.Height > mainArea.Height)
                {
                    size = new Size(Math.Min(size.Width, mainArea.Width), Math.Min(size.Height, mainArea.Height));
                    f.Size = size;
                    f.Location = new Point(mainArea.Left + (mainArea.Width - size.Width) / 2,
                        mainArea.Top + (mainArea.Height - size.Height) / 2);
                }
            }
            this.windowInitialized = true;
        }

        /// <summary>
        /// Changing either header date recomputes the column captions of all four amount grids.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Returns the calculation mode when Item is the calculation type. Any other Item,
        /// including null, counts as the comparative variant, and modeIfNull is returned only when
        /// RZiS itself is absent.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (this.data.RZiS != null)
            {
                if (this.data.RZiS.Item is RZiSJednostkaInnaRZiSKalk)
                {
                    result = this.modeRZiSInnaKalk;
                }
                else
                {
                    result = this.modeRZiSInnaPor;
                }
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// Passing null as the fallback makes a missing RZiS differ from any selected mode. A
        /// differing selection replaces RZiS with a fresh, empty object of the chosen variant, so
        /// switching variants discards rows already entered. The rows are then rebuilt from the
        /// RZiS "Item" property.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = this.ucDataGridRZiS.CurrentMode;
            if (this.GetRZiSModeFromObject(null) != currentMode)
            {
                if ((currentMode == null) || (currentMode.IsEmpty))
                {
                    this.data.RZiS = null;
                }
                else if (currentMode == this.modeRZiSInnaKalk)
                {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();
                    rzis.Item = new RZiSJednostkaInnaRZiSKalk();
                    this.data.RZiS = rzis;
                }
                else if (currentMode == this.modeRZiSInnaPor)
                {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();
                    rzis.Item = new RZiSJednostkaInnaRZiSPor();
                    this.data.RZiS = rzis;
                }
            }
            if (this.data.RZiS != null)
            {
                this.ucDataGridRZiS.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.RZiS, "Item"));
            }
        }

        /// <summary>
        /// The object holds only one variant here, so its presence alone selects modeZestZmian.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        { 
            DataMode result;
            if (this.data.ZestZmianWKapitale != null)
            {
                result = this.modeZestZmian;
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }
        
        /// <summary>
        /// When the grid's mode differs from the object, an empty mode clears the section and any
        /// other mode creates a new, empty one. Rows are bound only while the section exists.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, System.EventArgs e)
        {
            DataMode currentMode = this.ucDataGridZestZmianWKap.CurrentMode;
            if (this.GetZestZmianWKapModeFromObject(this.modeBrak) != currentMode)
            {
                if ((currentMode == null) || (currentMode.IsEmpty))
                {
                    this.data.ZestZmianWKapitale = null;
                }
                else
                {
                    this.data.ZestZmianWKapitale = new ZestZmianWKapitaleJednostkaInna();
                }
            }
            if (this.data.ZestZmianWKapitale != null)
            {
                this.ucDataGridZestZmianWKap.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.ZestZmianWKapitale));
            }

        }

        /// <summary>
        /// Returns the indirect-method mode when Item is the indirect type. Any other Item counts
        /// as direct, and modeIfNull is returned only when the section is absent.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (this.data.RachPrzeplywow != null)
            {
                if (this.data.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    result = this.modePrzepPosr;
                }
                else
                {
                    result = this.modePrzepBezp;
                }
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// Both the container and its income-tax part must exist for the tax mode to be reported.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna != null &&
                this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                result = this.modeInfDodPodatekDochodowy;
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// Follows the same compare-then-create-or-clear pattern as the other grids. The income-tax
        /// part lives inside the container that also holds the explanations array, so that array is
        /// kept when the tax part is replaced.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = this.ucDataGirdInformacjaDodatkowa.CurrentMode;
            if (this.GetInformacjaDodatkowaModeFromObject(this.modeBrak) != currentMode)
            {
                if ((currentMode == null) || (currentMode.IsEmpty))
                {
                    this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                }
                else
                {
                    // The container may be absent when the statement had neither tax data nor
                    // explanations, so it is created first.
                    if (this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
                    {
                        this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
                    }
                    this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                }
            }

            // Both checks are needed because the container can exist with no tax part, for example
            // when only explanations were added.
            if (this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna != null &&
                this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                this.ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(
                    this.formService.GetInformacjaDodatkowaAsRows(this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego));
            }
        }

        /// <summary>
        /// The final else covers any non-empty mode other than the indirect one; of the modes this
        /// grid offers, that is the direct method.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, System.EventArgs e)
        {
            DataMode currentMode = this.ucDataGridRachPrzep.CurrentMode;
            if (this.GetRachPrzepModeFromObject(this.modeBrak) != currentMode)
            {
                if ((currentMode == null) || (currentMode.IsEmpty))
                {
                    this.data.RachPrzeplywow = null;
                }
                else if (currentMode == this.modePrzepPosr)
                {
                    RachPrzeplywowJednostkaInna rp = new RachPrzeplywowJednostkaInna();
                    rp.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    this.data.RachPrzeplywow = rp;
                }
                else
                {
                    RachPrzeplywowJednostkaInna rp = new RachPrzeplywowJednostkaInna();
                    rp.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    this.data.RachPrzeplywow = rp;
                }
            }
            // Item is also checked because a loaded section may exist without its variant object.
            if (this.data.RachPrzeplywow != null && this.data.RachPrzeplywow.Item != null)
            {
                this.ucDataGridRachPrzep.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.RachPrzeplywow, "Item"));
            }
        }

        /// <summary>
        /// Adds an explanation at the end of the array, creating the container if needed. With two
        /// existing entries the array is resized to three and the new entry goes in index 2; a null
        /// array becomes a one-element array. An attachment is added only when file content was
        /// supplied, and the list is refreshed from the stored array.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            if (this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
            {
                this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
            }
            TInformacjaDodatkowa[] dodInfo = this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia;
            if (dodInfo == null)
            {
                dodInfo = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref dodInfo, dodInfo.Length + 1);
            }

            TInformacjaDodatkowa inf = new TInformacjaDodatkowa();
            inf.Opis = e.TrescOjbasnienia;
            if (e.PlikZalacznika != null)
            {
                inf.Plik = new TZalacznik();
                inf.Plik.Zawartosc = e.PlikZalacznika;
                inf.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            dodInfo[dodInfo.Length - 1] = inf;
            this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = dodInfo;
            this.RefreshInformacjaDodatkowaObjasnienia();
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            // Reads the array from the container and looks up the entry behind the clicked row.
            TInformacjaDodatkowa[] dodInfo = this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia;

            // IndexOf uses Equals, so it finds the entry when that row's data object is the stored
            // TInformacjaDodatkowa.
            int index = Array.IndexOf<object>(dodInfo, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                // Copies around the removed slot. For length 4 and index 1, element 0 stays,
                // elements 2 and 3 move to 1 and 2, and the new length is 3. If nothing was found,
                // the list is only refreshed.
                TInformacjaDodatkowa[] newArray = new TInformacjaDodatkowa[dodInfo.Length - 1];
                Array.Copy(dodInfo, 0, newArray, 0, index);
                Array.Copy(dodInfo, index + 1, newArray, index, dodInfo.Length - index - 1);
                this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = newArray;
            }
            this.RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Runs on every close. Only closes not marked by the OK or Cancel buttons reach the
        /// prompt, and only when editing is enabled. Cancel keeps the window open, and No closes
        /// without saving.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // window closed via X button
            if (!this.windowClosing)
            {
                if (EditEnabled)
                {
                    DialogResult r = MessageBox.Show("Czy zapisać zmiany?",
                                        "Zamykanie edycji sprawozdania finansowego",
                                        MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1);

                    if (r == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (r == DialogResult.Yes || r == DialogResult.OK)
                    {
                        // Uses the same save sequence as OK: header into the object, name into the
                        // form, serialize, then Save(true). If the save reports failure, the close
                        // is cancelled so no edits are lost.
                        this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd,
                            this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
                        this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
                        this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
                        if (!this.presenter.Save(true))
                        {
                            e.Cancel = true;
                            return;
                        }
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// The header values must be written into the object before serializing; otherwise edited
        /// dates would not reach the document.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd,
                    this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
                this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;

                this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
                // The window closes only when the presenter reports success. windowClosing is set
                // before Close so FormClosing does not ask again.
                if (this.presenter.Save(true))
                {
                    this.windowClosing = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message,
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same sequence but calls Save(false), ignores its result and leaves the window
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd,
                    this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
                this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;

                this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);
                this.presenter.Save(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message,
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks the close as deliberate so FormClosing skips the save prompt and the edits are
        /// dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// The toolbar button is blocked without a licence and otherwise reuses the bottom Print
        /// handler. The bottom button itself has no licence check.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (this.ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            this.btnPrint_Click(sender, e);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The header is copied into the object before the print data is built from it; the
                // document is not serialized or saved here.
                this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd,
                    this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
                FinancialStatementData fsData = formService.GetStatementData(this.data);
                this.presenter.PrintFinancialStatement(fsData, this.presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message,
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Licence-gated. It exports the five grids in order to the one file chosen in the dialog,
        /// then offers to open that file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (this.ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }

            // The suggested file name comes from the statement name in the header, replacing the
            // designer default.
            dlgExcel.FileName = this.ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.SaveToExcel(dlgExcel.FileName, this.ucDataGridBilans);

                    this.SaveToExcel(dlgExcel.FileName, this.ucDataGridRZiS);

                    this.SaveToExcel(dlgExcel.FileName, this.ucDataGridZestZmianWKap);

                    this.SaveToExcel(dlgExcel.FileName, this.ucDataGridRachPrzep);

                    this.SaveToExcel(dlgExcel.FileName, this.ucDataGirdInformacjaDodatkowa);

                    DialogResult r = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?",
                        "Eksport do Excela",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (r == DialogResult.Yes || r == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is handed to xdg-open with its path quoted, so
                            // names containing spaces survive. Elsewhere the path itself is
                            // started. A failure to open is reported separately from a failure to
                            // save.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + ex.Message,
                                "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch
                    (Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + ex.Message,
                        "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Licence-gated; signing itself is handled by the presenter.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (this.ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            this.presenter.Sign();
        }

        /// <summary>
        /// Serializes the current edits into the document without saving, so the presenter's import
        /// starts from the latest state.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd,
                this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
            this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
            this.presenter.FinancialStatementForm.SerializeObjectToDocument(this.data);

            this.presenter.ImportData();
        }

        #endregion
    }
}
