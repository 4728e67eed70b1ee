/*
 * Shows a stored "jednostka inna" financial statement in a tabbed editor and writes it back.
 * LoadDataIntoView deserializes the presenter's form into the shared data object and binds each
 * section to its tab. Switching a grid tab's mode replaces or clears the matching section of that
 * same object in place. OK, Save, closing and import first copy the introduction and the header
 * name into the form, then serialize data back into it. Printing, Excel export and conversion read
 * data directly. AttatchPresenter and the Show* and EditEnabled properties must be set before the
 * form loads, because Load reads all of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms.SFIN_JEDINNA_ZL_3;
using Calrivio.Forms;
using eDeklaracje.Common;
using Calrivio.Model;
using eDeklaracje.Entities;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_3
{
    [FinancialStatementFormView("SFJINZ (1)", "1-3")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, eDeklaracje.Common.SplashPres.ISplashSupportView
    {
        /// <summary>
        /// The deserialized document that every tab edits in place; the mode handlers replace or
        /// null its sections, and the save paths serialize it back into the presenter's form.
        /// </summary>
        private JednostkaInna data;
        /// <summary>
        /// Created in LoadDataIntoView from the form's type; it turns sections of data into grid
        /// rows, supplies validation and column captions, and builds print data, so it is null
        /// until the form has loaded.
        /// </summary>
        private Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormService2 formService;
        private IFinancialStatementPreviewPres presenter;
        private bool windowInitialized = false;
        /// <summary>
        /// Set by OK and Cancel just before they close the form, so that StatementForm_FormClosing
        /// does not ask a second time whether to save.
        /// </summary>
        private bool windowClosing = false;
        /// <summary>
        /// The shared "none" choice offered on the three optional tabs; it is the only mode here
        /// built with the second argument set. A handler that sees it as the current mode clears
        /// the tab's section, or leaves it absent.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        /// <summary>
        /// One mode per layout a tab can show; the handlers compare the grid's current mode against
        /// these exact instances, and SaveToExcel uses a mode's description as the sheet name.
        /// </summary>
        private DataMode modeBilans = new DataMode("Bilans");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        private DataMode modeInfDodPodatekDochodowy = new DataMode("Informacja dodatkowa dotycząca podatku dochodowego");
        /// <summary>
        /// Backing field for NoLicnseText, kept so LoadDataIntoView can copy it to the label again.
        /// </summary>
        private string noLicenseText = null;

        /// <summary>
        /// Editing and the bottom buttons default to on, while the toolbar, the additional header
        /// info and the licence notice default to off until the caller sets them. The dialog result
        /// starts as None; OK, Cancel and a save confirmed on close set it later.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();

            EditEnabled = true;
            ShowBottomButtonsPanel = true;

            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// When false, LoadDataIntoView makes every control read-only and hides OK and Save, and
        /// closing skips the save prompt.
        /// </summary>
        public bool EditEnabled { get; set; }

        public bool ShowBottomButtonsPanel { get; set; }

        /// <summary>
        /// Read only once, in LoadDataIntoView, where it shows or hides the top tool strip panel.
        /// </summary>
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// When true, LoadDataIntoView also passes the whole statement to the header control; a
        /// failure there is ignored.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// When true, the licence panel is shown and the toolbar print, Excel and sign actions stop
        /// with a message instead of running.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// The setter updates the label at once and ignores any failure doing so; LoadDataIntoView
        /// copies the value to the label again.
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
                catch
                {
                }
            }
        }

        public string Comment { get; set; }

        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps the view's message types onto message box icons. Only YesNo changes the buttons, so
        /// only it can return Yes or No; any other type shows a single OK button, and a type not
        /// listed gets no icon.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.None;
            MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
            switch (type) 
            { 
                case MessageType.Exclamation:
                    icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
                    break;
                case MessageType.Information:
                    icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                    break;
                case MessageType.Stop:
                    icon = System.Windows.Forms.MessageBoxIcon.Hand;
                    break;
                case MessageType.YesNo:
                    icon = System.Windows.Forms.MessageBoxIcon.Question;
                    buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
                    break;
            }
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Gathers error texts from the introduction, the explanations tab and, unless that tab is
        /// set to "none", the income tax grid. With no errors the array is empty.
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
        /// Must run before the form loads, since LoadDataIntoView and every button handler go
        /// through the stored presenter.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Skips a tab whose current mode is empty. Otherwise it writes the tab through its
        /// balance-style grid if it has one, or else through its additional-information grid,
        /// naming the sheet after the mode. btnExcel_Click passes the same file name for every tab.
        /// </summary>
        private void SaveToExcel(string fileName, Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                Calrivio.Presentation.Module.PreviewPres.Common.UcGridBilans gridBilans = dataGrid.DataGridAsBilans;
                if (gridBilans != null)
                {
                    gridBilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridBilans.SaveToExcel(fileName);
                }
                else
                {
                    Calrivio.Presentation.Module.PreviewPres.Common.UcGirdInformacjaDodatkowa gridInformacjaDodatkowa = dataGrid.DataGridAsInformacjaDodatkowa;
                    if (gridInformacjaDodatkowa != null)
                    {
                        gridInformacjaDodatkowa.ExcelSheetName = dataGrid.CurrentMode.Description;
                        gridInformacjaDodatkowa.SaveToExcel(fileName);
                    }
                }
            }
        }

        private void SaveToExcel(string fileName, Calrivio.Presentation.Module.PreviewPres.Common.UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Rebuilds the explanation rows from data; when the whole explanations section is missing
        /// it passes null to the service.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(data.DodatkoweInformacjeIObjasnieniaJednostkaInna == null ? null : data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia));
        }

        /// <summary>
        /// Returns early until both header dates are set, because an unset date is
        /// DateTime.MinValue. GetColumnCaptions yields four captions: the balance grid takes the
        /// two current-period ones, and the profit and loss, equity change and cash flow grids take
        /// the two previous-period ones. All four grids also show the restated comparative column
        /// with a fixed caption. Any failure is ignored, so the captions set earlier stay.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }
            try
            {
                string current1Year, current2Year, previous1Year, previous2Year;
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out current1Year, out current2Year, out previous1Year, out previous2Year);
                ucDataGridBilans.DataGridAsBilans.KwotaACaption = current1Year;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = current2Year;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = previous1Year;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = previous2Year;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = previous1Year;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = previous2Year;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = previous1Year;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = previous2Year;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the display flags first, then fills every tab from the document. The order
        /// matters: data and formService must exist before any grid is bound, and captions are set
        /// last, once the grids hold rows.
        /// </summary>
        public void LoadDataIntoView()
        {
            lblNoLicenseInformation.Text = NoLicnseText;
            // Builds a bold copy of the label's current font.
            lblNoLicenseInformation.Font = new System.Drawing.Font(lblNoLicenseInformation.Font, System.Drawing.FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;
            // The blanket read-only pass runs first, and the attachment button and toolbar items
            // are then switched back on explicitly. The order matters because the read-only pass
            // would otherwise leave them off as well.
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
            pnlButtons.Visible = ShowBottomButtonsPanel;
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;
            
            // Any failure below shows one message and leaves the window open with whatever tabs
            // were filled before the error.
            try
            {
                // The deserialized object must be a JednostkaInna; any other type throws here and
                // ends up in the catch below.
                data = (JednostkaInna)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormService2(presenter.FinancialStatementForm.FormType);

                var form = presenter.FinancialStatementForm;

                // Missing start, end or creation dates fall back to today.
                ucNaglowek1.SetData(form.DateFrom.GetValueOrDefault(DateTime.Today), form.DateTo.GetValueOrDefault(DateTime.Today), form.DateCreated.GetValueOrDefault(DateTime.Today), form.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "jednostka inna w złotych", form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");
                if (ShowAdditionalInfo)
                {
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch
                    {
                    }
                }

                ucWprowadzenie1.SetData(data, formService);

                // Created so the balance grid always has an object to bind; the balance tab has no
                // "none" mode.
                if (data.Bilans == null)
                {
                    data.Bilans = new BilansJednostkaInna();
                }

                ucDataGridBilans.SetModes(new DataMode[] { modeBilans });
                ucDataGridBilans.CurrentMode = modeBilans;
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Bilans));

                // The profit and loss tab has no "none" mode, so a document without that section
                // shows the calculative variant. Example: with data.RZiS null the grid mode
                // becomes modeRZiSInnaKalk, and the handler's GetRZiSModeFromObject(null) returns
                // null. The two modes differ, so an empty calculative section is created in data.
                ucDataGridRZiS.SetModes(new DataMode[] { modeRZiSInnaKalk, modeRZiSInnaPor });
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSInnaKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                // Optional tab: with no section in data the mode is modeBrak. The handler then
                // finds the mode it derives from data equal to the grid's mode and creates
                // nothing.
                ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp });
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { modeBrak, modeInfDodPodatekDochodowy });
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

                RefreshInformacjaDodatkowaObjasnienia();

                UpdateGridColumnCaptions();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Loads the data first, then shrinks the window to fit the screen's working area and
        /// centres it. Example: a 1000x800 window on a 1280x720 working area becomes 1000x720 and
        /// is placed at (140, 0).
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            Screen screen = Screen.FromControl(this);
            if (screen != null)
            {
                Rectangle workingArea = screen.WorkingArea;
                Form form = this.FindForm();
                Size size = form.Size;
                if (size.Width > workingArea.Width || size.Height > workingArea.Height)
                {
                    size = new Size(Math.Min(size.Width, workingArea.Width), Math.Min(size.Height, workingArea.Height));
                    form.Size = size;
                    form.Location = new System.Drawing.Point((workingArea.Width - size.Width) / 2, (workingArea.Height - size.Height) / 2);
                }
            }

            windowInitialized = true;
        }

        /// <summary>
        /// Fired when the header's period dates change, so the grid column captions follow the new
        /// period.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Derives the tab's mode from data: a calculative item gives the calculative mode, any
        /// other item gives the comparative mode, and a missing section gives modeIfNull.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (data.RZiS != null)
            {
                if (data.RZiS.Item is RZiSJednostkaInnaRZiSKalk)
                {
                    result = modeRZiSInnaKalk;
                }
                else
                {
                    result = modeRZiSInnaPor;
                }
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// Runs when the user picks a layout and once during load. The section is rebuilt only when
        /// the grid's mode differs from the one derived from data, so reselecting the current
        /// layout keeps its values. Switching from calculative to comparative, for example,
        /// replaces the section with an empty comparative item, and its values are lost. The grid
        /// is then bound to the section's Item.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode modeObj = ucDataGridRZiS.CurrentMode;
            DataMode dontChangeMode = GetRZiSModeFromObject(null);
            if (dontChangeMode != modeObj)
            {
                if (modeObj == null || modeObj.IsEmpty)
                {
                    data.RZiS = null;
                }
                if (modeObj == modeRZiSInnaKalk)
                {
                    data.RZiS = new RZiSJednostkaInna() { Item = new RZiSJednostkaInnaRZiSKalk() };
                }
                else if (modeObj == modeRZiSInnaPor)
                {
                    data.RZiS = new RZiSJednostkaInna() { Item = new RZiSJednostkaInnaRZiSPor() };
                }
            }
            if (data.RZiS != null)
            {
                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RZiS, "Item"));
            }
        }

        /// <summary>
        /// The equity change section has one layout, so its mere presence selects modeZestZmian.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (data.ZestZmianWKapitale != null)
            {
                result = modeZestZmian;
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the profit and loss handler: an empty mode removes the section, any
        /// other mode creates an empty one, but only when the mode differs from what data already
        /// holds. Rows are bound only while the section exists.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode modeObj = ucDataGridZestZmianWKap.CurrentMode;
            DataMode dontChangeMode = GetZestZmianWKapModeFromObject(modeBrak);
            if (dontChangeMode != modeObj)
            {
                if (modeObj == null || modeObj.IsEmpty)
                {
                    data.ZestZmianWKapitale = null;
                }
                else
                {
                    data.ZestZmianWKapitale = new ZestZmianWKapitaleJednostkaInna();
                }
            }
            if (data.ZestZmianWKapitale != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitale));
            }
        }

        /// <summary>
        /// An indirect-method item gives the indirect mode, any other item gives the direct mode,
        /// and a missing section gives modeIfNull.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (data.RachPrzeplywow != null)
            {
                if (data.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    result = modePrzepPosr;
                }
                else
                {
                    result = modePrzepBezp;
                }
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// The tax tab counts as filled only when both the explanations section and its income tax
        /// part exist.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode result;
            if (data.DodatkoweInformacjeIObjasnieniaJednostkaInna != null && data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                result = modeInfDodPodatekDochodowy;
            }
            else
            {
                result = modeIfNull;
            }
            return result;
        }

        /// <summary>
        /// Choosing "none" clears only the income tax part and keeps the surrounding explanations
        /// section and its attachments. Choosing the tax mode creates the surrounding section first
        /// if needed, then a fresh, empty tax part.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode modeObj = ucDataGirdInformacjaDodatkowa.CurrentMode;
            DataMode dontChangeMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
            if (dontChangeMode != modeObj)
            {
                if (modeObj == null || modeObj.IsEmpty)
                {
                    data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                }
                else
                {
                    if (data.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
                    {
                        data.DodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
                    }
                    data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                }
            }
            if (data.DodatkoweInformacjeIObjasnieniaJednostkaInna != null && data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(formService.GetInformacjaDodatkowaAsRows(data.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego));
            }
        }

        /// <summary>
        /// A non-empty mode other than the indirect one creates a direct-method item, so any
        /// further mode added to this grid would fall into that branch.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode modeObj = ucDataGridRachPrzep.CurrentMode;
            DataMode dontChangeMode = GetRachPrzepModeFromObject(modeBrak);
            if (dontChangeMode != modeObj)
            {
                if (modeObj == null || modeObj.IsEmpty)
                {
                    data.RachPrzeplywow = null;
                }
                else if (modeObj == modePrzepPosr)
                {
                    data.RachPrzeplywow = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr() };
                }
                else
                {
                    data.RachPrzeplywow = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp() };
                }
            }
            if (data.RachPrzeplywow != null && data.RachPrzeplywow.Item != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywow, "Item"));
            }
        }

        /// <summary>
        /// Grows the explanations array by one, or creates a one-element array, and puts the new
        /// entry last. An attachment is stored only when the event carries file contents.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            if (data.DodatkoweInformacjeIObjasnieniaJednostkaInna == null)
            {
                data.DodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
            }
            TInformacjaDodatkowa[] objasnienia = data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia;
            if (objasnienia == null)
            {
                objasnienia = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize<TInformacjaDodatkowa>(ref objasnienia, objasnienia.Length + 1);
            }
            var item = new TInformacjaDodatkowa()
            {
                Opis = e.TrescOjbasnienia,
            };
            if (e.PlikZalacznika != null)
            {
                item.Plik = new TZalacznik()
                {
                    Zawartosc = e.PlikZalacznika,
                    Nazwa = e.NazwaPlikuZalacznika,
                };
            }
            objasnienia[objasnienia.Length - 1] = item;

            data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = objasnienia;

            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Finds the entry the row refers to with Array.IndexOf and copies the elements on both
        /// sides of it into a shorter array. Example: removing index 1 of three keeps the old
        /// elements 0 and 2. If it is not found the array is left unchanged, and the rows are
        /// refreshed either way.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            TInformacjaDodatkowa[] objasnienia = data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia;
            int iobj_bil = Array.IndexOf(objasnienia, e.Obiekt.ObiektDanych);
            if (iobj_bil >= 0)
            {
                var newArray = new TInformacjaDodatkowa[objasnienia.Length - 1];
                Array.Copy(objasnienia, 0, newArray, 0, iobj_bil);
                Array.Copy(objasnienia, iobj_bil + 1, newArray, iobj_bil, objasnienia.Length - iobj_bil - 1);
                data.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = newArray;
            }

            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Asks only when the window is editable and was not closed through OK or Cancel. Cancel
        /// keeps it open. Yes saves through the same steps as OK and keeps the window open if the
        /// save fails. No closes it without saving.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && EditEnabled)
            {
                var response = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (response == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (response == DialogResult.Yes || response == DialogResult.OK)
                {
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    if (!presenter.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// The introduction must be saved into data and the header name copied before serializing,
        /// or those edits would not reach the document. The window closes only when
        /// presenter.Save(true) succeeds.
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
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + exc.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Same steps as OK, but the window stays open and the result of presenter.Save(false) is
        /// not checked.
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
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + exc.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Setting windowClosing first stops the closing handler's save prompt, so any unsaved
        /// edits are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// The toolbar print checks the licence first, then takes the same path as the bottom print
        /// button, which has no such check.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            btnPrint_Click(sender, e);
        }

        /// <summary>
        /// Copies the introduction into data but does not serialize it. The printout is built from
        /// the in-memory object together with the signatures already on the stored statement.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                var statementData = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(statementData, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + exc.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The default file name is the statement name plus ".xls". Each of the five grid tabs is
        /// passed to SaveToExcel with the chosen file, and tabs in an empty mode are skipped. A
        /// failure while opening the file is reported separately from a failure while writing it.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa);

                    var response = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (response == DialogResult.Yes || response == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is handed to xdg-open; elsewhere it is started
                            // directly, so the system's file association opens it.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(string.Format("Wystąpił błąd przy otwarciu pliku Excel: {0}", exc.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(string.Format("Wystąpił błąd przy zapisie sprawozdania do Excela: {0}", exc.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Blocked by the licence check; otherwise signing is left entirely to the presenter.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            presenter.Sign();
        }

        /// <summary>
        /// Converts the current data into a version 2.0 document and saves it as a new statement.
        /// The new statement is in the working folder with Id 0 and the same tax payer. To do that
        /// it swaps the presenter's form and statement for the new ones around
        /// presenter.Save(false), then puts the originals back, so this window keeps editing the
        /// old document. The success message lists the fields the new version still needs.
        /// </summary>
        private void btnConvertToZL20_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                var data2 = FormConverter.ConvertZL3toZL20(data);
                var formType2 = FinancialStatementFormTypeCatalog.GetFormType("SFJINZ (2)", "1-0E");
                if (formType2 == null)
                {
                    MessageBox.Show("Nie znaleziono typu formularza SFJINZ (2) wersja 1-0E.", "Błąd konwersji", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                var xmlCreator = new XmlCreator<Calrivio.Forms.SFIN_JEDINNA_ZL_20.TDokument>(false);
                var xmlDoc2 = xmlCreator.Create(data2, formType2.SchemaVersion);

                var name2 = ucNaglowek1.NazwaSprawozdania + " (konwersja z v1-3)";

                var form2 = formType2.CreateForm(name2, xmlDoc2);

                var oldForm = presenter.FinancialStatementForm;
                var oldFs = presenter.FinancialStatement;

                presenter.FinancialStatementForm = form2;
                presenter.FinancialStatement = new FinancialStatement();
                presenter.FinancialStatement.Id = 0;
                presenter.FinancialStatement.TaxPayerID = oldFs.TaxPayerID;
                presenter.FinancialStatement.Folder = Folder.Working;

                var onSavedResult = presenter.Save(false);

                presenter.FinancialStatementForm = oldForm;
                presenter.FinancialStatement = oldFs;

                if (onSavedResult)
                {
                    MessageBox.Show("Konwersja zakończona pomyślnie. Nowe sprawozdanie w wersji 2.0 zostało zapisane." + Environment.NewLine + Environment.NewLine +
                        "Proszę otworzyć nowe sprawozdanie i uzupełnić wymagane pola:" + Environment.NewLine +
                        "- Forma prawna (P_1B)" + Environment.NewLine +
                        "- Średnioroczne zatrudnienie w przeliczeniu na pełne etaty (P_8)" + Environment.NewLine +
                        "- Badanie biegłego rewidenta (P_9)" + Environment.NewLine + Environment.NewLine +
                        "Proszę również sprawdzić poprawność adresu siedziby.", "Konwersja do wersji 2.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd podczas konwersji: " + exc.Message, "Błąd konwersji", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Serializes the current edits into the form before asking the presenter to import data.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);

            presenter.ImportData();
        }
    }
}
