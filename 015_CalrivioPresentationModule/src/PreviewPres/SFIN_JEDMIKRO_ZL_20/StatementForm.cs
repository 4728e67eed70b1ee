/*
 * Edits and previews one financial statement document. LoadDataIntoView deserializes the
 * presenter's document into data, creates a FormService2 for its form type, and fills the header,
 * introduction, five grid tabs and the explanations panel from that one object. Choosing a mode in
 * a grid raises SetGridData; the handler writes the matching variant into data through formService
 * and reloads the rows from data, so every tab edits the same model. The OK, Save, save-on-close
 * and import paths all push the header through ucWprowadzenie1.SaveData, set the custom name and
 * serialize data back into the presenter's form before they call the presenter. The presenter and
 * the flag properties must be set before the form loads, because LoadDataIntoView reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDMIKRO_ZL_20;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMIKRO_ZL_20
{
    [FinancialStatementFormView("SFJMIZ (2)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, ISplashSupportView
    {
        /// <summary>
        /// Document model shared by every tab. It is set in LoadDataIntoView, and the grid
        /// handlers, the explanation handlers and the save paths all read or change this same
        /// instance.
        /// </summary>
        private TDokument data;
        /// <summary>
        /// Shortcut to the micro-entity content of data. It dereferences data, so it only works
        /// after LoadDataIntoView has deserialized the document.
        /// </summary>
        private TTrescDokumentuJednostkaMikro Jed
        {
            get { return data.TrescDokumentu.JednostkaMikro; }
        }

        /// <summary>
        /// Created in LoadDataIntoView from the presenter's form type. It supplies the DataVariant
        /// values, the mode setters and the row getters used by the grid handlers and the
        /// converters below.
        /// </summary>
        private FormService2 formService;

        /// <summary>
        /// Set through AttatchPresenter. LoadDataIntoView and every button handler use it, so it
        /// must be attached before the form loads.
        /// </summary>
        private IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// View-side modes offered in the grid selectors. The converters compare them with ==
        /// against these exact fields. modeBrak is the fallback for the optional sections (equity
        /// changes, cash flow and the tax note) and is the only mode built with the extra true
        /// argument.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        private DataMode modeBilansMikro = new DataMode("Bilans jednostka mikro");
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
        private DataMode modeInfDodPodatekDochodowy = new DataMode("Informacja dodatkowa dotycząca podatku dochodowego");

        /// <summary>
        /// Set to true at the end of StatementForm_Load, once the data and the window size are in
        /// place.
        /// </summary>
        private bool windowInitialized;
        /// <summary>
        /// OK (after a successful save) and Cancel set this before calling Close, so
        /// StatementForm_FormClosing skips its save prompt.
        /// </summary>
        private bool windowClosing;
        private string noLicenseText;

        /// <summary>
        /// Defaults to an editable view with the bottom buttons shown. The tool strip, the extra
        /// header info and the licence note stay off unless the caller turns them on before the
        /// form loads.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();

            EditEnabled = true;
            ShowBottomButtonsPanel = true;
            // Starts at None, so a definite result comes only from OK, a successful save on close,
            // or Cancel.
            this.DialogResult = DialogResult.None;
        }

        #region IFinancialStatementPreviewView Members

        public bool EditEnabled { get; set; }
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }
        public bool ShowAdditionalInfo { get; set; }
        public bool ShowNoLicenseText { get; set; }
        /// <summary>
        /// Stores the text and copies it to the label, ignoring any exception from the label.
        /// LoadDataIntoView copies the stored text to the label again when the form loads.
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
                catch
                {
                }
            }
        }

        public string Comment { get; set; }

        /// <summary>
        /// Explicit interface members that forward to the Form's own Show, ShowDialog and Close.
        /// The parameterless Show calls base.Show directly.
        /// </summary>
        void IFinancialStatementPreviewView.Show() { base.Show(); }
        void IFinancialStatementPreviewView.Show(IWin32Window parent) { Show(parent); }
        DialogResult IFinancialStatementPreviewView.ShowDialog() { return ShowDialog(); }
        DialogResult IFinancialStatementPreviewView.ShowDialog(IWin32Window parent) { return ShowDialog(parent); }
        void IFinancialStatementPreviewView.Close() { Close(); }

        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps MessageType to a message box icon and returns the button that was pressed. Only
        /// Question switches to Yes/No buttons. Any other type keeps a single OK button, and a type
        /// not listed shows no icon.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;

            switch (type)
            {
                case MessageType.Information:
                    icon = MessageBoxIcon.Information;
                    break;
                case MessageType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case MessageType.Question:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Collects validation messages from the introduction control and from the explanations
        /// panel, which is checked with formService. The tax-note grid is checked only when its
        /// mode is not modeBrak, so an unused tax section adds no errors. It needs LoadDataIntoView
        /// to have run first.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> controlsDescriptions = new List<string>();

            controlsDescriptions.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            controlsDescriptions.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));

            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                controlsDescriptions.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }

            return controlsDescriptions.ToArray();
        }

        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        { this.presenter = presenter; }

        #endregion

        #region ISplashSupportView Members

        /// <summary>
        /// Splash support maps onto the form's own Visible, VisibleChanged and Activate members.
        /// </summary>
        bool ISplashSupportView.Visible
        {
            get { return this.Visible; }
        }

        event EventHandler ISplashSupportView.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        void ISplashSupportView.Activate() { Activate(); }

        #endregion

        #region Events

        /// <summary>
        /// Fills the view first, then shrinks the window if it is larger than the screen's working
        /// area. Example: a 1000x800 form on a 1280x720 working area becomes 1000x720 and is moved
        /// to ((1280-1000)/2, (720-720)/2) = (140, 0).
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            // jeżeli okno jest za duże na ekranie, pomniejsza je.
            Screen screen = Screen.FromControl(this);
            if (screen != null)
            {
                Rectangle area = screen.WorkingArea;
                Form form = FindForm();
                Size formSize = form.Size;

                if (formSize.Width > area.Width || formSize.Height > area.Height)
                {
                    formSize = new Size(Math.Min(formSize.Width, area.Width), Math.Min(formSize.Height, area.Height));
                    form.Size = formSize;
                    form.Location = new Point((area.Width - formSize.Width) / 2, (area.Height - formSize.Height) / 2);
                }
            }

            windowInitialized = true;
        }

        /// <summary>
        /// A change to either header date changes the period captions on the four balance-type
        /// grids.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Runs when the user picks a balance-sheet mode, and once from LoadDataIntoView. It writes
        /// the matching variant into data first, so the rows read back match the chosen layout. If
        /// the service returns a null array, the grid keeps its previous rows.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridBilans.CurrentMode;

            formService.SetBilansModeInObject(data, BilansDataModeToVariant(mode));
            IBilansRow[] BrutRows = formService.GetBilansRows(data);

            if (BrutRows != null)
            {
                ucDataGridBilans.DataGridAsBilans.SetData(BrutRows.ToList());
            }
        }

        /// <summary>
        /// Same sequence as the balance grid, for the profit and loss variants: store the variant
        /// in data, then reload the rows unless they are null.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRZiS.CurrentMode;

            formService.SetRZiSModeInObject(data, RZiSDataModeToVariant(mode));
            IBilansRow[] BrutRows = formService.GetRZiSRows(data);

            if (BrutRows != null)
            {
                ucDataGridRZiS.DataGridAsBilans.SetData(BrutRows.ToList());
            }
        }


        /// <summary>
        /// Equity-changes grid: choosing modeBrak stores formService.ModeBrak in data before the
        /// rows are reloaded.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridZestZmianWKap.CurrentMode;

            formService.SetZestZmianModeInObject(data, ZestZmianDataModeToVariant(mode));
            IBilansRow[] BrutRows = formService.GetZestZmianRows(data);

            if (BrutRows != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(BrutRows.ToList());
            }
        }


        /// <summary>
        /// Cash-flow grid: the indirect or direct method, or ModeBrak, is stored in data before the
        /// rows are read back.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRachPrzep.CurrentMode;

            formService.SetRachPrzepModeInObject(data, RachPrzepDataModeToVariant(mode));
            IBilansRow[] BrutRows = formService.GetRachPrzepRows(data);

            if (BrutRows != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(BrutRows.ToList());
            }
        }

        /// <summary>
        /// Tax-note grid: it uses the information-row type and its own grid view, but follows the
        /// same store-then-reload order.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGirdInformacjaDodatkowa.CurrentMode;

            formService.SetInformacjaOPodatkuModeInObject(data, InformacjaDodatkowaDataModeToVariant(mode));
            IInformacjaDodatkowaRow[] BrutRows = formService.GetInformacjaOPodatkuRows(data);

            if (BrutRows != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(BrutRows.ToList());
            }
        }

        /// <summary>
        /// Appends one explanation to the supplementary-information array in Jed.Item3. If Item3
        /// does not hold that container type, a new empty container replaces whatever Item3 held.
        /// The array grows by one; for example, two entries are resized to three and the new row
        /// goes to index 2. A file is attached only when the file content is non-null. The panel is
        /// then rebuilt from the model.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro testem
                = Jed.Item3 as TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro;

            if (testem == null)
            {
                testem = new TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                Jed.Item3 = testem;
            }

            TInformacjaDodatkowa[] ar = testem.InformacjeUzupelniajaceDoBilansu;

            if (ar == null)
            {
                ar = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref ar, ar.Length + 1);
            }

            TInformacjaDodatkowa newRow = new TInformacjaDodatkowa();
            newRow.Opis = e.TrescOjbasnienia;

            if (e.PlikZalacznika != null)
            {
                newRow.Plik = new TZalacznik();
                newRow.Plik.Zawartosc = e.PlikZalacznika;
                newRow.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            ar[ar.Length - 1] = newRow;
            testem.InformacjeUzupelniajaceDoBilansu = ar;

            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Removes the entry whose reference equals e.Obiekt.ObiektDanych by copying the items on
        /// each side of it into a shorter array. Example: for four items with the match at index 1,
        /// item 0 and items 2 and 3 form the new three-item array. If no entry matches, the array
        /// is left as it is, but the panel is still refreshed. The direct cast relies on
        /// LoadDataIntoView or DodajObjasnienie having already placed the container in Item3.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro testem
                = (TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)Jed.Item3;

            TInformacjaDodatkowa[] ar = testem.InformacjeUzupelniajaceDoBilansu;
            int index = Array.IndexOf(ar, e.Obiekt.ObiektDanych);

            if (index >= 0)
            {
                TInformacjaDodatkowa[] ar2 = new TInformacjaDodatkowa[ar.Length - 1];
                Array.Copy(ar, 0, ar2, 0, index);
                Array.Copy(ar, index + 1, ar2, index, ar.Length - index - 1);

                testem.InformacjeUzupelniajaceDoBilansu = ar2;
            }

            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Skipped when OK or Cancel has set windowClosing. A read-only view closes without asking.
        /// In edit mode the user chooses Yes, No or Cancel. Cancel keeps the form open. Yes runs
        /// the same save steps as OK and keeps the form open if presenter.Save(true) returns false.
        /// No closes without saving.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing)
            {
                if (EditEnabled)
                {
                    DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego",
                                                          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                        presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                        presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                        if (presenter.Save(true))
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            e.Cancel = true;
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// The order matters. SaveData writes the header dates through the introduction control,
        /// then the name is set, then data is serialized into the presenter's form, so Save
        /// persists the current edits. The form closes only when Save returns true; on false it
        /// stays open. Exceptions are shown in a message box.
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
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same three save steps, then calls Save(false) and keeps the form open. The
        /// result of Save is not checked.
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
        /// Sets windowClosing before Close so StatementForm_FormClosing does not offer to save.
        /// Edits not yet saved are not written to the presenter.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        /// <summary>
        /// The toolbar print is blocked while the licence note is shown. Otherwise it delegates to
        /// the bottom Print button handler, which has no licence check of its own.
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
        /// Pushes the header dates into the model before building the print data from data, so the
        /// printout reflects the current header. Nothing is serialized to the presenter's form or
        /// saved. The signatures come from the presenter's statement.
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
        /// Suggests the statement name plus ".xls" as the file name. All five grids are written to
        /// the same chosen file, one call each, and SaveToExcel skips any grid whose mode is empty.
        /// After a successful export the user may open the file.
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

                    DialogResult openFileAfterSave = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?",
                        "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Opening the file is treated as accepted on Yes or OK. On a Unix platform the
                    // quoted path is passed to xdg-open; elsewhere the path goes straight to
                    // Process.Start. An error while opening gets its own message, separate from
                    // the export error.
                    if (openFileAfterSave == DialogResult.Yes || openFileAfterSave == DialogResult.OK)
                    {
                        try
                        {
                            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + ex1.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Blocked while the licence note is shown; otherwise signing is left entirely to the
        /// presenter.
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
        /// Serializes the current edits into the presenter's form before ImportData, so the import
        /// starts from the latest state of data and the header.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);

            presenter.ImportData();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Writes one grid as a sheet named after its current mode description. Grids whose mode
        /// reports IsEmpty are skipped. The balance-type view is tried first and returns after
        /// writing. Otherwise the information view is used, and if neither view is available
        /// nothing is written.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans bilansGrid = dataGrid.DataGridAsBilans;
                if (bilansGrid != null)
                {
                    bilansGrid.ExcelSheetName = dataGrid.CurrentMode.Description;
                    bilansGrid.SaveToExcel(fileName);
                    return;
                }

                UcGirdInformacjaDodatkowa informacjaDodatkowaGrid = dataGrid.DataGridAsInformacjaDodatkowa;
                if (informacjaDodatkowaGrid != null)
                {
                    informacjaDodatkowaGrid.ExcelSheetName = dataGrid.CurrentMode.Description;
                    informacjaDodatkowaGrid.SaveToExcel(fileName);
                }
            }
        }

        /// <summary>
        /// Writes an information grid under a fixed sheet name rather than the name of a mode.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Rebuilds the explanations panel from the current array in Jed.Item3. Nothing happens
        /// when Item3 does not hold the container type.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro TREST
                = Jed.Item3 as TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro;

            if (TREST != null)
            {
                ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(TREST.InformacjeUzupelniajaceDoBilansu));
            }
        }

        /// <summary>
        /// Needs both header dates: a date equal to DateTime.MinValue counts as unset and stops the
        /// update. formService derives four captions from the period. A and B go to the balance
        /// grid; C and D go to the profit and loss, equity and cash-flow grids. Each of these grids
        /// also shows column B1 with a fixed caption. Any exception is ignored, so the earlier
        /// captions stay.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }

            try
            {
                string CaptionA;
                string CaptionB;
                string CaptionC;
                string CaptionD;

                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date,
                    out CaptionA, out CaptionB, out CaptionC, out CaptionD);

                ucDataGridBilans.DataGridAsBilans.KwotaACaption = CaptionA;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = CaptionB;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = CaptionC;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = CaptionD;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = CaptionC;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = CaptionD;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = CaptionC;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = CaptionD;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the flags before touching data. In read-only mode every control is locked, then
        /// the attachment view button and the toolbar actions are enabled again, and OK and Save
        /// are hidden. It is public, so it can also be called outside Load.
        /// </summary>
        public void LoadDataIntoView()
        {
            lblNoLicenseInformation.Text = NoLicnseText;
            // Builds a bold copy of the label's current font, so the size and family stay the
            // same.
            lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;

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
                // data and formService must exist before anything below, because every later call
                // reads them.
                data = (TDokument)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new FormService2(presenter.FinancialStatementForm.FormType);
                IFinancialStatementForm statementForm = presenter.FinancialStatementForm;

                // A missing date on the stored form defaults to today.
                ucNaglowek1.SetData(statementForm.DateFrom ?? DateTime.Today,
                                    statementForm.DateTo ?? DateTime.Today,
                                    statementForm.DateCreated ?? DateTime.Today,
                                    statementForm.CustomName,
                                    "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mikro w złotych",
                                    statementForm.FormSystemCode + " (wersja " + statementForm.SchemaVersion + ")");
                // Errors while loading the extra header info are ignored, so the rest of the form
                // still loads.
                if (ShowAdditionalInfo)
                {
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, statementForm);
                    }
                    catch
                    {
                    }
                }

                ucWprowadzenie1.SetData(Jed, formService);

                // For each grid: offer the modes, take the current mode from the document (or the
                // given fallback), then call the handler directly so data and the grid agree.
                // Example: a document with no balance variant falls back to modeBilansMikro, and
                // the handler writes ModeBilansMikro back into data.
                ucDataGridBilans.SetModes(modeBilansMikro, modeBilansMala, modeBilansInna);
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMikro);
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                ucDataGridRZiS.SetModes(modeRZiSMikroF, modeRZiSMalaKalk, modeRZiSMalaPor, modeRZiSInnaKalk, modeRZiSInnaPor);
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMikroF);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                ucDataGridZestZmianWKap.SetModes(modeBrak, modeZestZmian);
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(modeBrak, modePrzepPosr, modePrzepBezp);
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // Ensures Item3 holds the explanations container, so UsunObjasnienie's direct cast
                // and RefreshInformacjaDodatkowaObjasnienia find it. Anything else held in Item3
                // is replaced.
                if (!(Jed.Item3 is TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                {
                    Jed.Item3 = new TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                }

                ucDataGirdInformacjaDodatkowa.SetModes(modeBrak, modeInfDodPodatekDochodowy);
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

                RefreshInformacjaDodatkowaObjasnienia();
                // Captions are set last, after all four balance-type grids have their modes and
                // rows.
                UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                // Any failure above skips the remaining steps and leaves the form partly filled;
                // only a message is shown.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." +
                    Environment.NewLine + "Szczegłówy błędu: " + ex.Message,
                    "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Converters

        /// <summary>
        /// Reads the balance variant stored in data (null is passed as the default) and returns the
        /// view mode that matches it with ==. A variant that matches none of the three returns
        /// modeIfNull.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataVariant Variant = formService.GetBilansModeFromObject(data, null);

            if (Variant == formService.ModeBilansMikro)
            {
                return modeBilansMikro;
            }
            else if (Variant == formService.ModeBilansMala)
            {
                return modeBilansMala;
            }
            else if (Variant == formService.ModeBilansInna)
            {
                return modeBilansInna;

            }

            return modeIfNull;
        }

        /// <summary>
        /// Reverse of GetBilansModeFromObject. A mode that matches none of the three balance modes
        /// maps to formService.ModeBrak.
        /// </summary>
        private DataVariant BilansDataModeToVariant(DataMode mode)
        {
            if (mode == modeBilansMikro)
            {
                return formService.ModeBilansMikro;
            }
            else if (mode == modeBilansMala)
            {
                return formService.ModeBilansMala;
            }
            else if (mode == modeBilansInna)
            {
                return formService.ModeBilansInna;
            }

            return formService.ModeBrak;
        }

        /// <summary>
        /// Five profit and loss variants are checked in turn. LoadDataIntoView passes
        /// modeRZiSMikroF as the fallback.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataVariant Variant = formService.GetRZiSModeFromObject(data, null);

            if (Variant == formService.ModeRZiSMikroF)
            {
                return modeRZiSMikroF;
            }
            else if (Variant == formService.ModeRZiSMalaKalk)
            {
                return modeRZiSMalaKalk;

            }
            else if (Variant == formService.ModeRZiSMalaPor)
            {
                return modeRZiSMalaPor;
            }
            else if (Variant == formService.ModeRZiSInnaKalk)
            {
                return modeRZiSInnaKalk;
            }
            else if (Variant == formService.ModeRZiSInnaPor)
            {
                return modeRZiSInnaPor;
            }

            return modeIfNull;
        }

        /// <summary>
        /// A mode that matches none of the five profit and loss modes maps to ModeBrak.
        /// </summary>
        private DataVariant RZiSDataModeToVariant(DataMode mode)
        {
            if (mode == modeRZiSMikroF)
            {
                return formService.ModeRZiSMikroF;
            }
            else if (mode == modeRZiSMalaKalk)
            {
                return formService.ModeRZiSMalaKalk;
            }
            else if (mode == modeRZiSMalaPor)
            {
                return formService.ModeRZiSMalaPor;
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
        /// Only one real variant exists. Anything else, including no stored variant, returns
        /// modeIfNull, which is modeBrak at load.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataVariant Variant = formService.GetZestZmianWKapModeFromObject(data, null);

            if (Variant == formService.ModeZestZmian)
            {
                return modeZestZmian;
            }

            return modeIfNull;
        }

        /// <summary>
        /// Every mode other than modeZestZmian, including modeBrak, maps to ModeBrak.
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
        /// Indirect or direct method; anything else returns modeIfNull.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataVariant Variant = formService.GetRachPrzepModeFromObject(data, null);

            if (Variant == formService.ModePrzepPosr)
            {
                return modePrzepPosr;
            }
            else if (Variant == formService.ModePrzepBezp)
            {
                return modePrzepBezp;
            }

            return modeIfNull;
        }

        /// <summary>
        /// Every mode other than the two methods maps to ModeBrak.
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
        /// The tax note has a single variant; anything else returns modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataVariant Variant = formService.GetInformacjaOPodatkuModeFromObject(data, null);

            if (Variant == formService.ModeInformacjaOPodatku)
            {
                return modeInfDodPodatekDochodowy;
            }

            return modeIfNull;
        }

        /// <summary>
        /// Every mode other than modeInfDodPodatekDochodowy maps to ModeBrak.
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

        #endregion
    }
}
