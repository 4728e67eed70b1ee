/*
 * Edits one financial statement document through a header control, an introduction control, five
 * mode-switchable grids and an explanations-with-attachments control. LoadDataIntoView
 * deserializes the presenter's document into the shared data field, builds formService from the
 * document's form type, then fills every control from that object. Each grid's SetGridData handler
 * compares the mode picked in the grid with the mode implied by the object and, when they differ,
 * replaces that section of data with a new empty object before rebuilding the rows. OK, Save,
 * closing and import write header values back into data, serialize it into
 * presenter.FinancialStatementForm and call the presenter. AttatchPresenter must run before the
 * form loads, because loading, saving, printing and signing all go through presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms.SFIN_JEDMIKRO_ZL_3;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMIKRO_ZL_3
{
    [FinancialStatementFormView("SFJMIZ (1)", "1-3")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        // mode jednostki Brak
        private DataMode modeBrak = new DataMode("Brak", true);
        // mody jednostki mikro
        private DataMode modeBilansMikro = new DataMode("Bilans jednostka mikro");
        /// <summary>
        /// These DataMode instances are the same objects handed to the grids' SetModes, and the
        /// mode-mapping and SetGridData methods compare a grid's CurrentMode against these fields
        /// with ==, so a mode is told apart by which field it is rather than by its description.
        /// </summary>
        private DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
        private DataMode modeBilansInna = new DataMode("Bilans jednostka inna");
        private DataMode modeRZiSMikroF = new DataMode("Rachunek zysków i strat jednostka mikro - F");
        private DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
        private DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        /// <summary>
        /// Used only by the tax grid, where modeBrak is the other option offered.
        /// </summary>
        private DataMode modeInfDodPodatekDochodowyMikro = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");
        
        /// <summary>
        /// Jednostka mikro
        /// </summary>
        private Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikro data;

        /// <summary>
        /// Jednostka mikro service
        /// </summary>
        private FormService2 formService;

        /// <summary>
        /// Prezenter
        /// </summary>
        private IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// Domyślny konstruktor
        /// </summary>
        public StatementForm()
        {
            // Runs before any property is assigned, so all controls exist once the constructor
            // returns.
            InitializeComponent();
            // Editing is on by default, which also turns on the save prompt in FormClosing;
            // callers must set EditEnabled to false before Load to get a read-only view.
            EditEnabled = true;
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Okno nie wywołane?
        /// </summary>
        private bool windowInitialized = false;

        /// <summary>
        /// Okienko jest zamykane?
        /// </summary>
        private bool windowClosing = false;

        /// <summary>
        /// Widok włączony
        /// </summary>
        public bool EditEnabled { get; set; }


        /// <summary>
        /// Czy pokazywać dodatkowe informacje
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// Czy pokazywać panel z przyciskami [OK] i [Anuluj]
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }

        /// <summary>
        /// Czy pokazywac pasek narzędzi
        /// </summary>
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Czy pokazywać informację o braku licencji
        /// </summary>
        public bool ShowNoLicenseText { get; set; }


        /// <summary>
        /// Backing field for NoLicnseText; LoadDataIntoView copies it into the label again, so a
        /// value set before or after construction still reaches the screen.
        /// </summary>
        private string noLicenseText;

        /// <summary>
        /// Informacja o braku licencji
        /// </summary>
        public string NoLicnseText
        {
            get { return noLicenseText; }
            set
            {
                noLicenseText = value;
                try
                {
                    // Any exception from updating the label is ignored; the stored text is kept
                    // either way.
                    lblNoLicenseInformation.Text = noLicenseText;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Komentarz o nie-tworzeniu wersji Excel i Wydruku
        /// </summary>
        public string Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa sprawozdania widoku
        /// </summary>
        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Pokazuje komunikat o określonym typie
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            // Information, Warning and Error only change the icon and keep a single OK button; any
            // other type value shows no icon with OK.
            MessageBoxIcon icononpress = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            switch (type)
            {
                case eDeklaracje.Common.MessageType.Information:
                    icononpress = MessageBoxIcon.Information;
                    break;
                case eDeklaracje.Common.MessageType.Warning:
                    icononpress = MessageBoxIcon.Warning;
                    break;
                case eDeklaracje.Common.MessageType.Error:
                    icononpress = MessageBoxIcon.Error;
                    break;
                // Question is the only case that switches to Yes/No buttons, so callers of this
                // type must test for DialogResult.Yes rather than OK.
                case eDeklaracje.Common.MessageType.Question:
                    icononpress = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }
            return MessageBox.Show(message, title, buttons, icononpress);
        }

        /// <summary>
        /// Dlącza prezentet do widoku
        /// </summary>
        /// <param name="presenter"></param>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            // Only stores the reference; nothing is read from the presenter until the form loads.
            this.presenter = presenter;
        }

        #region XLS

        /// <summary>
        /// Zapisuje zawartość danego widoku z siatką do Excel
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dataGrid"></param>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {           
            // A grid whose current mode is the empty one writes nothing, so for example a
            // cash-flow grid left on modeBrak produces no sheet.
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                // The sheet is named after the mode description, e.g. "Bilans jednostka mikro", so
                // each grid written to the same file name gets its own sheet name.
                UcGridBilans cckGrid = dataGrid.DataGridAsBilans;
                cckGrid.ExcelSheetName = dataGrid.CurrentMode.Description;
                cckGrid.SaveToExcel(fileName);
            }
        }

        /// <summary>
        /// Zapisuje zawartość danego widoku z siatką do Excel
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="grid"></param>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            // The tax grid has no mode description to use, so a fixed sheet name is assigned.
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        #endregion
     
        /// <summary>
        /// Pobranie listy błędów walidacji
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            // Messages from the introduction, the explanations and, when switched on, the tax grid
            // are concatenated in that order; an empty array means nothing was reported.
            List<string> list = new List<string>();
            list.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            // The explanations control receives formService, which is only assigned in
            // LoadDataIntoView, so this call relies on the form having loaded.
            list.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            // The tax grid is skipped while it sits on modeBrak, so a switched-off section cannot
            // add errors.
            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                list.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }
            return list.ToArray();
        }
        
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            var informacjeDodatkowe = ucInformacjaDodatkowaZalaczniki1;
            var formService = this.formService;
            // The cast relies on LoadDataIntoView having ensured Item3 is of this type before the
            // first refresh; a null array is passed on to formService as is.
            var rows = ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu;
            // The whole list is rebuilt from the array each time, so after every add or remove the
            // control shows exactly what data holds.
            informacjeDodatkowe.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(rows));
        }

        /// <summary>
        /// Aktualizacja nagłówków kolumn
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            // Captions are left unchanged until both header dates are set; DateTime.MinValue
            // stands for an unset date here.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            // Any failure while computing or applying captions is ignored, leaving the previous
            // captions in place instead of interrupting loading or date editing.
            try
            {          
                string bilansCaptionA, bilansCaptionB, rZiSCaptionA, rZiSCaptionB;
                // formService derives four captions from the period; the balance grid uses the
                // first pair and the other three grids all share the second pair.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out bilansCaptionA, out bilansCaptionB, out rZiSCaptionA, out rZiSCaptionB);
                
                ucDataGridBilans.DataGridAsBilans.KwotaACaption = bilansCaptionA;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = bilansCaptionB;
                // Every grid also shows a third amount column with the same fixed caption,
                // regardless of the dates.
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = rZiSCaptionA;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = rZiSCaptionB;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = rZiSCaptionA;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = rZiSCaptionB;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = rZiSCaptionA;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = rZiSCaptionB;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch 
            {
            }
        }

        #region Ładowanie do kontrolek

        /// <summary>
        /// Order matters: the license and read-only settings are applied first, then data and
        /// formService are built, and only then are controls filled, because every grid handler
        /// reads both fields.
        /// </summary>
        public void LoadDataIntoView()
        { 
            // Komunikat o licencji
            lblNoLicenseInformation.Text = NoLicnseText;
            // A new Font is built from the label's current font so only the style changes to bold.
            lblNoLicenseInformation.Font = new System.Drawing.Font(lblNoLicenseInformation.Font, System.Drawing.FontStyle.Bold);

            // The same ShowNoLicenseText flag also makes the print, Excel and sign toolbar buttons
            // refuse to run.
            pnlNoLicenseComment.Visible = ShowNoLicenseText;
            
            // jeżeli widok ma być w trybie do odczytu, to:
            if (!EditEnabled)
            {
                // wyłącz wszystkie kontrolki,
                eDeklaracje.Common.Tools.AllControlsReadOnly(this);
                // chyba, że Dodaj załącznik do informacji dodatkowej...
                ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;

                // In read-only mode OK and Save are hidden, while print, Excel and sign are
                // re-enabled after AllControlsReadOnly so output is still possible; FormClosing
                // also skips its save prompt because EditEnabled is false.
                btnOK.Enabled = false;
                btnOK.Visible = false;
                btnSave.Enabled = false;
                btnSave.Visible = false;
                btnTPrint.Enabled = true;
                btnExcel.Enabled = true;
                btnSign.Enabled = true;
            }

            // These two flags are auto-properties that default to false, so the bottom panel and
            // toolbar are hidden unless the caller sets them before Load.
            pnlButtons.Visible = ShowBottomButtonsPanel;
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            try
            {
                // The cast throws if the document holds another type; the catch below then shows
                // an error and the form stays open with the remaining controls unfilled.
                data = (Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikro)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                // formService is created per load from the document's form type and is reused for
                // rows, captions, print data and validation.
                formService = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormService2(presenter.FinancialStatementForm.FormType);

                var doc = presenter.FinancialStatementForm;

                // Missing dates fall back to today; the title text is fixed, and the version text
                // joins the form code with the schema version, e.g. code X and schema 1 give "X
                // (wersja 1)".
                ucNaglowek1.SetData(doc.DateFrom.GetValueOrDefault(DateTime.Today), doc.DateTo.GetValueOrDefault(DateTime.Today), doc.DateCreated.GetValueOrDefault(DateTime.Today), doc.CustomName,
                                    "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mikro w złotych", doc.FormSystemCode + " (wersja " + doc.SchemaVersion + ")");
                // Errors while showing additional data are ignored so they cannot stop the rest of
                // the load.
                if (ShowAdditionalInfo)
                {
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, doc);
                    }
                    catch { }
                }

                // The introduction control gets the same data instance; SaveData later writes the
                // header dates into it before each save or print.
                ucWprowadzenie1.SetData(data, formService);

                ucDataGridBilans.SetModes(modeBilansMikro, modeBilansMala, modeBilansInna);
                // The mode is taken from the object, falling back to the micro balance when Item1
                // is null; calling the handler with that mode then either keeps the existing
                // object or, for a null Item1, creates an empty micro balance.
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMikro);
                // The handler is called directly so the grid is filled from data on load, the same
                // path used when the user switches modes.
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                ucDataGridRZiS.SetModes(modeRZiSMikroF, modeRZiSMalaKalk, modeRZiSMalaPor, modeRZiSInnaKalk, modeRZiSInnaPor);
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMikroF);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                ucDataGridZestZmianWKap.SetModes(modeBrak, modeZestZmian);
                // These two sections fall back to modeBrak, so a document without them keeps them
                // null instead of gaining empty ones.
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(modeBrak, modePrzepPosr, modePrzepBezp);
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // Guarantees Item3 is the type that the tax grid, the explanations and the
                // add/remove handlers cast to; any other object held there is replaced by an empty
                // one.
                if (!(data.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                    data.Item3 = new Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();

                ucDataGirdInformacjaDodatkowa.SetModes(modeBrak, modeInfDodPodatekDochodowyMikro);
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

                // Run last because both steps read data and the already configured grids.
                RefreshInformacjaDodatkowaObjasnienia();
                UpdateGridColumnCaptions();
            }
            catch (Exception e)
            {
                // Any load failure is reported once in a message box; the form is not closed.
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loading happens before the size check so the form is measured after its controls are
        /// filled.
        /// </summary>
        private void StatementForm2_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();
            var currentScreen = Screen.FromControl(this);
            if (currentScreen != null)
            {
                var workingArea = currentScreen.WorkingArea;
                // FindForm on a Form returns the form itself.
                var frm = this.FindForm();
                var size = frm.Size;
                // Only an oversized form is changed; e.g. a 1000x800 form on a 1280x720 working
                // area becomes 1000x720 and is placed at (140, 0), computed from the working
                // area's width and height only.
                if (size.Width > workingArea.Width || size.Height > workingArea.Height)
                {
                    size = new System.Drawing.Size(Math.Min(size.Width, workingArea.Width), Math.Min(size.Height, workingArea.Height));
                    frm.Size = size;
                    frm.Location = new System.Drawing.Point((workingArea.Width - size.Width) / 2, (workingArea.Height - size.Height) / 2);
                }
            }
            windowInitialized = true;
        }

        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            // Both header dates feed the captions, so any change to either recalculates them.
            UpdateGridColumnCaptions();
        }

        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            // The array is read from data each time, so the handler always extends the currently
            // stored list.
            var array = ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu;
            if (array == null)
            {
                // A null array starts with one slot; otherwise Array.Resize returns a longer copy,
                // e.g. 2 entries become 3 with the new row going into index 2.
                array = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref array, array.Length + 1);
            }
            var row = new TInformacjaDodatkowa();
            row.Opis = e.TrescOjbasnienia;
            // The attachment object is created only when file content was supplied; a text-only
            // explanation leaves Plik null.
            if (e.PlikZalacznika != null)
            {
                row.Plik = new TZalacznik();
                row.Plik.Zawartosc = e.PlikZalacznika;
                row.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }
            array[array.Length - 1] = row;
            ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu = array;
            RefreshInformacjaDodatkowaObjasnienia();
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            // The row's underlying data object is the item to find, and it is matched in the array
            // with Array.IndexOf, which uses Equals.
            var informacjaDodatkowa = (object)e.Obiekt.ObiektDanych;
            var array = ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu;
            var index = Array.IndexOf<object>(array, informacjaDodatkowa);
            if (index >= 0)
            {
                // Builds a copy without the found element, e.g. removing index 1 from 4 items
                // copies item 0, then items 2..3 into slots 1..2, leaving 3 items.
                var newArray = new TInformacjaDodatkowa[array.Length - 1];
                Array.Copy(array, 0, newArray, 0, index);
                Array.Copy(array, index + 1, newArray, index, array.Length - index - 1);
                ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu = newArray;
            }
            // The list is refreshed even when the item was not found, so the control is redrawn
            // from data either way.
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Uwaga! to się wykonuje także za zamknięciem formatki!
        /// </summary>
        private void StatementForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when OK or Cancel already set windowClosing, and always in
            // read-only mode.
            if (!windowClosing && EditEnabled)
            {
                DialogResult dr = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Cancel)
                {
                    // Cancelling the prompt keeps the form open with unsaved edits intact.
                    e.Cancel = true;
                    return;
                }
                else if (dr == DialogResult.Yes || dr == DialogResult.OK)
                {
                    // Same sequence as the OK button: header dates into data, name into the
                    // document, serialize, then save.
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    if (!presenter.Save(true))
                    {
                        // If the presenter reports the save failed, closing is cancelled so no
                        // edits are lost.
                        e.Cancel = true;
                        return;
                    }
                    // Tells the caller that data was saved; choosing No closes without saving and
                    // leaves DialogResult as it was.
                    DialogResult = DialogResult.OK;
                }
            }
        }
        
        #region Butony

        private void btnTPrint_Click(object sender, EventArgs e)
        {
            // Toolbar print is blocked while the no-license notice is shown; otherwise it runs the
            // same code as the bottom print button.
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
                // Header dates are written into data first so the printout reflects the current
                // header rather than the last saved one.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                                
                // The local data is the print-ready result from formService, not the form's data
                // field it was built from.
                var data = formService.GetStatementData(this.data);
                // Signatures come from the presenter's statement, so print uses whatever
                // signatures it currently holds.
                presenter.PrintFinancialStatement(data, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Export is blocked while the no-license notice is shown.
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            // The default file name is the statement name from the header plus the .xls extension.
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Every grid writes to the same chosen file, each under its own sheet name;
                    // grids on an empty mode are skipped inside SaveToExcel.
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    // The tax grid is written only when its mode is not empty, checked here rather
                    // than inside its SaveToExcel overload.
                    if (!ucDataGirdInformacjaDodatkowa.CurrentMode.IsEmpty)
                        SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa);

                    DialogResult dr = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes || dr == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is opened through xdg-open with the path quoted so
                            // spaces survive; elsewhere Process.Start opens it with the associated
                            // program.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception ex)
                        {
                            // A failure to open the file is reported separately, because the
                            // export itself already succeeded.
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
            // Signing is blocked while the no-license notice is shown; otherwise it is delegated
            // entirely to the presenter.
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Information);
                return;
            }
            presenter.Sign();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes header dates into data, the header name into the document, then
                // serializes data into it, so Save persists the current edits.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                if (presenter.Save(true))
                {
                    // Set only after a successful save so FormClosing does not ask again; on
                    // failure the form stays open.
                    windowClosing = true;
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
        /// Same serialization as OK but calls Save(false), ignores its result and keeps the form
        /// open.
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // windowClosing skips the save prompt in FormClosing, so closing through Cancel
            // discards unsaved edits.
            this.DialogResult = DialogResult.Cancel;
            windowClosing = true;
            this.Close();
        }

        #endregion
        #region Bilans

        /// <summary>
        /// Maps the runtime type of Item1 to its mode; null or any other type yields modeIfNull,
        /// which the grid handler sets to null so that a missing object never matches a real mode.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.Item1 is BilansJednostkaMikro)
                mode = modeBilansMikro;
            else if (data.Item1 is BilansJednostkaMala)
                mode = modeBilansMala;
            else if (data.Item1 is BilansJednostkaInna)
                mode = modeBilansInna;
            else
                mode = modeIfNull;
            return mode;
        }

        /// <summary>
        /// Ustawienie danych do ucDataGirdBilans
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            // When the chosen mode differs from the object's type, Item1 is replaced with a new
            // empty object of the chosen type, so switching modes discards amounts already entered
            // for the old type.
            DataMode currentMode = ucDataGridBilans.CurrentMode;

            if (GetBilansModeFromObject(null) != currentMode)
            {
                // An empty mode clears Item1, and the grid then keeps whatever rows it showed
                // because SetData is not called.
                if (currentMode == null || currentMode.IsEmpty)
                {
                    data.Item1 = null;
                }
                else if (currentMode == modeBilansMikro)
                {
                    data.Item1 = new BilansJednostkaMikro();
                }
                else if (currentMode == modeBilansMala)
                {
                    data.Item1 = new BilansJednostkaMala();
                }
                else if (currentMode == modeBilansInna)
                {
                    data.Item1 = new BilansJednostkaInna();
                }
            }
            if (data.Item1 != null)
            {
                // Rows are rebuilt from Item1 on every call, including when the mode did not
                // change.
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item1));
            }
        }

        #endregion
        #region RZiS

        /// <summary>
        /// Two levels decide the mode: the outer type picks micro, small or other, and for small
        /// and other the inner Item's type picks Kalk, with every other inner value, null included,
        /// mapped to Por.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            if (data.Item2 is RZiSJednostkaMikro)
            {
                mode = modeRZiSMikroF;
            }
            else if (data.Item2 is RZiSJednostkaMala)
            {
                if(((RZiSJednostkaMala)data.Item2).Item is RZiSJednostkaMalaRZiSKalk)
                {
                    mode = modeRZiSMalaKalk;
                }
                else
                {
                    mode = modeRZiSMalaPor;
                }
            }
            else if (data.Item2 is RZiSJednostkaInna)
            {
                if(((RZiSJednostkaInna)data.Item2).Item is RZiSJednostkaInnaRZiSKalk)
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
            DataMode currentMode = ucDataGridRZiS.CurrentMode;
            // Passing null means an object of an unknown type, or none, never matches the grid's
            // mode.
            DataMode originalMode = GetRZiSModeFromObject(null);

            // Stays null unless a small or other variant was just created; then it holds the inner
            // Item rather than the outer object.
            object value = null;

            if (originalMode != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                {
                    data.Item2 = null;
                }
                // Creating a new micro object leaves value null, so the outer object is shown
                // through the fallback below.
                if (currentMode == modeRZiSMikroF)
                {
                    RZiSJednostkaMikro rzis = new RZiSJednostkaMikro();
                    data.Item2 = rzis;
                }
                else if (currentMode == modeRZiSMalaKalk)
                {
                    RZiSJednostkaMala rzis = new RZiSJednostkaMala();
                    rzis.Item = new RZiSJednostkaMalaRZiSKalk();
                    data.Item2 = rzis;
                    value = rzis.Item;
                }
                else if (currentMode == modeRZiSMalaPor)
                {
                    RZiSJednostkaMala rzis = new RZiSJednostkaMala();
                    rzis.Item = new RZiSJednostkaMalaRZiSPor();
                    data.Item2 = rzis;
                    value = rzis.Item;
                }
                else if (currentMode == modeRZiSInnaKalk)
                {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();
                    rzis.Item = new RZiSJednostkaInnaRZiSKalk();
                    data.Item2 = rzis;
                    value = rzis.Item;
                }
                else if (currentMode == modeRZiSInnaPor)
                {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();
                    rzis.Item = new RZiSJednostkaInnaRZiSPor();
                    data.Item2 = rzis;
                    value = rzis.Item;
                }
            }

            // When the mode was unchanged, or micro was chosen, the outer Item2 is shown; e.g.
            // reloading a saved small Kalk statement passes the RZiSJednostkaMala object, while
            // switching to small Kalk passes its inner RZiSJednostkaMalaRZiSKalk.
            if (value == null)
            {
                value = data.Item2;
            }

            if (value != null)
            {
                // The type name is set only for the small and other modes, with Kalk modes giving
                // "RZiSKalk" and Por modes "RZiSPor"; for micro it stays null.
                string capriceComplexTypeName = null;
                if (currentMode == modeRZiSMalaKalk)
                {
                    capriceComplexTypeName = "RZiSKalk";
                }
                else if (currentMode == modeRZiSMalaPor)
                {
                    capriceComplexTypeName = "RZiSPor";
                }
                else if (currentMode == modeRZiSInnaKalk)
                {
                    capriceComplexTypeName = "RZiSKalk";
                }
                else if (currentMode == modeRZiSInnaPor)
                {
                    capriceComplexTypeName = "RZiSPor";
                }

                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(value, capriceComplexTypeName));
            }
        }

        #endregion
        #region ZestZmianWKap

        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            // The section has a single non-empty mode, so presence of the object alone decides it.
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
            DataMode currentMode = ucDataGridZestZmianWKap.CurrentMode;
            // Using modeBrak as the fallback means a null section with the grid on modeBrak counts
            // as unchanged and nothing is created.
            DataMode originalMode = GetZestZmianWKapModeFromObject(modeBrak);

            if (originalMode != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                {
                    data.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    // Any non-empty mode creates a new empty object, replacing one that was there.
                    data.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }

            if (data.ZestZmianWKapitaleJednostkaInna != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitaleJednostkaInna));
            }
        }

        #endregion
        #region RachPrzep

        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;

            // Posr is chosen when Item is the Posr type; any other Item, including null, maps to
            // Bezp.
            if (data.RachPrzeplywowJednostkaInna != null)
            {
                if (data.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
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
            DataMode currentMode = ucDataGridRachPrzep.CurrentMode;
            // modeBrak as fallback keeps an absent section absent while the grid stays on
            // modeBrak.
            DataMode originalMode = GetRachPrzepModeFromObject(modeBrak);

            if (originalMode != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                {
                    data.RachPrzeplywowJednostkaInna = null;
                }
                else if (currentMode == modePrzepPosr)
                {
                    RachPrzeplywowJednostkaInna rachPrzep = new RachPrzeplywowJednostkaInna();
                    rachPrzep.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    data.RachPrzeplywowJednostkaInna = rachPrzep;
                }
                else
                {
                    // Every non-empty mode other than Posr creates the Bezp variant.
                    RachPrzeplywowJednostkaInna rachPrzep = new RachPrzeplywowJednostkaInna();
                    rachPrzep.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    data.RachPrzeplywowJednostkaInna = rachPrzep;
                }
            }

            // Only the Item property is shown as rows, and only when both the section and its Item
            // exist.
            if (data.RachPrzeplywowJednostkaInna != null && data.RachPrzeplywowJednostkaInna.Item != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywowJednostkaInna, "Item"));
            }
        }

        #endregion
        #region Informacje dodatkowe

        /// <summary>
        /// Follows only the tax object inside Item3; any other Item3 type or a missing tax object
        /// yields modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.Item3 != null)
            {
                if (data.Item3 is Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                {
                    if (((Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                        mode = modeInfDodPodatekDochodowyMikro;
                    else
                        mode = modeIfNull;
                }
                else
                    mode = modeIfNull;
            }
            else
                mode = modeIfNull;

            return mode;
        }

        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = ucDataGirdInformacjaDodatkowa.CurrentMode;
            // modeBrak as fallback means a document without tax information matches a grid left on
            // modeBrak.
            DataMode originalMode = GetInformacjaDodatkowaModeFromObject(modeBrak);

            if (originalMode != currentMode)
            {
                // Turning the section off clears only the tax object, so explanations and
                // attachments in the same Item3 are kept.
                if (currentMode == null || currentMode.IsEmpty)
                {
                    if (data.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                        ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    else
                        data.Item3 = new Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                }
                else
                {
                    // Turning it on ensures Item3 has the expected type, then always assigns a new
                    // empty tax object.
                    if (!(data.Item3 is Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                        data.Item3 = new Forms.SFIN_JEDMIKRO_ZL_3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();

                    var infPodatek = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = infPodatek;
                }
            }

            // The cast holds because load and both branches above leave Item3 as this type; rows
            // are refreshed only when the tax object exists.
            if (((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(formService.GetInformacjaDodatkowaAsRows(((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
        }

        #endregion

        /// <summary>
        /// Import danych z poprzedniego sprawozdania
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            // The current edits are serialized into the document before the presenter imports, so
            // the presenter starts from up-to-date document content; this handler does not reload
            // the controls itself.
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);
            presenter.ImportData();
        }

        #endregion
    }
}
