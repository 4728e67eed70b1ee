/*
 * Shows and edits one financial statement document. LoadDataIntoView, called from the Load
 * handler, deserializes the presenter's document into the JednostkaMala object kept in `data` and
 * creates a FormService2 for the form type. It then fills the header, the introduction, five grids
 * whose section type is chosen by mode, and the list of explanations with attachments. Each grid's
 * SetGridData handler keeps one section of `data` in line with the grid's selected mode, then
 * binds the rows that formService builds. Save, OK, a "Yes" when closing, and import each copy the
 * header back, serialize `data` into the presenter's document and then call the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Calrivio.Forms.SFIN_JEDMALA_ZL_2;
using Calrivio.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using System.Xml.Serialization;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_2
{
    [FinancialStatementFormView("SFJMAZ (1)", "1-2")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        /// <summary>
        /// The handlers compare these DataMode instances by reference with ReferenceEquals, so each
        /// grid must get these same field instances through SetModes; a new DataMode with equal
        /// text would not match. modeBrak is the only one built with a second argument of true, and
        /// it is offered first in the optional grids as the "no section" choice.
        /// </summary>
        DataMode modeBrak = new DataMode("Brak", true);
        DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
        DataMode modeBilansInna = new DataMode("Bilans jednostka inna");
        DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
        DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
        DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");
        DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        DataMode modeInfDodPodatekDochodowyMala = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        /// <summary>
        /// Both stay null until LoadDataIntoView runs. The grid handlers,
        /// GetInvalidControlsDescription, the explanation handlers and every save path dereference
        /// them, so none of these may run before the form has loaded.
        /// </summary>
        JednostkaMala data = null;
        FormService2 formService = null;

        /// <summary>
        /// Referencja do Presentera
        /// </summary>
        private IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// Zmienna okreœla czy okno zosta³o w ju¿ wczytane
        /// </summary>
        bool windowInitialized = false;

        /// <summary>
        /// Zmienna okreœla czy okno znajduje siê w trakcie zamykania
        /// </summary>
        bool windowClosing = false;

        /// <summary>
        /// Tekst do wyœwietlania gdy nie mamy licencji.
        /// </summary>
        string noLicenseText = null;

        /// <summary>
        /// EditEnabled defaults to true, so the form opens editable unless the caller clears it
        /// before Load. DialogResult starts at None and only becomes OK or Cancel through the
        /// button and closing handlers.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();
            EditEnabled = true;
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// When false, LoadDataIntoView makes the form read-only and hides OK and Save. When true,
        /// FormClosing asks whether to save.
        /// </summary>
        public bool EditEnabled { get; set; }
        /// <summary>
        /// When true, LoadDataIntoView passes the presenter's FinancialStatement to the header
        /// control. Any exception from that call is swallowed, so missing extra data does not stop
        /// loading.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        #region IFinancialStatementView Members
        /// <summary>
        /// These flags are read only in LoadDataIntoView, so they must be set before the form
        /// loads. ShowNoLicenseText also blocks printing, Excel export and signing from the
        /// toolbar.
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }
        public bool ShowNoLicenseText { get; set; }
        /// <summary>
        /// The setter stores the text and pushes it to the label, ignoring any exception from the
        /// label. LoadDataIntoView copies the stored value to the label again in any case.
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
        /// Maps MessageType to a message box icon. Only Question gets Yes/No buttons; every other
        /// type gets OK, and an unmatched type shows no icon. The returned DialogResult lets a
        /// caller tell Yes from No.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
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
                default:
                    break;
            }

            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// The presenter must be attached before Load, because LoadDataIntoView and every button
        /// handler dereference it.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Skips a grid whose current mode IsEmpty. Otherwise it tries the grid's balance view
        /// first and then its additional-information view, naming the sheet after the mode's
        /// description. btnExcel_Click passes the same file name for all five grids, so the sheet
        /// name is what tells the sections apart.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                var gridbilans = dataGrid.DataGridAsBilans;
                if (gridbilans != null)
                {
                    gridbilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridbilans.SaveToExcel(fileName);
                }
                else
                {
                    var gridInformacjaDodatkowa = dataGrid.DataGridAsInformacjaDodatkowa;
                    if (gridInformacjaDodatkowa != null)
                    {
                        gridInformacjaDodatkowa.ExcelSheetName = dataGrid.CurrentMode.Description;
                        gridInformacjaDodatkowa.SaveToExcel(fileName);
                    }
                }
            }
        }
        /// <summary>
        /// This overload takes the additional-information grid control directly and uses a fixed
        /// sheet name instead of a mode description.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Gathers messages from the introduction control and from the attachment control, which
        /// checks through formService. The income-tax grid is checked only when its mode is not
        /// modeBrak, because otherwise it has no data bound. With no problems the result is an
        /// empty array.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            var result = new List<string>();

            result.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            result.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));

            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                result.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Rebuilds the explanation list from the current DodatkoweInformacjeIObjasnienia array.
        /// The unconditional cast of data.Item3 depends on LoadDataIntoView having already replaced
        /// any other Item3 value with this type. It runs after loading and after each add or
        /// remove.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia));
        }

        /// <summary>
        /// Metoda pobiera opisy okresów i ustawia je na tabelach bilansowych
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            // Returns early while either header date is still DateTime.MinValue, because there is
            // no period to describe yet. This method runs after loading and whenever the header
            // dates change.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            // Any exception is swallowed, so a failure leaves the earlier captions in place.
            try
            {
                string bilansKwotaA, bilansKwotaB;
                string rzisKwotaA, rzisKwotaB;
                // formService returns four captions for the date range. The balance pair goes to
                // the balance grid, and the other pair is shared by the profit-and-loss,
                // capital-change and cash-flow grids.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out bilansKwotaA, out bilansKwotaB, out rzisKwotaA, out rzisKwotaB);

                ucDataGridBilans.DataGridAsBilans.KwotaACaption = bilansKwotaA;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = bilansKwotaB;
                // Each of the four grids also shows a third amount column, KwotaB1, with a fixed
                // caption.
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = rzisKwotaA;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = rzisKwotaB;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = rzisKwotaA;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = rzisKwotaB;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = rzisKwotaA;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = rzisKwotaB;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch { }
        }

        public void LoadDataIntoView()
        {
            // The license notice is made bold, and its panel is shown only when ShowNoLicenseText
            // is set.
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new System.Drawing.Font(lblNoLicenseInformation.Font, System.Drawing.FontStyle.Bold);

            pnlNoLicenseComment.Visible = ShowNoLicenseText;

            // In read-only mode the blanket AllControlsReadOnly call comes first. The attachment
            // button and the three toolbar buttons are then set enabled explicitly, and OK and
            // Save are disabled and hidden.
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

            // The bottom button panel and the top toolbar follow the caller's flags.
            pnlButtons.Visible = ShowBottomButtonsPanel;
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            try
            {
                // The result is cast through object to JednostkaMala. If the document holds
                // another type, the cast throws, the catch shows the error, and `data` stays null.
                // formService is created from the form type of the same document.
                data = (JednostkaMala)(object)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new FormService2(presenter.FinancialStatementForm.FormType);

                // nag³ówki
                var form = presenter.FinancialStatementForm;
                // Missing dates fall back to today. The last argument joins the form's system code
                // with its schema version.
                ucNaglowek1.SetData(form.DateFrom.GetValueOrDefault(DateTime.Today), form.DateTo.GetValueOrDefault(DateTime.Today),
                form.DateCreated.GetValueOrDefault(DateTime.Today), form.CustomName, @"Sprawozdanie finansowe" + Environment.NewLine + @"jednostka mała w złotych", form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");

                if (ShowAdditionalInfo)
                {
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch { }
                }

                // tab wprowadzenie - niestandardowa zawartoœæ
                ucWprowadzenie1.SetData(data, formService);

                // tab bilans
                ucDataGridBilans.SetModes(new[] { modeBilansMala, modeBilansInna });
                // Every grid follows the same order. SetModes runs first, then the selected mode
                // is derived from what `data` already holds, with a fallback, and then the handler
                // is called directly so the grid is filled at once. For the balance, if Item1 is
                // neither type, the fallback is modeBilansMala. The handler then sees null differ
                // from modeBilansMala and creates a new BilansJednostkaMala.
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMala);
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                // tab rzis
                ucDataGridRZiS.SetModes(new[] 
            { 
                modeRZiSMalaKalk, 
                modeRZiSMalaPor, 
                modeRZiSInnaKalk, 
                modeRZiSInnaPor
            });
                // The profit-and-loss section is never left empty on load. A missing Item2 becomes
                // a new RZiSJednostkaMala holding an RZiSJednostkaMalaRZiSKalk.
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMalaKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                // tab zestawienie zmian w kapitale
                ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
                // The capital-change section is optional and falls back to modeBrak, so nothing is
                // created when it is absent.
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                // tab rachunek przepływów
                ucDataGridRachPrzep.SetModes(new DataMode[] 
            { 
                modeBrak, 
                modePrzepPosr, 
                modePrzepBezp 
            });
                // The cash-flow section also falls back to modeBrak.
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // tab informacja dodatkowa;
                if (!(data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
                {
                    data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                }

                ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] 
            { 
                modeBrak, 
                modeInfDodPodatekDochodowyMala 
            });

                // The captions are set only after all grids have been filled.
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);
                RefreshInformacjaDodatkowaObjasnienia();

                // ustawienie opisów grid
                UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                // A failure skips all remaining steps, so the form stays open with some tabs left
                // unfilled.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events of controls and window

        /// <summary>
        /// After loading, the form is shrunk to the screen's working area when it is larger and is
        /// then centred within that area's width and height. For example, a 1000x800 form on a
        /// 1280x720 working area becomes 1000x720 at location (140, 0).
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            // ustawienie po³o¿enia okna
            var scr = Screen.FromControl(this);
            if (scr != null)
            {
                var wa = scr.WorkingArea;

                var form = this.FindForm();
                var size = form.Size;
                if (size.Width > wa.Width || size.Height > wa.Height)
                {
                    size = new System.Drawing.Size(Math.Min(size.Width, wa.Width), Math.Min(size.Height, wa.Height));
                    form.Size = size;

                    form.Location = new System.Drawing.Point((wa.Width - size.Width) / 2, (wa.Height - size.Height) / 2);
                }
            }

            windowInitialized = true;
        }


        /// <summary>
        /// A change of either header date recomputes the period captions on the grids.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Each Get...ModeFromObject method derives the mode from the runtime type held in `data`,
        /// returning modeIfNull when the section is absent. The handlers pass null or modeBrak, so
        /// an absent section matches the grid's "no section" choice.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            if (data.Item1 is BilansJednostkaMala)
                return modeBilansMala;
            else if (data.Item1 is BilansJednostkaInna)
                return modeBilansInna;
            else
                return modeIfNull;
        }
        /// <summary>
        /// Runs when the grid's mode changes, and is also called directly from LoadDataIntoView. A
        /// section is replaced only when the selected mode differs from the one derived from
        /// `data`, so picking the same type again keeps the entered values. For example, if Item1
        /// holds a BilansJednostkaMala and the user picks modeBilansInna, the derived
        /// modeBilansMala differs, so Item1 becomes a new BilansJednostkaInna and its earlier
        /// values are dropped.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            var currentMode = ucDataGridBilans.CurrentMode;
            if (GetBilansModeFromObject(null) != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                    data.Item1 = null;
                else if (ReferenceEquals(currentMode, modeBilansMala))
                    data.Item1 = new BilansJednostkaMala();
                else if (ReferenceEquals(currentMode, modeBilansInna))
                    data.Item1 = new BilansJednostkaInna();
            }

            // Rows are bound only when a section exists, so an empty mode leaves the grid's
            // earlier rows untouched.
            if (data.Item1 != null)
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item1));
        }

        /// <summary>
        /// The outer type chooses between the Mala and Inna modes, and the type of the inner Item
        /// chooses the variant. Any inner Item that is not the Kalk type, including null, maps to
        /// the Por mode.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            if (data.Item2 is RZiSJednostkaMala)
            {
                if (((RZiSJednostkaMala)data.Item2).Item is RZiSJednostkaMalaRZiSKalk)
                    return modeRZiSMalaKalk;
                else
                    return modeRZiSMalaPor;
            }
            else if (data.Item2 is RZiSJednostkaInna)
            {
                if (((RZiSJednostkaInna)data.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                    return modeRZiSInnaKalk;
                else
                    return modeRZiSInnaPor;
            }

            return modeIfNull;
        }


        /// <summary>
        /// A new container with a fresh inner Item is built for the selected mode. The grid is then
        /// bound from the container's "Item" property, not from the container itself.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            var currentMode = ucDataGridRZiS.CurrentMode;
            if (GetRZiSModeFromObject(null) != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                    data.Item2 = null;
                if (ReferenceEquals(currentMode, modeRZiSMalaKalk))
                    data.Item2 = new RZiSJednostkaMala() { Item = new RZiSJednostkaMalaRZiSKalk() };
                else if (ReferenceEquals(currentMode, modeRZiSMalaPor))
                    data.Item2 = new RZiSJednostkaMala() { Item = new RZiSJednostkaMalaRZiSPor() };
                else if (ReferenceEquals(currentMode, modeRZiSInnaKalk))
                    data.Item2 = new RZiSJednostkaInna() { Item = new RZiSJednostkaInnaRZiSKalk() };
                else if (ReferenceEquals(currentMode, modeRZiSInnaPor))
                    data.Item2 = new RZiSJednostkaInna() { Item = new RZiSJednostkaInnaRZiSPor() };
            }
            if (data.Item2 != null)
                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.Item2, "Item"));
        }

        /// <summary>
        /// Only the presence of ZestZmianWKapitaleJednostkaInna is checked, because the section has
        /// a single mode.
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
        /// Any non-empty mode that differs from the derived one creates a new, empty
        /// ZestZmianWKapitaleJednostkaInna.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            var currentMode = ucDataGridZestZmianWKap.CurrentMode;
            if (GetZestZmianWKapModeFromObject(modeBrak) != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                    data.ZestZmianWKapitaleJednostkaInna = null;
                else
                    data.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
            }
            if (data.ZestZmianWKapitaleJednostkaInna != null)
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitaleJednostkaInna));
        }

        /// <summary>
        /// An Item that is not the Posr type, including a null Item, maps to modePrzepBezp.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            if (data.RachPrzeplywowJednostkaInna != null)
            {
                if (data.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    return modePrzepPosr;
                else
                    return modePrzepBezp;
            }
            return modeIfNull;
        }

        /// <summary>
        /// Any non-empty mode other than modePrzepPosr creates the Bezp variant.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            var currentMode = ucDataGridRachPrzep.CurrentMode;
            if (GetRachPrzepModeFromObject(modeBrak) != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                    data.RachPrzeplywowJednostkaInna = null;
                else if (ReferenceEquals(currentMode, modePrzepPosr))
                    data.RachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr() };
                else
                    data.RachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp() };
            }
            // The grid is bound only when both the section and its inner Item exist.
            if (data.RachPrzeplywowJednostkaInna != null && data.RachPrzeplywowJednostkaInna.Item != null)
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywowJednostkaInna, "Item"));
        }

        /// <summary>
        /// The income-tax mode is reported only when Item3 is the expected type and its
        /// InformacjaDodatkowaDotyczacaPodatkuDochodowego member is set.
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
                }


            }


            return modeIfNull;
        }

        /// <summary>
        /// Choosing "none" clears only the income-tax member and keeps the
        /// DodatkoweInformacjeIObjasnienia array; Item3 is replaced only when it has another type.
        /// Choosing the income-tax mode makes sure of the type and then sets a new, empty member.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            var currentMode = ucDataGirdInformacjaDodatkowa.CurrentMode;
            if (GetInformacjaDodatkowaModeFromObject(modeBrak) != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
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
                    if (!(data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
                    {
                        data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                    }
                    TInformacjaDodatkowaDotyczacaPodatkuDochodowego IDO = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();

                    ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = IDO;
                }

            }
            // This cast depends on both branches above, or on LoadDataIntoView, having left Item3
            // as this type.
            if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData((formService.GetInformacjaDodatkowaAsRows(((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego)));
        }


        /// <summary>
        /// Adds one explanation at the end of the array. A null array becomes a one-element array;
        /// otherwise Array.Resize makes a copy one longer. For example, two entries become three,
        /// and the new one goes at index 2.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            var objasnienia = ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia; //<- Wa¿ny moment propertisiê nie jest w pamiêci
            if (objasnienia == null)
            {
                objasnienia = new TInformacjaDodatkowa[1];
            }
            else // rozsuwamy tablicê
            {
                Array.Resize(ref objasnienia, objasnienia.Length + 1);
            }

            TInformacjaDodatkowa objasnienieNew = new TInformacjaDodatkowa();
            objasnienieNew.Opis = e.TrescOjbasnienia;
            // The attachment is created only when file content is present, and it takes its name
            // from the event arguments.
            if (e.PlikZalacznika != null)
            {
                objasnienieNew.Plik = new TZalacznik();
                objasnienieNew.Plik.Zawartosc = e.PlikZalacznika;
                objasnienieNew.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            // The new array is written back to Item3 because Array.Resize returns a new reference.
            // The list is then rebuilt from `data`.
            objasnienia[objasnienia.Length - 1] = objasnienieNew;
            ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia = objasnienia;
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Finds the entry by the reference held in e.Obiekt.ObiektDanych and copies all other
        /// entries into an array one shorter.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            var objasnienia = ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia;
            int index;
            index = Array.IndexOf(objasnienia, e.Obiekt.ObiektDanych);

            // For example, with four entries and index 1, entry 0 is copied first, then entries 2
            // and 3 go to positions 1 and 2. When the entry is not found, the array is unchanged
            // but the list is still rebuilt.
            if (index >= 0) // przeszukujemy tablicê w poszukiwaniu danych i usuwamy od wprowadzonego indeksu.
            {
                TInformacjaDodatkowa[] new_array = new TInformacjaDodatkowa[objasnienia.Length - 1];
                Array.Copy(objasnienia, 0, new_array, 0, index);
                Array.Copy(objasnienia, index + 1, new_array, index, objasnienia.Length - index - 1);
                ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)data.Item3).DodatkoweInformacjeIObjasnienia = new_array;
            }

            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// The save prompt appears only in edit mode and only when the close was not started by OK
        /// or Cancel, which set windowClosing first. Cancel keeps the form open. Yes saves the same
        /// way OK does, and a failed Save(true) also keeps the form open. No closes without
        /// serializing `data`.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && EditEnabled)
            {
                // zapytajmy siê o zapisanie zmian
                DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.OK || result == DialogResult.Yes)
                {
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
        /// The toolbar print button is blocked while the license notice is shown; otherwise it runs
        /// the same code as the bottom print button.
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
        /// The header dates are saved into the introduction before printing so the printed data
        /// includes them. The presenter gets the statement data from formService, the document's
        /// signatures, and this form as owner. Errors are shown to the user and the form stays
        /// open.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.PrintFinancialStatement(formService.GetStatementData(data), presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funkcja eksportuje formularz do arkusza Excel. Po eksporcie wywietla okno z pytaniem, czy wywietliæ wyeksportowany plik.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The same license check guards export.
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }

            // The suggested file name is the statement name from the header plus ".xls". Nothing
            // is written unless the dialog returns OK.
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa);

                    // After all five grids are written, the user is asked whether to open the
                    // file.
                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is opened with xdg-open and a quoted path.
                            // Elsewhere the path is passed straight to Process.Start. Errors here
                            // are reported separately from errors while saving.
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

        /// <summary>
        ///     Funkcja otwiera okno do podpisania dokumentu.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            // Signing is blocked while the license notice is shown; otherwise it is left to the
            // presenter.
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            presenter.Sign();
        }

        /// <summary>
        /// Saves through Save(false) and keeps the form open, whatever Save returns.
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
        /// The form closes only when Save(true) succeeds. windowClosing is set before Close so
        /// FormClosing does not ask again. On failure the form stays open.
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
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting windowClosing before Close skips the save prompt, so `data` is not serialized
        /// back to the document.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        /// <summary>
        /// The current state of `data` is serialized into the presenter's document before
        /// ImportData, so the import works from the edited values. Exceptions here are not caught
        /// by this handler.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;

            presenter.FinancialStatementForm.SerializeObjectToDocument(data);
            presenter.ImportData();
        }
        #endregion

        #region ISplashSupportView Members

        /// <summary>
        /// These explicit ISplashSupportView members forward Visible, VisibleChanged and Activate
        /// to the Form's own members.
        /// </summary>
        bool ISplashSupportView.Visible
        {
            get { return Visible; }
        }

        event EventHandler ISplashSupportView.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        void ISplashSupportView.Activate()
        {
            Activate();
        }

        #endregion
    }
}
