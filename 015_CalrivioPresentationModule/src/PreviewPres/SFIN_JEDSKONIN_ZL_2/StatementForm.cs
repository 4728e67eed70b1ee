/*
 * Edits one consolidated financial statement document in a tabbed window. LoadDataIntoView
 * deserializes the presenter's form document into the `data` object and fills the header,
 * introduction, four grid tabs and the additional-information list from it through a FormService2.
 * Each grid's SetGridData handler compares the selected mode with the section that exists in
 * `data`, creates or clears that section, and then rebinds the rows. OK, Save, the closing prompt
 * and import all write the introduction and header back, serialize `data` into the document and
 * then call the presenter. AttatchPresenter must run before the form loads, and the OK and Cancel
 * buttons set windowClosing so that FormClosing does not ask to save.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1Report;

using eDeklaracje;
using eDeklaracje.Common;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDSKONIN_ZL_2;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Calrivio.Presentation.Module.Properties;

#endregion

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    [FinancialStatementFormView("SFSINZ (1)", "1-2")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        /// <summary>
        /// Handlers compare these instances by reference with the grid's CurrentMode, so each
        /// section's modes must be these exact objects. The Get…ModeFromObject helpers fall back to
        /// modeBrak when a capital-changes or cash-flow section is absent.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        private DataMode modeBilans = new DataMode("Bilans");
        private DataMode modeRZiSKalk = new DataMode("Rachunek zysków - kalkulacyjny");
        private DataMode modeRZiSPor = new DataMode("Rachunek zysków - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        
        /// <summary>
        /// Deserialized document object. The handlers change it in place and every save path
        /// serializes it back. It is null until LoadDataIntoView gets past the deserialization.
        /// </summary>
        private SkonsolidowanaJednostkaInna data;
        /// <summary>
        /// Created in LoadDataIntoView from the form type. Supplies grid rows, column captions and
        /// print data.
        /// </summary>
        private FormService2 formService;
        private IFinancialStatementPreviewPres presenter;
        private bool windowInitialized;
        /// <summary>
        /// Set by btnOK_Click and btnCancel_Click just before Close, so StatementForm_FormClosing
        /// skips its save prompt.
        /// </summary>
        private bool windowClosing;

        /// <summary>
        /// Backing field for NoLicnseText.
        /// </summary>
        private string noLicenseText;

        /// <summary>
        /// EditEnabled and ShowBottomButtonsPanel default to true. ShowToolStrip stays false unless
        /// the caller sets it, so the toolbar is hidden unless asked for.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();
            EditEnabled = true;
            ShowBottomButtonsPanel = true;
            DialogResult = DialogResult.None;
        }

        #region IFinancialStatementForm

        /// <summary>
        /// ShowBottomButtonsPanel, ShowToolStrip and ShowAdditionalInfo are read only in
        /// LoadDataIntoView, so they must be set before Load. EditEnabled is also checked on
        /// closing, and ShowNoLicenseText on each toolbar click.
        /// </summary>
        public bool EditEnabled { get; set; }
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }
        public string NoLicnseText
        {
            get
            {
                return noLicenseText;
            }
            set
            {
                noLicenseText = value;
                // Any exception from updating the label is swallowed. LoadDataIntoView copies this
                // value into the label again in any case.
                try { lblNoLicenseInformation.Text = noLicenseText; }
                catch { }
            }
        }
        public string Comment {get; set;}
        public string FinancialStatementName { get; set; }
        public bool ShowAdditionalInfo { get; set; }
        public bool ShowNoLicenseText { get; set; }


        /// <summary>
        /// Pokazuje okienko z komuniekatem
        /// </summary>
        /// <param name="message">Komunikat</param>
        /// <param name="title">Tytuł</param>
        /// <param name="type">Typ komunikatu</param>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // A MessageType not listed in the switch keeps these defaults: no icon and an OK
            // button only.
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;

            switch (type)
            {
                case MessageType.Info:
                    icon = MessageBoxIcon.Information;
                    break;
                case MessageType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case MessageType.YesNo:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }

            // Only MessageType.YesNo can give Yes or No; every other type gives the OK button's
            // result.
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Only the introduction and additional-information controls report validation messages;
        /// the header and the grids add none.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> invalidDescriptions = new List<string>();

            invalidDescriptions.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            invalidDescriptions.AddRange(ucJednostkaInformacjaDodatkowa1.GetInvalidDataErrorDescription());

            return invalidDescriptions.ToArray();
        }

        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            // LoadDataIntoView and every button handler dereference this, so it must be attached
            // before Load.
            this.presenter = presenter;
        }

        #region Wspólne

        /// <summary>
        /// Writes one grid tab into the shared export file, using the current mode's description as
        /// the sheet name. Grids whose mode IsEmpty are skipped. The balance-sheet view is tried
        /// first, and its return prevents a second write from the additional-information view.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (dataGrid.CurrentMode.IsEmpty == false)
            {
                UcGridBilans bilans = dataGrid.DataGridAsBilans;
                if (bilans != null)
                {
                    bilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    bilans.SaveToExcel(fileName);
                    return;
                }

                UcGirdInformacjaDodatkowa dodatkowe = dataGrid.DataGridAsInformacjaDodatkowa;
                if (dodatkowe != null)
                {
                    dodatkowe.ExcelSheetName = dataGrid.CurrentMode.Description;
                    dodatkowe.SaveToExcel(fileName);
                }

            }
        }

        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Fetches four captions for the header period. The balance sheet uses A and B, while the
        /// income statement, capital-changes and cash-flow grids use C and D. All four grids also
        /// show the B1 column for restated comparative data.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            // Returns early while either header date is still DateTime.MinValue, so no caption
            // lookup runs for an unset period.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }

            // Any failure in the caption lookup or in a grid's balance-sheet view is swallowed, so
            // a date change never breaks the form.
            try
            {
                string captionA, captionB, captionC, captionD;
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out captionA, out captionB, out captionC, out captionD);

                ucDataGridBilans.DataGridAsBilans.KwotaACaption = captionA;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = captionB;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = captionC;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = captionD;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = captionC;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = captionD;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = captionC;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = captionD;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            { 
            }
        }

        #endregion

        #endregion

        #region StatementForm

        #region Form events

        public void LoadDataIntoView()
        {
            // The license notice is filled and shown or hidden before anything else. It is
            // therefore set up even if loading the document fails below.
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;

            if (EditEnabled == false)
            {
                // In read-only mode OK and Save are hidden, and the attachment button and the
                // toolbar buttons are explicitly enabled after the read-only pass. Viewing
                // attachments, printing, export and signing stay available.
                Tools.AllControlsReadOnly(this);
                ucJednostkaInformacjaDodatkowa1.ShowAttachmentButtonEnabled = true;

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
            
            try
            {
                // The document must deserialize to SkonsolidowanaJednostkaInna. Any other result
                // throws here and is caught below, leaving `data` and formService unset.
                data = (SkonsolidowanaJednostkaInna)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                this.formService = new FormService2(presenter.FinancialStatementForm.FormType);

                IFinancialStatementForm form = presenter.FinancialStatementForm;
                // Missing dates on the form record fall back to today's date.
                ucNaglowek1.SetData(form.DateFrom.GetValueOrDefault(DateTime.Today),
                                                                form.DateTo.GetValueOrDefault(DateTime.Today),
                                                                form.DateCreated.GetValueOrDefault(DateTime.Today),
                                                                form.CustomName,
                                                                "Sprawozdanie finansowe" + Environment.NewLine + "skonsolidowana jednostka inna w złotych",
                                                                form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");


                if (ShowAdditionalInfo)
                {
                    // Failure to fill the optional extra header data is ignored, so the rest of
                    // the window still loads.
                    try
                    { ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form); }
                    catch { }
                }

                ucWprowadzenie1.SetData(data, formService);

                // The balance sheet always exists. An empty one is created when it is missing, and
                // its grid offers only one mode.
                if (data.Bilans == null)
                {
                    data.Bilans = new SkonsolidowanyBilansJednostkaInna();
                }
                ucDataGridBilans.SetModes(modeBilans);
                ucDataGridBilans.CurrentMode = modeBilans;
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Bilans));

                ucDataGridRZiS.SetModes(modeRZiSKalk, modeRZiSPor);
                // The mode comes from the existing section, falling back to the calculation
                // variant. The handler is then called directly to bind rows. With RZiS null,
                // GetRZiSModeFromObject(null) gives null, which differs from modeRZiSKalk, so a
                // calculation-variant object is created on every load where none exists.
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                ucDataGridZestZmianWKap.SetModes(modeBrak, modeZestZmian);
                // With no capital-changes section, the default is modeBrak. The handler then finds
                // the selected mode equal to modeBrak and creates nothing, so the section stays
                // absent.
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(modeBrak, modePrzepPosr, modePrzepBezp);
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // FormService must be assigned before the refresh, which builds its rows through
                // formService.
                ucJednostkaInformacjaDodatkowa1.FormService = formService;
                RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna();

                // Captions are applied last, after all four grids have rows.
                UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                // The window stays open after the error, partly filled.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." +
                                Environment.NewLine +"Szczegłówy błędu: " + ex.Message, 
                                "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After loading, a window larger than the screen's working area is shrunk to fit and
        /// centred in it. For example, a 984×800 window on a 1280×720 area at (0,0) becomes 984×720
        /// at X = (1280−984)/2 = 148, Y = 0.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            Screen sc = Screen.FromControl(this);
            if (sc != null)
            {
                Rectangle rect = sc.WorkingArea;
                Form frm = this.FindForm();
                Size sz = frm.Size;

                if (sz.Width > rect.Width || sz.Height > rect.Height)
                {
                    sz = new Size(Math.Min(sz.Width, rect.Width), Math.Min(sz.Height, rect.Height));
                    frm.Size = sz;
                    frm.Location = new System.Drawing.Point(rect.X + ((rect.Width - sz.Width) / 2), rect.Y + ((rect.Height - sz.Height) / 2));
                }
            }

            // Set only after loading and resizing finish.
            windowInitialized = true;
        }

        #endregion

        #region Form controls

        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Any Item that is not the calculation variant, including a null Item, maps to the
        /// comparative mode.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.RZiS != null)
            {
                if (data.RZiS.Item is SkonsolidowanyRZiSJednostkaInnaRZiSKalk)
                {
                    mode = modeRZiSKalk;
                }
                else
                {
                    mode = modeRZiSPor;
                }
            }
            else
            {
                mode = modeIfNull;
            }

            return mode;
        }

        /// <summary>
        /// When the selected mode differs from the section in `data`, the section is replaced by a
        /// new empty object of the chosen variant, so values entered under the other variant are
        /// dropped. Null is passed as the fallback, so an absent section never matches a real mode.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRZiS.CurrentMode;

            //creating new object:
            if (GetRZiSModeFromObject(null) != mode)
            {
                // An empty or null mode clears the section. Neither branch below recreates it, so
                // nothing is rebound.
                if (mode == null || mode.IsEmpty)
                {
                    data.RZiS = null;
                }

                if (mode == modeRZiSKalk)
                {
                    data.RZiS = new SkonsolidowanyRZiSJednostkaInna()
                                    {
                                        Item = new SkonsolidowanyRZiSJednostkaInnaRZiSKalk()
                                    };
                }
                else if (mode == modeRZiSPor)
                {
                    data.RZiS = new SkonsolidowanyRZiSJednostkaInna()
                                    {
                                        Item = new SkonsolidowanyRZiSJednostkaInnaRZiSPor()
                                    };
                }
            }

            //updating
            if (data.RZiS != null)
            {
                // Rows are built from the Item property, which holds the chosen variant.
                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RZiS, "Item"));
            }
        }

        
        /// <summary>
        /// A section that exists always maps to modeZestZmian, since it has only one variant.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.ZestZmianWKapitale != null)
            {
                mode = modeZestZmian;
            }
            else
            {
                mode = modeIfNull;
            }

            return mode;
        }

        /// <summary>
        /// Choosing modeBrak while the section exists sets it to null. Choosing modeZestZmian while
        /// it is absent creates an empty one.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridZestZmianWKap.CurrentMode;

            //creating new object:
            if (GetZestZmianWKapModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    data.ZestZmianWKapitale = null;
                }
                else
                {
                    data.ZestZmianWKapitale = new SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna();
                }
            }

            //updating
            if (data.ZestZmianWKapitale != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitale));
            }
        }

        /// <summary>
        /// Any Item that is not the indirect variant, including a null Item, maps to the
        /// direct-method mode.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.RachPrzeplywow != null)
            {
                if (data.RachPrzeplywow.Item is SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr)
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

        /// <summary>
        /// Same reconciliation as the income statement. A mode change replaces the section with an
        /// empty object of the chosen method, and an empty mode removes it.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRachPrzep.CurrentMode;

            //creating new object
            if (GetRachPrzepModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    data.RachPrzeplywow = null;
                }
                else if (mode == modePrzepPosr)
                {
                    data.RachPrzeplywow = new SkonsolidowanyRachPrzeplywowJednostkaInna()
                    {
                        Item = new SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr()
                    };
                }
                else
                {
                    data.RachPrzeplywow = new SkonsolidowanyRachPrzeplywowJednostkaInna()
                    {
                        Item = new SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyBezp()
                    };
                }
            }

            //updating
            if (data.RachPrzeplywow != null && data.RachPrzeplywow.Item != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywow, "Item"));
            }
        }
        #endregion

        #region ucJednostkaInformacjaDodatkowa

        /// <summary>
        /// Appends a new unit entry with the name from the event, empty income-tax information and
        /// an empty notes array. The array grows by one, or a one-element array is created when
        /// there was none. The property is reassigned because Array.Resize replaces the array.
        /// </summary>
        private void ucJednostkaInformacjaDodatkowa1_Dodaj(object sender, JednostkaInformacjaDodatkowaArgs e)
        {
            ucJednostkaInformacjaDodatkowa1.Focus();

            var list = data.DodatkoweInformacjeIObjasnieniaJednostkaInna;

            if (list == null)
            {
                list = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[1];
            }
            else
            {
                Array.Resize(ref list, list.Length + 1);
            }

            var report = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
            report.NazwaJednostki = e.Nazwa;
            report.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            report.DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[0];

            list[list.Length - 1] = report;
            data.DodatkoweInformacjeIObjasnieniaJednostkaInna = list;

            RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna();
        }

        /// <summary>
        /// Finds the entry by reference to the event's data object and builds an array one element
        /// shorter. For example, with length 3 and index 1, element 0 is copied to position 0 and
        /// element 2 to position 1. If the entry is not found, the array is left as is and the list
        /// is still refreshed.
        /// </summary>
        private void ucJednostkaInformacjaDodatkowa1_Usun(object sender, JednostkaInformacjaDodatkowaArgs e)
        {
            var oldList = data.DodatkoweInformacjeIObjasnieniaJednostkaInna;

            int index;
            index = Array.IndexOf(oldList, e.Obiekt.ObiektDanych);

            if (index >= 0)
            {
                var list = new SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[oldList.Length - 1];

                Array.Copy(oldList, 0, list, 0, index);
                Array.Copy(oldList, index + 1, list, index, oldList.Length - index - 1);

                data.DodatkoweInformacjeIObjasnieniaJednostkaInna = list;
            }

            RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna();
        }

        /// <summary>
        /// Rebuilds the list rows from the current array after loading and after each add or
        /// remove.
        /// </summary>
        private void RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna()
        {
            ucJednostkaInformacjaDodatkowa1.SetData(formService.GetObjectAsJednostkaInformacjaDodatkowaRows(data.DodatkoweInformacjeIObjasnieniaJednostkaInna));
        }

        private void ucJednostkaInformacjaDodatkowa1_WybranyWierszChanged(object sender, EventArgs e)
        {
        } 

        #endregion

        #region ucInformacjaDodatkowaZalaczniki

        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
        }

        #endregion

        #region Button clicks

        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the window is editable and was not closed through OK or Cancel.
            // Cancel keeps the window open, No closes it without saving, and Yes saves with
            // Save(true) and keeps the window open if that returns false.
            if (!windowClosing && EditEnabled)
            {
                DialogResult answer = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (answer == DialogResult.Yes || answer == DialogResult.OK)
                {
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                    if (!presenter.Save(true))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// The window closes only when Save(true) returns true. windowClosing is set before Close
        /// so the closing prompt is skipped. A failed save leaves the window open.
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
                    this.windowClosing = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves without closing. The result of Save(false) is not checked here.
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
        /// Closes without the save prompt, so unsaved edits are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// Toolbar print is blocked while the license notice is shown; otherwise it runs the bottom
        /// Print button's handler.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Info);
                return;
            }

            btnPrint_Click(sender, e);
        }

        /// <summary>
        /// Only the introduction is written back before printing. The print data is built from the
        /// in-memory `data`, not from the serialized document.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                FinancialStatementData statementData = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(statementData, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every grid and the additional-information list write into the same file. Each grid adds
        /// its own sheet, and grids in an empty mode are skipped.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Info);
                return;
            }

            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    ucJednostkaInformacjaDodatkowa1.SaveToExcel(dlgExcel.FileName);

                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is opened through xdg-open with the path quoted.
                            // Elsewhere the file path is passed straight to Process.Start. An
                            // error opening the file is reported separately from an export error.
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
        /// Blocked while the license notice is shown; otherwise signing is left entirely to the
        /// presenter.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Info);
                return;
            }

            presenter.Sign();
        }


        /// <summary>
        /// Writes current edits into the document before the presenter imports last year's data. No
        /// exception from these steps is caught here.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);

            presenter.ImportData();
        }

        #endregion

     
        #endregion
    }
}
