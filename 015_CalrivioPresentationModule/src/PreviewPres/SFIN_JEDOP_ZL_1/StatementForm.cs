/*
 * Shows and edits one financial statement for a non-governmental organisation as a tabbed dialog,
 * driven by an attached presenter that holds the stored form. On load, the stored document is
 * deserialized into one object graph, and each tab's control is filled from one section of it.
 * Switching a grid's mode replaces that section with a fresh, empty object of the matching type;
 * explanations are added and removed by rebuilding an array. The presenter must be attached before
 * the form loads, because loading, saving, printing and signing all go through it. Save, OK and a
 * confirmed close copy the intro values into the object, serialize it back into the presenter's
 * form, then call Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



using Calrivio.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Ks = Calrivio.Forms.SFIN_JEDOP_ZL_1;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_1
{
    [FinancialStatementFormView("SFJOPZ (1)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, IWin32Window, eDeklaracje.Common.SplashPres.ISplashSupportView
    {
        #region Fields
        /// <summary>
        /// The deserialized statement that every tab edits in place; it is written back to the
        /// presenter's form only when saving. It stays null until LoadDataIntoView runs.
        /// </summary>
        Ks.JednostkaOp data;
        /// <summary>
        /// Built in LoadDataIntoView from the presenter's form type; it turns sections of data into
        /// grid rows and supplies column captions and print data.
        /// </summary>
        Ks.FormService2 formService;
        #endregion

        #region AtachedPresenter
        /// <summary>
        /// Set through AttatchPresenter; it must be present before the Load event, since
        /// LoadDataIntoView reads the form from it without a null check.
        /// </summary>
        IFinancialStatementPreviewPres presenter;
        #endregion

        /// <summary>
        /// Okresla czy jest aktywowana zaznaczona usluga i mozna edytowac formularz
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// These flags are read only in LoadDataIntoView, so they must be set before the form
        /// loads. An unset flag defaults to false, which hides the bottom buttons panel and the top
        /// tool strip.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Created with an extra true argument. It is the "none" choice offered only for the
        /// optional sections: changes in equity, cash flow and the income tax note. The handlers
        /// compare it by reference.
        /// </summary>
        DataMode modeBrak = new DataMode("Brak", true);

        /// <summary>
        /// Each grid is given its own subset of these instances, and modes are matched by
        /// reference, so a mode must be reused rather than recreated with the same text.
        /// </summary>
        DataMode modeBilansOp = new DataMode("Bilans organizacja pozarządowa");
        DataMode modeBilansInna = new DataMode("Bilans jednostka inna");

        DataMode modeRZiSOp = new DataMode("Rachunek zysków i strat jednostka pozarządowa");
        DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");

        DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");

        DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");

        DataMode modeInfDodPodatekDochodowyMala = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        /// <summary>
        /// windowClosing is set by OK and Cancel so that StatementForm_FormClosing skips its save
        /// prompt for closes the form starts itself.
        /// </summary>
        bool windowInitialized;
        bool windowClosing;
        string noLicenseText;
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// The setter stores the text and mirrors it into the label at once; any exception from
        /// touching the label is ignored. LoadDataIntoView applies the stored value again and makes
        /// it bold.
        /// </summary>
        public string NoLicnseText
        {
            get { return noLicenseText; }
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

        #region Constructor
        /// <summary>
        /// Editing is enabled by default, and DialogResult starts as None, so a close that no
        /// button handler sets leaves it that way unless the save prompt succeeds.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();

            EditEnabled = true;
            DialogResult = DialogResult.None;
        }


        public string Comment { get; set; }
        #endregion

        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Wyświetla okno dialogowe typu System.Windows.Forms.MessageBox.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            // Information, Warning and Error map to their icons with only an OK button. Query adds
            // Yes/No buttons. Any other type shows no icon.
            MessageBoxIcon messageType = MessageBoxIcon.None;
            MessageBoxButtons buttonType = MessageBoxButtons.OK;
            switch (type)
            {
                case eDeklaracje.Common.MessageType.Information:
                    messageType = MessageBoxIcon.Asterisk;
                    break;
                case eDeklaracje.Common.MessageType.Warning:
                    messageType = MessageBoxIcon.Exclamation;
                    break;
                case eDeklaracje.Common.MessageType.Error:
                    messageType = MessageBoxIcon.Hand;
                    break;
                case eDeklaracje.Common.MessageType.Query:
                    messageType = MessageBoxIcon.Question;
                    buttonType = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, buttonType, messageType);
        }

        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }


        /// <summary>
        /// Only a grid whose current mode is not empty is exported. Its sheet is named after the
        /// mode description, so the export is skipped when the section is unused.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans grid = dataGrid.DataGridAsBilans;
                grid.ExcelSheetName = dataGrid.CurrentMode.Description;
                grid.SaveToExcel(fileName);
            }
        }

        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            // The tax note grid gets a fixed sheet name; the caller decides whether to export it
            // based on the grid's mode.
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        public string[] GetInvalidControlsDescription()
        {
            // Collects messages from three sources in order: the intro tab, the explanations and
            // attachments tab (checked with formService), and the income tax grid. The tax grid is
            // checked only when a mode other than modeBrak is selected. An empty array means none
            // of them reported a problem.
            List<string> invalidControlsDescription = new List<string>();

            invalidControlsDescription.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());

            invalidControlsDescription.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));

            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                invalidControlsDescription.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }

            return invalidControlsDescription.ToArray();
        }

        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            // Casts data.Item3 directly, so it relies on LoadDataIntoView having replaced any
            // other Item3 with the organisation-type additional information object.
            ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa));
        }

        private void UpdateGridColumnCaptions()
        {
            // Captions depend on both reporting dates, so nothing changes until the header holds
            // two real dates; MinValue is treated as unset.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            try
            {
                string bilansColumnACaption;
                string bilansColumnBCaption;
                string rachZysColumnACaption;
                string rachZysColumnBCaption;

                // The balance sheet uses its own pair of captions. The income statement, changes
                // in equity and cash flow grids all share the second pair.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out bilansColumnACaption, out bilansColumnBCaption, out rachZysColumnACaption, out rachZysColumnBCaption);

                #region Bilans
                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = bilansColumnACaption;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = bilansColumnBCaption;

                // Each grid also shows a third amount column with a fixed caption for restated
                // comparative data.
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                #endregion

                #region RZiS
                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = rachZysColumnACaption;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = rachZysColumnBCaption;

                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                #endregion

                #region ZestZmianWKapitale
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = rachZysColumnACaption;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = rachZysColumnBCaption;

                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                #endregion

                #region RachPrzepliwow
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = rachZysColumnACaption;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = rachZysColumnBCaption;

                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                #endregion
            }
            catch { }
        }

        public void LoadDataIntoView()
        {

            this.lblNoLicenseInformation.Text = NoLicnseText;
            this.lblNoLicenseInformation.Font = new Font(this.lblNoLicenseInformation.Font, FontStyle.Bold);
            this.pnlNoLicenseComment.Visible = this.ShowNoLicenseText;            

            // In read-only mode every control is locked first. The attachment button and the
            // toolbar actions are then turned back on, and OK and Save are hidden. Print, export
            // and sign still check the license in their handlers.
            if (!EditEnabled)
            {
                Tools.AllControlsReadOnly(this);
                ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;
                btnOK.Enabled = false;
                btnOK.Visible = false;
                btnSave.Enabled = false;
                btnSave.Visible = false;
                btnTPrint.Enabled = true;
                btnExcel.Enabled = true;
                btnSign.Enabled = true;
            }

            // These run on every load, so a false flag hides the panel even in edit mode.
            this.pnlButtons.Visible = ShowBottomButtonsPanel;
            this.toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            try
            {
                // The presenter's document is turned into the object graph that all the later
                // steps read; a cast failure here ends up in the catch below.
                data = (Ks.JednostkaOp)presenter.FinancialStatementForm.DeserializeDocumentToObject();

                formService = new Ks.FormService2(presenter.FinancialStatementForm.FormType);

                IFinancialStatementForm form = presenter.FinancialStatementForm;
                // Missing start, end or creation dates are shown as today's date. The last
                // argument combines the system code and the schema version for display.
                ucNaglowek1.SetData(
                    form.DateFrom.GetValueOrDefault(DateTime.Today),
                    form.DateTo.GetValueOrDefault(DateTime.Today),
                    form.DateCreated.GetValueOrDefault(DateTime.Today),
                    form.CustomName,
                    "Sprawozdanie finansowe" + Environment.NewLine + "organizacja pozarządowa w złotych",
                    form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");

                if (this.ShowAdditionalInfo)
                {
                    try
                    {
                        // Extra header data is optional, so any exception from it is ignored, and
                        // loading continues.
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch { }
                }

                ucWprowadzenie1.SetData(data, formService);

                // For each grid, the offered modes are set first. The current mode is then taken
                // from the type of the matching section. The balance sheet and income statement
                // fall back to their organisation mode; the optional sections fall back to
                // modeBrak.
                ucDataGridBilans.SetModes(modeBilansOp, modeBilansInna);
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansOp);

                ucDataGridRZiS.SetModes(modeRZiSOp, modeRZiSInnaKalk, modeRZiSInnaPor);
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSOp);

                ucDataGridZestZmianWKap.SetModes(modeBrak, modeZestZmian);
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);

                ucDataGridRachPrzep.SetModes(modeBrak, modePrzepPosr, modePrzepBezp);
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);

                // Any other kind of additional information object is replaced with an empty
                // organisation one. This happens before the tax grid and the explanation list are
                // filled, because both cast Item3 to this type.
                if (!(data.Item3 is Ks.JednostkaOpInformacjaDodatkowaJednostkaOp))
                {
                    data.Item3 = new Ks.JednostkaOpInformacjaDodatkowaJednostkaOp();
                }
                ucDataGirdInformacjaDodatkowa.SetModes(modeBrak, modeInfDodPodatekDochodowyMala);
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);

                RefreshInformacjaDodatkowaObjasnienia();

                // This runs last so that captions are applied to grids that already have their
                // modes.
                UpdateGridColumnCaptions();
            }
            catch(Exception ex)
            {
                // The form stays open after a load failure, with whatever tabs were filled before
                // the exception.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            // Dopasowuje rozmiar okna tak, aby zmieściło się na ekranie.
            Screen screen = Screen.FromControl(this);
            if (screen != null)
            {
                Rectangle workingArea = screen.WorkingArea;
                Form parentForm = this.FindForm();
                Size parentFormSize = parentForm.Size;
                if (parentFormSize.Width > workingArea.Width || parentFormSize.Height > workingArea.Height)
                {
                    parentFormSize = new Size(Math.Min(parentFormSize.Width, workingArea.Width), Math.Min(parentFormSize.Height, workingArea.Height));
                    parentForm.Size = parentFormSize;
                    parentForm.Location = new Point((workingArea.Width - parentFormSize.Width) / 2, (workingArea.Height - parentFormSize.Height) / 2);
                }
            }

            windowInitialized = true;
        }

        /// <summary>
        /// Changing either header date rebuilds the amount column captions of all four grids.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }


        #region UcDataGridBilans
        /// <summary>
        /// The type of data.Item1 decides the mode. The argument is returned only when Item1 is
        /// neither balance sheet type, including when it is null.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            if (data.Item1 is Ks.BilansJednostkaOp)
            {
                mode = modeBilansOp;
            }
            else if (data.Item1 is Ks.BilansJednostkaInna)
            {
                mode = modeBilansInna;
            }
            else
            {
                mode = modeIfNull;
            }

            return mode;
        }

        /// <summary>
        /// The mode derived from the data is compared with the grid's selection by reference. Only
        /// on a mismatch is Item1 replaced, for example with a new empty BilansJednostkaInna when
        /// switching from the organisation layout, which discards the earlier figures. The grid is
        /// then refilled from Item1, whether that is the kept object or the new one.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridBilans.CurrentMode;

            if (GetBilansModeFromObject(null) != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                {
                    data.Item1 = null;
                }
                else if (newMode == modeBilansOp)
                {
                    data.Item1 = new Ks.BilansJednostkaOp();
                }
                else if (newMode == modeBilansInna)
                {
                    data.Item1 = new Ks.BilansJednostkaInna();
                }
            }

            if (data.Item1 != null)
            {
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item1));
            }
        }
        #endregion

        #region UcDataGridRZiS
        /// <summary>
        /// For the other-entity income statement, the inner Item picks the variant. Anything that
        /// is not the calculation variant, a null Item included, is reported as the comparative
        /// variant.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            if (data.Item2 is Ks.RZiSJednostkaOp)
            {
                mode = modeRZiSOp;
            }
            else if (data.Item2 is Ks.RZiSJednostkaInna)
            {
                if (((Ks.RZiSJednostkaInna)data.Item2).Item is Ks.RZiSJednostkaInnaRZiSKalk)
                {
                    mode = modeRZiSInnaKalk;
                }
                else
                {
                    mode = modeRZiSInnaPor;
                }
            }
            else
            {
                mode = modeIfNull;
            }

            return mode;
        }

        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridRZiS.CurrentMode;

            // A null or empty selection clears Item2. None of the following comparisons match it,
            // so Item2 stays null and the grid is not refilled.
            if (GetRZiSModeFromObject(null) != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                {
                    data.Item2 = null;
                }

                if (newMode == modeRZiSOp)
                {
                    Ks.RZiSJednostkaOp rZiSJednostkaOp = new Ks.RZiSJednostkaOp();

                    data.Item2 = rZiSJednostkaOp;
                }
                else if (newMode == modeRZiSInnaKalk)
                {
                    Ks.RZiSJednostkaInna rZiSInna = new Ks.RZiSJednostkaInna();

                    rZiSInna.Item = new Ks.RZiSJednostkaInnaRZiSKalk();

                    data.Item2 = rZiSInna;
                }
                else if (newMode == modeRZiSInnaPor)
                {
                    Ks.RZiSJednostkaInna rZiSInna = new Ks.RZiSJednostkaInna();

                    rZiSInna.Item = new Ks.RZiSJednostkaInnaRZiSPor();

                    data.Item2 = rZiSInna;
                }
            }

            if (data.Item2 != null)
            {
                // The organisation statement is turned into rows as a whole object, while the
                // other-entity statement is read through its Item property, which holds the chosen
                // variant.
                if (data.Item2 is Ks.RZiSJednostkaOp)
                {
                    ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item2));
                }
                else
                {
                    ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.Item2, "Item"));
                }
            }
        }
        #endregion

        #region UcDataGridZestZmianWKap
        /// <summary>
        /// Only null or non-null matters here: any changes-in-equity object means modeZestZmian.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                mode = modeZestZmian;
            }
            else
            {
                mode = modeIfNull;
            }

            return mode;
        }

        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridZestZmianWKap.CurrentMode;

            // modeBrak is passed instead of null, so choosing "none" on a section that is already
            // null changes nothing. Any non-empty choice on an empty section creates a new, blank
            // section.
            if (GetZestZmianWKapModeFromObject(modeBrak) != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                {
                    data.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    data.ZestZmianWKapitaleJednostkaInna = new Ks.ZestZmianWKapitaleJednostkaInna();
                }
            }

            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitaleJednostkaInna));
            }
        }
        #endregion

        #region UcDataGridRachPrzep
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            // A non-null cash flow object whose Item is not the indirect variant, a null Item
            // included, is reported as the direct method.
            if (data.RachPrzeplywow != null)
            {
                if (data.RachPrzeplywow.Item is Ks.RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    mode = modePrzepPosr;
                }
                else
                {
                    mode = modePrzepBezp;
                }
            }
            else
            {
                mode = modeIfNull;
            }

            return mode;
        }

        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridRachPrzep.CurrentMode;

            // Any non-empty selection other than the indirect method falls into the last branch
            // and builds a direct-method object.
            if (GetRachPrzepModeFromObject(modeBrak) != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                {
                    data.RachPrzeplywow = null;
                }
                else if (newMode == modePrzepPosr)
                {
                    Ks.RachPrzeplywowJednostkaInna rachPrzep = new Ks.RachPrzeplywowJednostkaInna();

                    rachPrzep.Item = new Ks.RachPrzeplywowJednostkaInnaPrzeplywyPosr();

                    data.RachPrzeplywow = rachPrzep;
                }
                else
                {
                    Ks.RachPrzeplywowJednostkaInna rachPrzep = new Ks.RachPrzeplywowJednostkaInna();

                    rachPrzep.Item = new Ks.RachPrzeplywowJednostkaInnaPrzeplywyBezp();

                    data.RachPrzeplywow = rachPrzep;
                }
            }

            // Both the section and its Item must exist, because the rows are read from the Item
            // property.
            if (data.RachPrzeplywow != null && data.RachPrzeplywow.Item != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywow, "Item"));
            }
        }
        #endregion

        /// <summary>
        /// Only the organisation-type additional information object with its income tax part set
        /// counts as selected. Everything else returns the argument.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            if (data.Item3 != null)
            {
                if (data.Item3 is Ks.JednostkaOpInformacjaDodatkowaJednostkaOp &&
                    ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                {
                    mode = modeInfDodPodatekDochodowyMala;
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

        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGirdInformacjaDodatkowa.CurrentMode;

            // Choosing "none" clears only the tax part when Item3 has the expected type, so
            // explanations already in it are kept. Choosing the tax mode attaches a new, empty tax
            // part and replaces any existing one.
            if (GetInformacjaDodatkowaModeFromObject(modeBrak) != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                {
                    if (data.Item3 is Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)
                    {
                        ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        data.Item3 = new Ks.JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }
                }
                else
                {
                    if (!(data.Item3 is Ks.JednostkaOpInformacjaDodatkowaJednostkaOp))
                    {
                        data.Item3 = new Ks.JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }

                    Ks.TInformacjaDodatkowaDotyczacaPodatkuDochodowego infDod = new Ks.TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = infDod;
                }
            }

            // The cast assumes Item3 already has the organisation type. LoadDataIntoView ensures
            // this, and the branches above keep it true.
            if (((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(formService.GetInformacjaDodatkowaAsRows(((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
            }
        }

        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            // The explanations are an array, so adding one means growing it by one element. For
            // example, 2 entries become a length of 3, with the new entry at index 2.
            Ks.TInformacjaDodatkowa[] informacjaDodatkowa = ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa;

            if (informacjaDodatkowa == null)
                informacjaDodatkowa = new Ks.TInformacjaDodatkowa[1];
            else
                Array.Resize<Ks.TInformacjaDodatkowa>(ref informacjaDodatkowa, informacjaDodatkowa.Length + 1);

            Ks.TInformacjaDodatkowa newInformacjaDodatkowa = new Ks.TInformacjaDodatkowa();

            newInformacjaDodatkowa.Opis = e.TrescOjbasnienia;
            // An attachment is added only when file bytes were supplied; otherwise the entry holds
            // just the description text.
            if (e.PlikZalacznika != null)
            {
                newInformacjaDodatkowa.Plik = new Ks.TZalacznik();

                newInformacjaDodatkowa.Plik.Zawartosc = e.PlikZalacznika;

                newInformacjaDodatkowa.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            informacjaDodatkowa[informacjaDodatkowa.Length - 1] = newInformacjaDodatkowa;

            ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa = informacjaDodatkowa;

            // The list control is refilled from the updated array, so it shows the same order as
            // the data.
            RefreshInformacjaDodatkowaObjasnienia();
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            Ks.TInformacjaDodatkowa[] informacjaDodatkowa = ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa;

            // The entry to remove is found by looking up the object the list row points to. If it
            // is not found, the array is left as it is, but the list is still refreshed.
            int removedIndex = Array.IndexOf<object>(informacjaDodatkowa, e.Obiekt.ObiektDanych);
            if (removedIndex >= 0)
            {
                // Worked example: for length 4 and removedIndex 1, index 0 is copied first. Then
                // the 2 entries at 2..3 move to 1..2 in a new array of length 3.
                Ks.TInformacjaDodatkowa[] newInformacje = new Ks.TInformacjaDodatkowa[informacjaDodatkowa.Length - 1];

                Array.Copy(informacjaDodatkowa, 0, newInformacje, 0, removedIndex);
                Array.Copy(informacjaDodatkowa, removedIndex + 1, newInformacje, removedIndex, informacjaDodatkowa.Length - removedIndex - 1);

                ((Ks.JednostkaOpInformacjaDodatkowaJednostkaOp)data.Item3).InformacjaDodatkowa = newInformacje;
            }

            RefreshInformacjaDodatkowaObjasnienia();
        }



        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when OK or Cancel started the close, or when the form is
            // read-only. In those cases the close goes ahead with no save.
            if (!windowClosing && EditEnabled)
            {
                DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Cancel)
                {
                    // Cancel keeps the form open. No closes it without writing data back, so
                    // DialogResult stays as it was.
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes || result == DialogResult.OK)
                {
                    // If the save fails, the close is cancelled so the edits are not lost. Like
                    // btnOK_Click and btnSave_Click, this path serializes data before saving.
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    if (!presenter.Save(true))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // A successful save here reports OK to the caller, the same as the OK
                        // button.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Without a license only the notice is shown, and no file dialog opens.
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }

            // The suggested file name is the report name from the header plus ".xls".
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Each grid is passed the same chosen file name with its own sheet name. The
                    // income tax note is exported only when that section is selected.
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
                        SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa);

                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is handed to xdg-open with its path quoted;
                            // elsewhere the file path itself is started. A failure to open it is
                            // reported separately from a failure to export.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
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

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }

            // Signing is left entirely to the presenter.
            presenter.Sign();
        }

        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }

            // License check for the toolbar button; the bottom Print button calls btnPrint_Click
            // directly, without this check.
            btnPrint_Click(sender, e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The intro values and the header dates are copied into data first, so the
                // printout reflects unsaved edits. data is not serialized into the form here.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                FinancialStatementData statementData = formService.GetStatementData(data);

                // The signatures come from the presenter's statement, and this form is passed as
                // the owner of the print UI.
                presenter.PrintFinancialStatement(statementData, presenter.FinancialStatement.Signatures, this);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                // Same order as in Save: copy the intro values, set the name, serialize data, then
                // save. If the save fails, the form stays open with no message here.
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;

                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                if (presenter.Save(true))
                {
                    // Set before Close so that StatementForm_FormClosing does not ask again
                    // whether to save.
                    windowClosing = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;

                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                // Save keeps the form open; a false result from the presenter is reported as a
                // warning.
                if (!presenter.Save(false))
                {
                    MessageBox.Show("Nie udało się zapisać danych", "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // The close skips the save prompt; edits are dropped because data is never serialized
            // on this path.
            windowClosing = true;
            Close();
        }

        #region IFinancialStatementPreviewView Members

        /// <summary>
        /// The view interface is implemented explicitly, and each member forwards to the matching
        /// Form method.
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

        #region ISplashSupportView Members

        bool eDeklaracje.Common.SplashPres.ISplashSupportView.Visible
        {
            get { return this.Visible; }
        }

        /// <summary>
        /// Handlers added through the splash interface are attached directly to the form's own
        /// VisibleChanged event.
        /// </summary>
        event EventHandler eDeklaracje.Common.SplashPres.ISplashSupportView.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        void eDeklaracje.Common.SplashPres.ISplashSupportView.Activate()
        {
            this.Activate();
        }
        #endregion
    }
}
