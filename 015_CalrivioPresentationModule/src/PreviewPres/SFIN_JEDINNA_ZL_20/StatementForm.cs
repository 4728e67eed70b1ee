/*
 * Shows one financial statement document for viewing or editing, and writes the edits back through
 * the presenter. LoadDataIntoView reads the presenter's form into data and creates formService
 * from its form type. It then fills the header, the introduction, the five grids and the
 * attachments list. Each grid's DataMode maps to a service DataVariant; a grid's SetGridData
 * handler writes that variant into data and reloads the rows. OK, Save, a confirmed close and
 * import all take the same steps: SaveData, copy the name, serialize data. AttatchPresenter and
 * the Show* properties must be set before Load, because LoadDataIntoView reads them.
 */
using Calrivio.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms.SFIN_JEDINNA_ZL_20;
using Calrivio.Presentation.Module.Properties;
using System.Drawing;
using System.Collections.Generic;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_20
{
    [FinancialStatementFormView("SFJINZ (2)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        /// <summary>
        /// The deserialized document that every tab edits in place. The grid handlers and the
        /// explanation handlers change it directly, and it reaches the presenter only when
        /// SerializeObjectToDocument is called.
        /// </summary>
        private TDokument data;
        /// <summary>
        /// Created in LoadDataIntoView from the presenter's form type. It stays null until then, so
        /// the mode mapping methods and grid handlers work only after a load has succeeded.
        /// </summary>
        private FormService2 formService;
        private IFinancialStatementPreviewPres presenter;
        /// <summary>
        /// Set to true at the end of StatementForm_Load, once the data is loaded and the window
        /// size is checked.
        /// </summary>
        private bool windowInitialized = false;
        /// <summary>
        /// Backing value for NoLicnseText. LoadDataIntoView copies it to the label again at load
        /// time.
        /// </summary>
        private string noLicenseText = null;

        /// <summary>
        /// Goes through data on every access, so it only works after LoadDataIntoView has assigned
        /// data; a missing TrescDokumentu makes it throw.
        /// </summary>
        private TTrescDokumentuJednostkaInna Jed
        {
            get { return data.TrescDokumentu.JednostkaInna; }
        }

        /// <summary>
        /// One DataMode instance per grid section. The mapping methods compare a grid's CurrentMode
        /// against these exact fields with ==. modeBrak is the fallback choice for the three
        /// optional grids and is the only one built with the extra true argument.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        private DataMode modeBilans = new DataMode("Bilans");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        private DataMode modeInfDodPodatekDochodowy = new DataMode("Informacja dodatkowa dotycząca podatku dochodowego");

        /// <summary>
        /// EditEnabled and ShowBottomButtonsPanel start as true; the other flags keep their default
        /// of false. DialogResult starts as None, so closing without a button leaves the result
        /// unset unless FormClosing saves.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();
            EditEnabled = true;
            ShowBottomButtonsPanel = true;
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Okno programu pozwala na modyfikację danych.
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// Okno powinno wyświetlać panel z przyciskami OK/Anuluj.
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }

        /// <summary>
        /// Okno wyświetla pasek ze znakami rozszerzonymi.
        /// </summary>
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Okno programu wyświetla dodatkowo informację o wersji i dacie dokonania zmian.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// Okno powinno wyświetlać informację o ograniczonej funkcjonalności.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// Tekst informujący o ograniczonej funkcjonalności.
        /// </summary>
        public string NoLicnseText
        {
            get { return noLicenseText; }
            // The value is stored before the label is touched. The empty catch drops any failure
            // of the label update, and the next LoadDataIntoView sets the label again.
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

        /// <summary>
        /// Komentarz wyjaśniający zmiany do bieżącej wersji sprawozdania.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Nazwa wyświetlana okna programu dla danego sprawozdania finansowego.
        /// </summary>
        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps the message type to a message box icon. Only Question uses Yes/No buttons; every
        /// other type shows a single OK. A type outside the four cases shows no icon.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowMessage(string message, string title, MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            switch (type)
            {
                case MessageType.Information: icon = MessageBoxIcon.Asterisk; break;
                case MessageType.Warning: icon = MessageBoxIcon.Exclamation; break;
                case MessageType.Error: icon = MessageBoxIcon.Hand; break;
                case MessageType.Question:
                    {
                        icon = MessageBoxIcon.Question;
                        buttons = MessageBoxButtons.YesNo;
                    }
                    break;
            }
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Collects errors from the introduction tab first, then the attachments (which need
        /// formService), then the tax grid. The tax grid is checked only when its mode is not
        /// modeBrak, so an unused tax section adds nothing.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            var invalidControls = new List<string>();
            invalidControls.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            invalidControls.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
                invalidControls.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            return invalidControls.ToArray();
        }

        /// <summary>
        /// Przypisuje danego prezentera do bieżącego widoku.
        /// </summary>
        /// <param name="presenter"></param>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            // Must be called before the form loads, since LoadDataIntoView and every button
            // handler dereference presenter.
            this.presenter = presenter;
        }

        /// <summary>
        /// Zapisuje zawartość tabeli do Excela.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            // Grids whose current mode is empty are skipped. The grid is tried as a balance-style
            // grid first and then as an additional-information grid, and the sheet takes the
            // mode's description as its name. btnExcel_Click passes the same fileName for every
            // grid.
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                var grid = dataGrid.DataGridAsBilans;
                if (grid != null)
                {
                    grid.ExcelSheetName = dataGrid.CurrentMode.Description;
                    grid.SaveToExcel(fileName);
                }
                else
                {
                    var ginstance = dataGrid.DataGridAsInformacjaDodatkowa;
                    if (ginstance != null)
                    {
                        ginstance.ExcelSheetName = dataGrid.CurrentMode.Description;
                        ginstance.SaveToExcel(fileName);
                    }
                }
            }
        }

        /// <summary>
        /// Zapisuje zawartość tabeli do Excela.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            // Same as the other overload, but names the sheet with a fixed text instead of a mode
            // description.
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            // When the explanations container is null the attachments control is not updated and
            // keeps what it showed before.
            if (Jed.DodatkoweInformacjeIObjasnieniaJednostkaInna != null)
            {
                ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(Jed.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia));                
            }
        }

        private void UpdateGridColumnCaptions()
        {
            // Captions depend on both dates, so nothing changes while either header date is still
            // at DateTime.MinValue.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;
            try
            {
                string kwotaACaption, kwotaBCaption, kwotaACaptionRZiS, kwotaBCaptionRZiS;
                // The service builds one caption pair for the balance sheet and another pair that
                // the other three period grids share.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out kwotaACaption, out kwotaBCaption, out kwotaACaptionRZiS, out kwotaBCaptionRZiS);

                ucDataGridBilans.DataGridAsBilans.KwotaACaption = kwotaACaption;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = kwotaBCaption;
                // Every period grid also shows the B1 column with the same fixed caption.
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = kwotaACaptionRZiS;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = kwotaBCaptionRZiS;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = kwotaACaptionRZiS;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = kwotaBCaptionRZiS;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = kwotaACaptionRZiS;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = kwotaBCaptionRZiS;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch { }
        }

        /// <summary>
        /// Umieszce pobrane dane sprawozdania w oknie.
        /// </summary>
        public void LoadDataIntoView()
        {
            // These display settings come from properties set before Load, so changing them later
            // has no effect until the next load.
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;
            // Read-only mode locks every control through Tools.AllControlsReadOnly, then enables
            // again only what still works without editing: attachment preview, print, Excel export
            // and signing. OK and Save are hidden.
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
            try
            {                
                // The cast requires the presenter's form to deserialize to this schema's
                // TDokument; any other type throws and ends in the catch below.
                data = (TDokument)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new FormService2(presenter.FinancialStatementForm.FormType); 
                var form = presenter.FinancialStatementForm;
                // A missing date falls back to today, so the header always gets three dates.
                ucNaglowek1.SetData(form.DateFrom.GetValueOrDefault(DateTime.Today), form.DateTo.GetValueOrDefault(DateTime.Today), form.DateCreated.GetValueOrDefault(DateTime.Today), form.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "jednostka inna w złotych", form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");
                // Failures while filling the additional header data are ignored, so the rest of
                // the form still loads.
                if (ShowAdditionalInfo)
                    try { ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form); }
                    catch { }
                ucWprowadzenie1.SetData(Jed, formService);
                // The balance sheet has a single mode, which is written into data before its rows
                // are read.
                formService.SetBilansModeInObject(data, formService.ModeBilans);
                ucDataGridBilans.SetModes(modeBilans);
                ucDataGridBilans.CurrentMode = modeBilans;
                var rows = formService.GetBilansRows(data);
                if (rows != null)
                    ucDataGridBilans.DataGridAsBilans.SetData(rows.ToList());
                // For each grid: set the modes it offers, choose the one stored in data (or the
                // fallback), then call its handler directly. The handler writes the chosen mode
                // back into data. If the document stores no P&L variant, modeRZiSInnaKalk is
                // chosen and written, so loading alone can change data.
                ucDataGridRZiS.SetModes(modeRZiSInnaKalk, modeRZiSInnaPor);
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSInnaKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);
                ucDataGridZestZmianWKap.SetModes(modeBrak, modeZestZmian);
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);
                ucDataGridRachPrzep.SetModes(modeBrak, modePrzepPosr, modePrzepBezp);
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);
                ucDataGirdInformacjaDodatkowa.SetModes(modeBrak, modeInfDodPodatekDochodowy);
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);
                RefreshInformacjaDodatkowaObjasnienia();
                // Runs after the header has its dates, since the captions are built from them.
                UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining steps; the form stays open with whatever tabs
                // were already filled.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StatementForm_Load(object sender, EventArgs e)
        {
            // The data is loaded before the size check, so the window is sized after all tabs are
            // filled.
            LoadDataIntoView();
            
                // Shrinks the window to fit the screen's working area and centers it. For example,
                // a 1000x800 window on a 1280x720 area becomes 1000x720 at (140, 0). The offsets
                // are computed from the area's width and height only.
                var screenObject = Screen.FromControl(this);
                if (screenObject != null)
                {
                    var rect = screenObject.WorkingArea;
                    
                    var form = FindForm();
                    var m = form.Size;
                    if (m.Width > rect.Width || m.Height > rect.Height)
                    {
                        m = new Size(Math.Min(m.Width, rect.Width), Math.Min(m.Height, rect.Height));
                        form.Size = m;
                        form.Location = new Point((rect.Width - m.Width) / 2, (rect.Height - m.Height) / 2);
                    }
                }
                windowInitialized = true;
               
        }

        /// <summary>
        /// Any change to the header dates rebuilds the grid column captions.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Reads the stored variant with null as the service fallback; any value that is neither
        /// P&amp;L variant gives modeIfNull.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetRZiSModeFromObject(data, null);
            if (mode == formService.ModeRZiSInnaKalk)
                return modeRZiSInnaKalk;
            else if (mode == formService.ModeRZiSInnaPor)
                return modeRZiSInnaPor;
            return modeIfNull;
        }

        /// <summary>
        /// Reverse of GetRZiSModeFromObject: any mode other than the two P&amp;L modes is stored as
        /// ModeBrak.
        /// </summary>
        private DataVariant RZiSDataModeToVariant(DataMode mode)
        {
            if (mode == modeRZiSInnaKalk)
                return formService.ModeRZiSInnaKalk;
            else if (mode == modeRZiSInnaPor)
                return formService.ModeRZiSInnaPor;
            return formService.ModeBrak;
        }

        /// <summary>
        /// Only ModeZestZmian maps to a local mode; everything else gives modeIfNull.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetZestZmianWKapModeFromObject(data, null);
            if (mode == formService.ModeZestZmian)
                return modeZestZmian;
            return modeIfNull;
        }

        private DataVariant ZestZmianDataModeToVariant(DataMode mode)
        {
            if (mode == modeZestZmian)
                return formService.ModeZestZmian;
            return formService.ModeBrak;
        }

        /// <summary>
        /// Indirect and direct cash-flow variants map to their modes; any other variant, including
        /// none, gives modeIfNull.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetRachPrzepModeFromObject(data, null);
            if (mode == formService.ModePrzepPosr)
                return modePrzepPosr;
            else if (mode == formService.ModePrzepBezp)
                return modePrzepBezp;
            return modeIfNull;
        }

        private DataVariant RachPrzepDataModeToVariant(DataMode mode)
        {
            if (mode == modePrzepPosr)
                return formService.ModePrzepPosr;
            else if (mode == modePrzepBezp)
                return formService.ModePrzepBezp;
            return formService.ModeBrak;
        }

        /// <summary>
        /// Only the income-tax variant maps to modeInfDodPodatekDochodowy; anything else gives
        /// modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataVariant mode = formService.GetInformacjaOPodatkuModeFromObject(data, null);
            if (mode == formService.ModeInformacjaOPodatku)
                return modeInfDodPodatekDochodowy;
            return modeIfNull;
        }

        private DataVariant InformacjaDodatkowaDataModeToVariant(DataMode mode)
        {
            if (mode == modeInfDodPodatekDochodowy)
                return formService.ModeInformacjaOPodatku;
            return formService.ModeBrak;
        }

        /// <summary>
        /// Runs when the grid raises SetGridData and also directly during load. The mode is written
        /// into data before the rows are read, so the rows follow the newly chosen variant. Null
        /// rows leave the grid's previous content in place.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            var mode = ucDataGridRZiS.CurrentMode;
            formService.SetRZiSModeInObject(data, RZiSDataModeToVariant(mode));
            var rows = formService.GetRZiSRows(data);
            if (rows != null)
                ucDataGridRZiS.DataGridAsBilans.SetData(rows.ToList());
        }

        /// <summary>
        /// Same pattern as the P&amp;L handler. Choosing modeBrak stores ModeBrak in data.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            var mode = ucDataGridZestZmianWKap.CurrentMode;
            formService.SetZestZmianModeInObject(data, ZestZmianDataModeToVariant(mode));
            var rows = formService.GetZestZmianRows(data);
            if (rows != null)
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(rows.ToList());
        }

        /// <summary>
        /// Same pattern; the indirect or direct method chosen in the grid decides which variant is
        /// stored and which rows are returned.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            var mode = ucDataGridRachPrzep.CurrentMode;
            formService.SetRachPrzepModeInObject(data, RachPrzepDataModeToVariant(mode));
            var rows = formService.GetRachPrzepRows(data);
            if (rows != null)
                ucDataGridRachPrzep.DataGridAsBilans.SetData(rows.ToList());
        }

        /// <summary>
        /// Loads rows into the additional-information view of the grid rather than the
        /// balance-style one.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            var mode = ucDataGirdInformacjaDodatkowa.CurrentMode;
            formService.SetInformacjaOPodatkuModeInObject(data, InformacjaDodatkowaDataModeToVariant(mode));
            var rows = formService.GetInformacjaOPodatkuRows(data);
            if (rows != null)
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(rows.ToList());
        }

        #region InformacjaDodatkowaObjasnienia

        /// <summary>
        /// Creates the explanations container on first use. It then grows the array by one, copying
        /// it, and puts the new entry last. For example, 2 existing items become 3 and the new one
        /// sits at index 2. An attachment is added only when file content was given.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            TTrescDokumentuJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna arr = Jed.DodatkoweInformacjeIObjasnieniaJednostkaInna;
            if (arr == null)
            {
                arr = new TTrescDokumentuJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
                Jed.DodatkoweInformacjeIObjasnieniaJednostkaInna = arr;
            }
            var items = arr.DodatkoweInformacjeIObjasnienia;
            if (items == null)
                items = new TInformacjaDodatkowa[1];
            else
                Array.Resize(ref items, items.Length + 1);
            var curr = new TInformacjaDodatkowa();
            curr.Opis = e.TrescOjbasnienia;
            if (e.PlikZalacznika != null)
            {
                curr.Plik = new TZalacznik();
                curr.Plik.Zawartosc = e.PlikZalacznika;
                curr.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }
            items[items.Length - 1] = curr;
            arr.DodatkoweInformacjeIObjasnienia = items;
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Finds the entry by reference to the data object behind the clicked row. It copies the
        /// parts before and after it into a shorter array: with 4 items and idx 1, item 0 is
        /// copied, then items 2–3 move to 1–2. If the entry is not found, data stays the same, but
        /// the list is still refreshed.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, Common.ObjasnienieArgs e)
        {
            var arr = Jed.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia;
            int idx;
            if ((idx = Array.IndexOf(arr, e.Obiekt.ObiektDanych)) >= 0)
            {
                var newArr = new TInformacjaDodatkowa[arr.Length - 1];
                Array.Copy(arr, 0, newArr, 0, idx);
                Array.Copy(arr, idx + 1, newArr, idx, arr.Length - idx - 1);
                Jed.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = newArr;
            }
            RefreshInformacjaDodatkowaObjasnienia();
        }

        #endregion

        /// <summary>
        /// Closes started by OK or Cancel set windowClosing and skip this prompt; read-only windows
        /// close without one. In edit mode, Cancel keeps the window open. Yes saves with the same
        /// steps as OK and keeps the window open if Save fails. No closes without serializing data.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing)
            {
                if (EditEnabled)
                {
                    DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (result == DialogResult.Yes || result == DialogResult.OK)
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
        }

        /// <summary>
        /// Set only by OK and Cancel just before Close, so FormClosing knows the outcome is already
        /// decided.
        /// </summary>
        private bool windowClosing = false;
        /// <summary>
        /// The window closes only when presenter.Save returns true. A false result or an exception
        /// leaves it open with the edits still in data.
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
            catch (Exception err)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + err.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as OK but with Save(false); the window stays open and the result of Save is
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
            catch (Exception err)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + err.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nothing is serialized here, and setting windowClosing first stops FormClosing from
        /// asking to save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        /// <summary>
        /// The toolbar print is refused without a license; the bottom Print button skips this
        /// check.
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
        /// SaveData runs first so the introduction edits are in data before the service builds the
        /// print data. The statement's current signatures are passed along.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                var dataToPrint = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(dataToPrint, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception err)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + err.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The default file name comes from the report name in the header. All five grids are
        /// written with the same file name in turn, and any failure stops the rest and shows one
        /// message.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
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

                    SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa);

                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        // On Unix the file opens through xdg-open with the path quoted; elsewhere
                        // the path is passed straight to Process.Start.
                        try { if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\""); else System.Diagnostics.Process.Start(dlgExcel.FileName); }
                        catch (Exception err)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Signing is refused without a license; otherwise it is handed to the presenter.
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
        /// Serializes the current edits into the presenter's form before the import, so the
        /// presenter works with what is on screen.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);
            presenter.ImportData();
        }

        /// <summary>
        /// Explicit interface members forward to the Form methods of the same name.
        /// </summary>
        void IFinancialStatementPreviewView.Show()
        {
            Show();
        }

        void IFinancialStatementPreviewView.Show(System.Windows.Forms.IWin32Window parent)
        {
            Show(parent);
        }

        DialogResult IFinancialStatementPreviewView.ShowDialog()
        {
            return ShowDialog();
        }

        DialogResult IFinancialStatementPreviewView.ShowDialog(System.Windows.Forms.IWin32Window parent)
        {
            return ShowDialog(parent);
        }

        void IFinancialStatementPreviewView.Close()
        {
            Close();
        }

        /// <summary>
        /// The splash support members forward to the form's own Visible, VisibleChanged and
        /// Activate.
        /// </summary>
        bool eDeklaracje.Common.SplashPres.ISplashSupportView.Visible
        {
            get { return Visible; }
        }

        event EventHandler eDeklaracje.Common.SplashPres.ISplashSupportView.VisibleChanged
        {
            add
            {
                VisibleChanged += value;
            }
            remove
            {
                VisibleChanged -= value;
            }
        }

        void eDeklaracje.Common.SplashPres.ISplashSupportView.Activate()
        {
            Activate();
        }
    }
}
