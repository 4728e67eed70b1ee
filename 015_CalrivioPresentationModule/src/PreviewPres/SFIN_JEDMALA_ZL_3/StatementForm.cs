/*
 * Lets the user view and edit a small-entity financial statement: the document is deserialized
 * into a JednostkaMala object, and each tab edits one part of that object. LoadDataIntoView must
 * run first (it is called from Load), because it creates data and formService, which every handler
 * below uses; presenter must be attached before that. Each grid tab has a Get…ModeFromObject
 * method that reads the current shape of its section, and a SetGridData handler that rebuilds the
 * section when the chosen mode differs, then fills the grid. Saving, OK, closing with Yes and
 * import all copy header values into the object and serialize it back into the presenter's form
 * before calling the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Calrivio.Forms.SFIN_JEDMALA_ZL_3;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Calrivio.Forms;
using System.Drawing;
using System.Diagnostics;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_3
{
    [FinancialStatementFormView("SFJMAZ (1)", "1-3")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        #region prywatne deklaracje

        /// <summary>
        /// Deserialized document object shared by all tabs; the handlers replace its Item1, Item2,
        /// Item3 and other sections in place when the user changes a mode, and it is serialized
        /// back as a whole on save.
        /// </summary>
        JednostkaMala data = null;
        /// <summary>
        /// Created in LoadDataIntoView from the form type; until then it is null, so every method
        /// that converts data to grid rows depends on the load having run.
        /// </summary>
        FormService2 formService = null;
        /// <summary>
        /// Set only through AttatchPresenter; LoadDataIntoView reads the form definition from it,
        /// so it must be attached before the form is shown.
        /// </summary>
        IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// Fallback mode for the optional sections; the handlers compare CurrentMode to these
        /// fields with ==, so each grid must be given these same instances in SetModes.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        private DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
        private DataMode modeBilansInna = new DataMode("Bilans jednostka inna");
        private DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
        private DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        private DataMode modeInfDodPodatekDochodowyMala = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        #endregion

        /// <summary>
        /// EditEnabled starts true, so a caller that never sets it gets the editable window with
        /// the save prompt on close.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();
            EditEnabled = true;
            DialogResult = DialogResult.None;
            
        }

        #region IFinancialStatementPreviewView Members

        /// <summary>
        /// Czy okno jest stworzone do celów edycyjnych czy tylko przeglądania danych
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// Czy pokazywać dodatkowe dane okna, takie jak numery tabel, numery dopisków, komentarz, itd.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// Decyduje o tym, czy panel z przyciskami do zatwierdzania danych jest widoczny
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }

        /// <summary>
        /// Czy pokazywać toolStrip
        /// </summary>
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Czy okno pokazuje, że nie ma licencji, i funkcje bazujące na licencji są wyłączone.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// Tekst wyjaśnienia braku licencji
        /// </summary>
        public string NoLicnseText
        {
            get
            {
                return noLicenseText;
            }
            set
            {
                // The value is stored before the label is touched, so it survives even if the
                // label assignment throws; LoadDataIntoView copies it to the label again anyway.
                noLicenseText = value;
                try
                {
                    lblNoLicenseInformation.Text = noLicenseText;
                }
                catch { }

            }
        }
        private string noLicenseText;

        /// <summary>
        /// Komentarz przypisany do tej instancji widoku
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Nazwa sprawozdania
        /// </summary>
        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Wyświetla informację użytkownikowi
        /// </summary>
        public DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            // Unlisted message types fall through with no icon and an OK button; only Question
            // produces Yes/No, so only that type can return DialogResult.Yes.
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            switch (type)
            {
                case eDeklaracje.Common.MessageType.Information: icon = MessageBoxIcon.Asterisk; break;
                case eDeklaracje.Common.MessageType.ImportantInformation: icon = MessageBoxIcon.Exclamation; break;
                case eDeklaracje.Common.MessageType.Error: icon = MessageBoxIcon.Hand; break;
                case eDeklaracje.Common.MessageType.Question: icon = MessageBoxIcon.Question; buttons = MessageBoxButtons.YesNo; break;
            }
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Metoda używana do dołączenia prezentera w obsługę okna
        /// </summary>
        /// <param name="presenter"></param>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            // Must be called before the form loads, because LoadDataIntoView and every button
            // handler dereference presenter.
            this.presenter = presenter;     
        }

        #endregion

        #region Obsługa okna

        /// <summary>
        /// Writes one grid tab to the given file, naming the sheet after the current mode's
        /// description; a tab in an empty mode writes nothing.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                // A UcDataGrid exposes its content either as a balance-style grid or as a
                // tax-information grid; the first non-null view wins and the method returns so
                // only one sheet is written per tab.
                UcGridBilans gridBilans = dataGrid.DataGridAsBilans;
                if (gridBilans != null)
                {
                    gridBilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridBilans.SaveToExcel(fileName);
                    return;
                }

                UcGirdInformacjaDodatkowa gridInformacjaDodatkowa = dataGrid.DataGridAsInformacjaDodatkowa;
                if (gridInformacjaDodatkowa != null)
                {
                    gridInformacjaDodatkowa.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridInformacjaDodatkowa.SaveToExcel(fileName);
                    return;
                }
            }
        }

        /// <summary>
        /// Zapisuje do Excela siatkę z elementami objaśnienia do informacji dodatkowej dotyczącej podatku dochodowego
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }
        
        /// <summary>
        /// Zwraca tablicę opisów pól, które wystąpiły w błędem wykonania formularza. Jeżeli jest pusta, można bezpiecznie zapisać
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            // Collects messages from the introduction tab, the attachments tab and, only when a
            // tax-information mode is chosen, from the tax grid; it needs formService, so it is
            // only meaningful after LoadDataIntoView.
            List<string> list = new List<string>();
            list.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            list.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));

            // With modeBrak chosen the tax section is null and the grid holds no data, so it is
            // skipped.
            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                list.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }

            return list.ToArray();
        }

        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            // The cast assumes Item3 already holds the small-entity information type;
            // LoadDataIntoView replaces any other value before this is first called.
            ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia));
        }

        /// <summary>
        /// Wysyła do formularza nowe opisy nagłówków tabel
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            // DateTime.MinValue marks an unset date in the header, and no captions are computed
            // until both ends of the period are set.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            try
            {
                string kwotaACaption, kwotaBCaption, kwotaCCaption, kwotaDCaption;
                // Four captions come back from the period: A and B are used for the balance sheet,
                // C and D for the three period-based statements.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out kwotaACaption, out kwotaBCaption, out kwotaCCaption, out kwotaDCaption);

                // Any exception inside this block leaves the captions as they were instead of
                // reaching the user.
                ucDataGridBilans.DataGridAsBilans.KwotaACaption = kwotaACaption;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = kwotaBCaption;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                // Profit and loss, changes in equity and cash flow all share the C/D captions and
                // show the extra B1 column with the same fixed caption.
                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = kwotaCCaption;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = kwotaDCaption;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = kwotaCCaption;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = kwotaDCaption;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = kwotaCCaption;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = kwotaDCaption;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch { }
        }

        /// <summary>
        /// Wysyła dane z formularza do okna
        /// </summary>
        public void LoadDataIntoView()
        {
            // License notice and panel visibility are applied before data loading, so they take
            // effect even if the load below fails.
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;

            // In view-only mode everything is made read-only and then the attachment button and
            // the three toolbar buttons are enabled again, while OK and Save are hidden.
            if (!EditEnabled)
            {
                eDeklaracje.Common.Tools.AllControlsReadOnly(this);
                ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;
                btnOK.Enabled = false; btnOK.Visible = false;
                btnSave.Enabled = false; btnSave.Visible = false;
                btnTPrint.Enabled = true;
                btnExcel.Enabled = true;
                btnSign.Enabled = true;
            }

            pnlButtons.Visible = ShowBottomButtonsPanel;
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            try
            {
                // data and formService are set before any grid is filled, because each SetGridData
                // handler reads both.
                data = (JednostkaMala)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new FormService2(presenter.FinancialStatementForm.FormType);
                var formDefinition = presenter.FinancialStatementForm;

                // Missing dates in the form definition fall back to today, so the header always
                // receives three concrete dates.
                ucNaglowek1.SetData(formDefinition.DateFrom.GetValueOrDefault(DateTime.Today),
                    formDefinition.DateTo.GetValueOrDefault(DateTime.Today),
                    formDefinition.DateCreated.GetValueOrDefault(DateTime.Today),
                    formDefinition.CustomName,
                    "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mała w złotych",
                    formDefinition.FormSystemCode + " (wersja " + formDefinition.SchemaVersion + ")");

                if (ShowAdditionalInfo)
                {
                    // Additional header data is optional: a failure here is swallowed so the rest
                    // of the window still loads.
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, formDefinition);
                    }
                    catch { }
                }

                // Each grid below follows the same three steps: give it its mode list, select the
                // mode matching the loaded object (with a fallback), then call its handler
                // directly to fill the rows.
                ucWprowadzenie1.SetData(data, formService);

                ucDataGridBilans.SetModes(new DataMode[] { modeBilansMala, modeBilansInna });
                // The balance sheet has no empty mode; with Item1 null the fallback selects
                // modeBilansMala, and the handler then creates that section.
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMala);
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                ucDataGridRZiS.SetModes(new DataMode[] {  modeRZiSMalaKalk, modeRZiSMalaPor, 
                                                    modeRZiSInnaKalk, modeRZiSInnaPor});
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMalaKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                // Changes in equity and cash flow offer modeBrak first, and fall back to it when
                // the section is absent, so nothing is created for them on load.
                ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp});
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // Item3 is forced to the small-entity information type before the tax grid and the
                // attachments tab read it, because both cast it unconditionally.
                if (!(data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
                {
                    data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                }

                ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { modeBrak, modeInfDodPodatekDochodowyMala });
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

                // Fills the attachments tab from Item3's list of explanations.
                RefreshInformacjaDodatkowaObjasnienia();

                // Captions are computed last, after every grid has its data, and again whenever
                // the header dates change.
                UpdateGridColumnCaptions();
            }
            catch (Exception e)
            {
                // Any failure in the block above is reported and the window stays open with
                // whatever was loaded up to that point.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + 
                    "Szczegłówy błędu: " + e.Message, 
                    "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StatementForm_Load(object sender, EventArgs e)
        {
            // Data is loaded first; the resize below then only adjusts the form's outer size and
            // position.
            LoadDataIntoView();
            
            // gdy okno przekroczy wielkość ekranu, to zmniejsz okno
            Screen screen = Screen.FromControl(this);
            // When the form is larger than the screen's working area in either dimension it is
            // shrunk to fit and centred; for example a 984 by 800 form on a 1280 by 720 area at
            // (0,0) becomes 984 by 720 at (148, 0).
            if (screen != null)
            {
                Rectangle screenClientArea = screen.WorkingArea;
                Form parentForm = FindForm();
                Size windowSize = parentForm.Size;
                
                if (windowSize.Width > screenClientArea.Width || windowSize.Height > screenClientArea.Height)
                {
                    windowSize = new Size(Math.Min(windowSize.Width, screenClientArea.Width), Math.Min(windowSize.Height, screenClientArea.Height));
                    parentForm.Size = windowSize;
                    parentForm.Location = new Point(screenClientArea.X + (screenClientArea.Width - windowSize.Width) / 2, screenClientArea.Y + (screenClientArea.Height - windowSize.Height) / 2);
                }
            }

            windowInitialized = true;
        }

        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            // New period dates change the column captions of all four balance-style grids.
            UpdateGridColumnCaptions();
        }

        #endregion

        #region Bilans

        /// <summary>
        /// Reads the type of Item1: the small or other-entity balance, or the given fallback when
        /// Item1 is null or of another type.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            if (data.Item1 is BilansJednostkaMala)
            {
                return modeBilansMala;
            }
            if (data.Item1 is BilansJednostkaInna)
            {
                return modeBilansInna;
            }

            return modeIfNull;
        }

        /// <summary>
        /// Rebuilds Item1 when the chosen mode no longer matches its type, then fills the grid.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode curMode = ucDataGridBilans.CurrentMode;

            // Passing null as the fallback makes an absent Item1 differ from any selected mode;
            // for example on first load Item1 is null, CurrentMode is modeBilansMala, so a new
            // BilansJednostkaMala is created.
            if (GetBilansModeFromObject(null) != curMode)
            {
                if (curMode == null || curMode.IsEmpty)
                {
                    data.Item1 = null;
                }
                else if (curMode == modeBilansMala)
                {
                    data.Item1 = new BilansJednostkaMala();
                }
                else if (curMode == modeBilansInna)
                {
                    data.Item1 = new BilansJednostkaInna();
                }
            }

            // A mode change replaces the section with a fresh empty object, so values typed under
            // the previous mode are dropped.
            if (data.Item1 != null)
            {
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item1));
            }
        }

        #endregion

        #region RZiS
        
        /// <summary>
        /// Item2 is a wrapper whose Item holds the actual variant; the wrapper type picks small or
        /// other entity and the inner type picks the calculation or comparison form.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            if (data.Item2 is RZiSJednostkaMala)
            {
                // Any inner object that is not the calculation type, including null, is reported
                // as the comparison variant.
                if (((RZiSJednostkaMala)data.Item2).Item is RZiSJednostkaMalaRZiSKalk)
                {
                    return modeRZiSMalaKalk;
                }
                else
                {
                    return modeRZiSMalaPor;
                }
            }
            if (data.Item2 is RZiSJednostkaInna)
            {
                if (((RZiSJednostkaInna)data.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                {
                    return modeRZiSInnaKalk;
                }
                else
                {
                    return modeRZiSInnaPor;
                }
            }

            return modeIfNull;
        }

        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode curMode = ucDataGridRZiS.CurrentMode;

            // As with the balance, null as fallback means an absent Item2 never matches the
            // selected mode.
            if (GetRZiSModeFromObject(null) != curMode)
            {
                // Clearing Item2 here is not followed by else, so the checks below still run; an
                // empty mode matches none of them and Item2 stays null.
                if (curMode == null || curMode.IsEmpty)
                {
                    data.Item2 = null;
                }
                if (curMode == modeRZiSMalaKalk)
                {
                    var newElement = new RZiSJednostkaMala();
                    newElement.Item = new RZiSJednostkaMalaRZiSKalk();
                    data.Item2 = newElement;
                }
                else if (curMode == modeRZiSMalaPor)
                {
                    var newElement = new RZiSJednostkaMala();
                    newElement.Item = new RZiSJednostkaMalaRZiSPor();
                    data.Item2 = newElement;
                }
                else if (curMode == modeRZiSInnaKalk)
                {
                    var newElement = new RZiSJednostkaInna();
                    newElement.Item = new RZiSJednostkaInnaRZiSKalk();
                    data.Item2 = newElement;
                }
                else if (curMode == modeRZiSInnaPor)
                {
                    var newElement = new RZiSJednostkaInna();
                    newElement.Item = new RZiSJednostkaInnaRZiSPor();
                    data.Item2 = newElement;
                }
            }

            if (data.Item2 != null)
            {
                // Rows are built from the wrapper's Item property, that is, from the variant
                // object created above.
                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.Item2, "Item"));
            }
        }

        #endregion

        #region Zestawienie zmian w kapitale

        /// <summary>
        /// This section exists only as a single nullable object, so presence alone selects
        /// modeZestZmian.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                return modeZestZmian;
            }

            return modeIfNull;
        }

        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode curMode = ucDataGridZestZmianWKap.CurrentMode;

            // Here modeBrak is the fallback, so an absent section under modeBrak is a match and
            // nothing is created.
            if (GetZestZmianWKapModeFromObject(modeBrak) != curMode)
            {
                if (curMode == null || curMode.IsEmpty)
                {
                    data.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    // Any non-empty mode creates the section, since this grid has only one such
                    // mode.
                    data.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }

            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitaleJednostkaInna));
            }
        }

        #endregion

        #region Rachunek przepływów


        /// <summary>
        /// A present section maps to the indirect method when its Item is the indirect type and to
        /// the direct method otherwise, including when Item is null.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            if (data.RachPrzeplywowJednostkaInna != null)
            {
                if (data.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    return modePrzepPosr;
                }
                else
                {
                    return modePrzepBezp;
                }
            }

            return modeIfNull;
        }

        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode curMode = ucDataGridRachPrzep.CurrentMode;

            // Only a real mismatch rebuilds the section, so switching back to the mode already
            // stored keeps the existing values.
            if (GetRachPrzepModeFromObject(modeBrak) != curMode)
            {
                if (curMode == null || curMode.IsEmpty)
                {
                    data.RachPrzeplywowJednostkaInna = null;
                }
                else if (curMode == modePrzepPosr)
                {
                    var newElement = new RachPrzeplywowJednostkaInna();
                    newElement.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    data.RachPrzeplywowJednostkaInna = newElement;
                }
                else
                {
                    // Every non-empty mode other than modePrzepPosr creates the direct-method
                    // variant.
                    var newElement = new RachPrzeplywowJednostkaInna();
                    newElement.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    data.RachPrzeplywowJednostkaInna = newElement;
                }
            }

            // Both the wrapper and its Item must exist before rows can be built from the Item
            // property.
            if (data.RachPrzeplywowJednostkaInna != null && data.RachPrzeplywowJednostkaInna.Item != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywowJednostkaInna, "Item"));
            }
        }

        #endregion

        #region Informacja dodatkowa dotycząca podatku dochodowego

        /// <summary>
        /// Returns the tax mode only when Item3 is the small-entity information type and its tax
        /// part is set; every other case returns the fallback.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            if (data.Item3 != null)
            {
                if (data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                {
                    if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        return modeInfDodPodatekDochodowyMala;
                    }
                    else
                    {
                        return modeIfNull;
                    }
                }
                else
                {
                    return modeIfNull;
                }
            }
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// Keeps Item3 of the small-entity information type in every branch, because the row fill
        /// at the end casts it without a check.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, System.EventArgs e)
        {
            DataMode curMode = ucDataGirdInformacjaDodatkowa.CurrentMode;

            if (GetInformacjaDodatkowaModeFromObject(modeBrak) != curMode)
            {
                // Clearing the mode removes only the tax part, leaving the explanations in Item3
                // untouched; if Item3 has another type it is replaced with an empty one instead.
                if (curMode == null || curMode.IsEmpty)
                {
                    if (data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                    {
                        ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                    }
                }
                else
                {
                    // Choosing the tax mode replaces any Item3 of another type first, then
                    // attaches a new empty tax object.
                    if (!(data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
                    {
                        data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                    }
                    TInformacjaDodatkowaDotyczacaPodatkuDochodowego el = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = el;
                }
            }

            // Rows are only set when the tax part exists; with modeBrak the grid keeps no new
            // data.
            if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(formService.GetInformacjaDodatkowaAsRows(((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
            }
        }

        #endregion

        #region Informacja dodatkowa objaśnienia

        /// <summary>
        /// Appends one explanation, with an optional attachment, to Item3's array; it assumes Item3
        /// is the small-entity information type, which LoadDataIntoView guarantees.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            var t = ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia;
            // A null array starts with one slot; otherwise the array is grown by one, for example
            // from 2 to 3 elements, and the new entry goes into the last slot.
            if (t == null)
            {
                t = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref t, t.Length + 1);
            }

            TInformacjaDodatkowa newElement = new TInformacjaDodatkowa();
            newElement.Opis = e.TrescOjbasnienia;
            // The attachment object is only created when file content is supplied; otherwise Plik
            // stays unset.
            if (e.PlikZalacznika != null)
            {
                newElement.Plik = new TZalacznik();
                newElement.Plik.Zawartosc = e.PlikZalacznika;
                newElement.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            // The grown array is assigned back to Item3, since Array.Resize produces a new array
            // and the old reference would not see the added slot.
            t[t.Length - 1] = newElement;
            ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia = t;

            // The attachments tab is rebuilt from the object so its list matches the array.
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Removes the explanation whose data object the tab reports, by building an array one
        /// shorter without it.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            var t = ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia;
            int index;
            // Array.IndexOf finds the entry by equality with the object held by the tab row; a
            // result of -1 leaves the array as it is.
            index = Array.IndexOf(t, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                var newArray = new TInformacjaDodatkowa[t.Length - 1];
                Array.Copy(t, 0, newArray, 0, index);
                // For example with 4 entries and index 1, element 0 is copied first, then elements
                // 2 and 3 (4 - 1 - 1 = 2 of them) move to positions 1 and 2 of the new 3-element
                // array.
                Array.Copy(t, index + 1, newArray, index, t.Length - index - 1);
                ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia = newArray;

            }

            // The tab is refreshed whether or not anything was removed.
            RefreshInformacjaDodatkowaObjasnienia();
        }

        #endregion

        #region Obsługa klawiszy na oknie

        /// <summary>
        /// Czy okno zostało załadowane
        /// </summary>
        private bool windowInitialized;
        /// <summary>
        /// Czy okno jest w trakcie zamykania.
        /// </summary>
        private bool windowClosing;

        /// <summary>
        /// The OK and Cancel buttons set windowClosing before closing, so this prompt only appears
        /// for other ways of closing, such as the title bar, and only in edit mode.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && EditEnabled)
            {
                DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Cancel keeps the window open; No closes without saving; Yes saves as OK does.
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.Yes || result == DialogResult.OK)
                {
                    // Header dates go into the object through the introduction tab, and the custom
                    // name into the form, before the object is serialized.
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    // If the presenter reports that saving failed, closing is cancelled so the
                    // user's changes stay in the window.
                    if (!presenter.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }
                    DialogResult = DialogResult.OK;
                }
            }
        }

        #endregion

        #region Obsługa przycisków

        /// <summary>
        /// The toolbar print checks the license first; the bottom-panel print button calls the
        /// shared handler directly without that check.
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Header dates are pushed into the object before it is turned into print data, so
                // the printout uses the current header values.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                FinancialStatementData dataa = formService.GetStatementData(data);
                // Signatures come from the presenter's statement, not from the edited object.
                presenter.PrintFinancialStatement(dataa, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports every grid tab into one file named after the statement, one sheet per tab in a
        /// non-empty mode, after the same license check as printing.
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
                    // All five calls write to the same file name, each adding its own sheet named
                    // after the tab's current mode.
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa);

                    // The file is offered for opening only after all sheets are written; a failure
                    // in any sheet jumps to the outer error message instead.
                    DialogResult dr = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?",
                        "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK || dr == DialogResult.Yes)
                    {
                        try
                        {
                            // On Unix the file is handed to xdg-open with the path quoted so
                            // spaces survive; elsewhere Process.Start opens it by file name.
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

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }

            // Signing is left entirely to the presenter.
            presenter.Sign();
        }

        /// <summary>
        /// Saves without closing: the object is serialized into the form and the presenter saves
        /// with false as its argument, whose result is not checked.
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
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves and closes only when the presenter's Save(true) succeeds; otherwise the window
        /// stays open.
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
                    // Set before Close so FormClosing skips the save prompt after a successful
                    // save.
                    windowClosing = true;
                    DialogResult = DialogResult.OK;
                    this.Close();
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
            // Marks the close as intended so FormClosing does not ask to save, and the edits are
            // discarded.
            windowClosing = true;
            this.Close();
        }

        private void btnImportData_Click(object sender, EventArgs e)
        {
            // Current edits are serialized into the form before the import runs, so the presenter
            // works on the document as it now stands.
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);
            presenter.ImportData();
        }

        #endregion
    }
}
