/*
 * Shows a micro-entity financial statement in złoty for viewing or editing, spread over one tab
 * per section. LoadDataIntoView deserializes the presenter's document into data, creates
 * formService, picks a mode for each grid from what data already holds, and fills the grids. When
 * a grid raises SetGridData, its handler compares the chosen mode with the mode inferred from
 * data. If they differ, it replaces that section of data with a new empty object, then rebuilds
 * the rows. OK, Save, Import and a confirmed close all write the intro and header back, serialize
 * data into the presenter's document and call the presenter. AttatchPresenter must run before the
 * form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDMIKRO_ZL_2;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMIKRO_ZL_2
{
    [FinancialStatementFormView("SFJMIZ (1)", "1-2")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, ISplashSupportView
    {

        /// <summary>
        /// Holds the statement being edited, filled in LoadDataIntoView. The grid handlers replace
        /// its sections: Item1 is the balance, Item2 is the profit and loss account, Item3 is the
        /// supplementary information, plus the capital-changes and cash-flow sections. The save
        /// paths serialize it back into the presenter's document.
        /// </summary>
        JednostkaMikro data;
        /// <summary>
        /// Created in LoadDataIntoView from the document's form type. It turns sections of data
        /// into grid rows, column captions and print data, so every handler depends on
        /// LoadDataIntoView having run first.
        /// </summary>
        FormService2 formService;
        /// <summary>
        /// Set by AttatchPresenter. LoadDataIntoView reads the document from it, so it must be
        /// attached before the Load event fires.
        /// </summary>
        IFinancialStatementPreviewPres presenter;
        /// <summary>
        /// The "none" choice offered in the optional tabs, and the fallback that the
        /// Get...ModeFromObject methods return when a section is missing. Modes are told apart by
        /// comparing against these field instances, so the same instances must be passed to
        /// SetModes and returned by the inference methods.
        /// </summary>
        DataMode modeBrak = new DataMode("Brak", true);
        /// <summary>
        /// The three balance modes correspond to data.Item1 being BilansJednostkaMikro,
        /// BilansJednostkaMala or BilansJednostkaInna.
        /// </summary>
        DataMode modeBilansMikro = new DataMode("Bilans jednostka mikro");
        DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
        DataMode modeBilansInna = new DataMode("Bilans jednostka inna");
        /// <summary>
        /// Each profit and loss mode pairs a unit kind with a variant of the inner Item. The micro
        /// kinds use G or F, and the small and other kinds use a calculation or comparison layout.
        /// </summary>
        DataMode modeRZiSMikroG = new DataMode("Rachunek zysków i strat jednostka mikro - G");
        DataMode modeRZiSMikroF = new DataMode("Rachunek zysków i strat jednostka mikro - F");
        DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
        DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
        DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");
        DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        /// <summary>
        /// The two cash-flow modes correspond to the inner Item being the indirect (Posr) or the
        /// direct (Bezp) object.
        /// </summary>
        DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        DataMode modeInfDodPodatekDochodowyMikro = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        bool windowInitialized = false;
        /// <summary>
        /// Set by btnOK and btnCancel just before Close, so that StatementForm2_FormClosing skips
        /// its save prompt for those exits.
        /// </summary>
        bool windowClosing = false;
        private string noLicenseText = null;

        public StatementForm()
        {
            InitializeComponent();

            // Editing is on unless the presenter turns it off before the form loads. The dialog
            // starts with no result; only a successful OK or a confirmed save while closing sets
            // OK.
            EditEnabled = true;
            DialogResult = DialogResult.None;
        }





        #region IFinancialStatementPreviewView Members


        /// <summary>
        /// When false, LoadDataIntoView makes every control read-only and hides OK and Save. The
        /// closing prompt is also shown only while this is true.
        /// </summary>
        public bool EditEnabled
        {
            get;

            set;
        }

        /// <summary>
        /// When true, the header also receives presenter.FinancialStatement, and any failure while
        /// doing so is ignored.
        /// </summary>
        public bool ShowAdditionalInfo
        {
            get;

            set;
        }

        public bool ShowBottomButtonsPanel
        {
            get;
            set;
        }

        public bool ShowToolStrip
        {
            get;
            set;
        }

        /// <summary>
        /// When true, the license panel is shown and the toolbar print, Excel and sign buttons show
        /// a message instead of acting.
        /// </summary>
        public bool ShowNoLicenseText
        {
            get;
            set;
        }

        /// <summary>
        /// The value is kept in a field and copied to the label again in LoadDataIntoView, so the
        /// label ends up showing it even when the setter could not reach it.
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
                {
                //wyjatek bedzie wyrzucony z kodu designera. ignorujemy go
                }                
            }
        }

        public string Comment { get; set; }


        public string FinancialStatementName { get; set; }


        /// <summary>
        /// Maps MessageType to an icon. Only Confirmation switches to Yes/No buttons; any other
        /// type, including an unlisted one, gets a single OK button. The caller receives the button
        /// that was pressed.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowMessage(string message, string title, MessageType type)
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
                case MessageType.Confirmation:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, buttons, icon);
        }



        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        #endregion

        /// <summary>
        /// Writes one statement grid to the shared export file, using the current mode's
        /// description as the sheet name. A grid whose mode is empty is skipped.
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                var grid = dataGrid.DataGridAsBilans;
                grid.ExcelSheetName = dataGrid.CurrentMode.Description;
                grid.SaveToExcel(fileName);
            }
        }

        /// <summary>
        /// The income-tax grid is written under a fixed sheet name; the caller skips it in the
        /// empty mode.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName= "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Gathers validation messages from the intro tab and from the attachments tab, which needs
        /// formService. The income-tax grid is checked only while it is not in the "none" mode. An
        /// empty array means nothing was reported.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> list = new List<string>();
            list.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            list.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(this.formService));

            if(ucDataGirdInformacjaDodatkowa.CurrentMode!=modeBrak)
            {
                list.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }
            return list.ToArray();
        }

        /// <summary>
        /// Rebuilds the attachments tab from the array in Item3. It casts Item3 to the micro
        /// supplementary type, which LoadDataIntoView guarantees before the first call.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            ucInformacjaDodatkowaZalaczniki1.SetData(this.formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(this.data.Item3)).InformacjeUzupelniajaceDoBilansu));
        }



        private void UpdateGridColumnCaptions()
        {
            // Captions depend on both period dates, so nothing changes while either date is still
            // DateTime.MinValue.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;
            try
            {
                string a, b, c, d;
                // Captions a and b label the balance columns, and c and d label the profit and
                // loss, capital and cash-flow columns. Each grid also shows the restated
                // comparative column. Any failure leaves the previous captions in place.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out a, out b, out c, out d);
                ucDataGridBilans.DataGridAsBilans.KwotaACaption = a;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = b;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = c;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = d;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = c;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = d;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = c;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = d;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            {

            }
        }
        public void LoadDataIntoView()
        {
            // The license text and panel are applied first, so they show even if loading the
            // document below fails.
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;
            // In read-only mode every control is locked first. Then attachment viewing, print,
            // Excel and sign are switched back on, while OK and Save are hidden.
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

            // Any failure from here on only shows an error box. The form stays open and may be
            // partly filled.
            try
            {
                this.data = (JednostkaMikro)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                this.formService = new FormService2(presenter.FinancialStatementForm.FormType);
                var report = presenter.FinancialStatementForm;


                // Missing dates fall back to today. The title and the form code with schema
                // version are passed to the header for display.
                ucNaglowek1.SetData(report.DateFrom.GetValueOrDefault(DateTime.Today), report.DateTo.GetValueOrDefault(DateTime.Today), report.DateCreated.GetValueOrDefault(DateTime.Today), report.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mikro w złotych", report.FormSystemCode + " (wersja " + report.SchemaVersion + ")");

                if (ShowAdditionalInfo)
                {
                    try
                    {
                        this.ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, report);
                    }
                    catch { }
                }
                //wprowadzenie
                ucWprowadzenie1.SetData(data, formService);

                // Bilans: Mikro, Mała, Inna
                ucDataGridBilans.SetModes(new DataMode[] { modeBilansMikro, modeBilansMala, modeBilansInna });
                // With no balance in the document, the micro mode is chosen. The handler call then
                // sees that the inferred mode (null) differs from it and creates an empty
                // BilansJednostkaMikro. As a result, a document without a balance gains an empty
                // micro balance.
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMikro);
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                //RZiS: Mikro G, Mikro F, Mała kalk, Mała por, Inna kalk, Inna por
                ucDataGridRZiS.SetModes(new DataMode[] { modeRZiSMikroG, modeRZiSMikroF, modeRZiSMalaKalk, modeRZiSMalaPor, modeRZiSInnaKalk, modeRZiSInnaPor });
                // In the same way, a missing profit and loss account becomes an RZiSJednostkaMikro
                // whose Item is a TPozycjaSprawozdania, the F variant.
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMikroF);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian});
                // Capital changes and cash flow fall back to "none". Since the handler's own
                // inference also returns modeBrak, the two modes match and nothing is created.
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp });
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);


                // Later steps cast Item3 to the micro supplementary type: the tax grid handler,
                // the attachment list and the add and remove handlers. Any other value, including
                // null, is therefore replaced with an empty one here.
                if (!(data.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                {
                    data.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                }


                ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { modeBrak, modeInfDodPodatekDochodowyMikro});
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);
                

                //Informacja dodatkowa: dodatkowe informacje, objasnienia, zalaczniki.

                RefreshInformacjaDodatkowaObjasnienia();
                // Runs last because it needs both the header dates and formService to be set.
                UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the document, then shrinks the form to fit the screen's working area.
        /// </summary>
        private void StatementForm2_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();


            var scr = Screen.FromControl(this);
            if (scr != null)
            {
                var workingArea = scr.WorkingArea;
                var form = this.FindForm();
                var size = form.Size;
                if (size.Width > workingArea.Width || size.Height > workingArea.Height)
                {
                    // Each dimension is clipped to the working area and the form is centred. For
                    // example, a 984×800 form on a 1280×720 area becomes 984×720 at (148, 0).
                    size = new Size(Math.Min(size.Width, workingArea.Width), Math.Min(size.Height, workingArea.Height));
                    form.Size = size;
                    form.Location = new System.Drawing.Point((workingArea.Width - size.Width)/2, (workingArea.Height - size.Height)/2);
                }
            }
            windowInitialized = true;
        }

        /// <summary>
        /// Period changes in the header relabel the amount columns of all four statement grids.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Appends one explanation to Item3's array, then redraws the list. The array is replaced
        /// rather than grown in place.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            var array = ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(data.Item3)).InformacjeUzupelniajaceDoBilansu;

            // A null array starts with a single slot. Otherwise it grows by one, so two existing
            // entries become three and the new entry lands at index 2.
            if (array == null)
            {
                array = new TInformacjaDodatkowa[1];
            }
            else
            {
                Array.Resize(ref array, array.Length + 1);
            }
            TInformacjaDodatkowa nw = new TInformacjaDodatkowa();
            nw.Opis = e.TrescOjbasnienia;
            // The attachment with its name is attached only when file contents were supplied.
            // Otherwise the entry carries just the description text.
            if (e.PlikZalacznika != null)
            {
                nw.Plik = new TZalacznik();
                nw.Plik.Zawartosc = e.PlikZalacznika;
                nw.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }
            array[array.Length - 1] = nw;

            ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(data.Item3)).InformacjeUzupelniajaceDoBilansu = array;
            RefreshInformacjaDodatkowaObjasnienia();
            
        }

        /// <summary>
        /// Removes the explanation whose data object matches e.Obiekt.ObiektDanych. When no entry
        /// matches, the array is left as it is, but the list is still redrawn.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            var array = ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(data.Item3)).InformacjeUzupelniajaceDoBilansu;
            int index = Array.IndexOf(array, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                // The array is rebuilt without the matched slot. For example, with four entries
                // and index 1, entry 0 is copied first, then entries 2 and 3 are copied into
                // positions 1 and 2.
                TInformacjaDodatkowa[] newArr = new TInformacjaDodatkowa[array.Length - 1];
                Array.Copy(array, 0, newArr, 0, index);
                Array.Copy(array, index + 1, newArr, index, array.Length - index - 1);

                ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(data.Item3)).InformacjeUzupelniajaceDoBilansu = newArr;
            }
            RefreshInformacjaDodatkowaObjasnienia();
        }

        private void StatementForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only for a close not started by OK or Cancel, while editing is
            // allowed.
            if (!windowClosing && EditEnabled)
            {
                DialogResult res = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Cancel keeps the form open. No closes it without writing anything back.
                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                // Yes follows the same save sequence as OK. If presenter.Save reports failure, the
                // close is cancelled so the edits are not lost.
                if (res == DialogResult.Yes || res == DialogResult.OK)
                {
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                    //zapisz dane w obiekcie sprawozdania finansowego
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    if (!presenter.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Toolbar print is blocked without a license. Otherwise it does the same as the
        /// bottom-panel print button.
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Intro edits and header dates are written into data before print data is built,
                // so the printout reflects what is on screen. Signatures come from the presenter's
                // statement.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                FinancialStatementData fsd = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(fsd, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + exc.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports every non-empty statement grid to one file chosen by the user, then offers to
        /// open it. Save and open errors are reported separately.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            

            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }

            // The suggested file name is the statement's name plus ".xls".
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // All grids are written to the same file name, each under its own sheet name.
                    // The income-tax grid is written only when its mode is not empty.
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    if (!ucDataGirdInformacjaDodatkowa.CurrentMode.IsEmpty)
                        SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa);

                    DialogResult dr = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes || dr == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is handed to xdg-open, with the path quoted.
                            // Elsewhere it is opened through its file association.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
                catch (Exception exc)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Signing is delegated entirely to the presenter once the license check passes.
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
        /// Writes the on-screen edits into data, serializes it into the document and asks the
        /// presenter to save.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                //zapisz dane w obiekcie
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                //zapisz dane w obiekcie sprawozdania finansowego
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                // The form closes only after a successful save. windowClosing is set first so the
                // closing prompt does not ask again. A failed save leaves the form open.
                if (presenter.Save(true))
                {
                    windowClosing = true;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + exc.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same write-back as OK, but it calls Save(false) and keeps the form open whatever the
        /// result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //zapisz dane w obiekcie
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                //zapisz dane w obiekcie sprawozdania finansowego
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                presenter.Save(false);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + exc.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes without writing anything back. windowClosing suppresses the save prompt, so
        /// unsaved edits are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        #region Bilans

        /// <summary>
        /// Infers the balance mode from the runtime type of Item1. Any other value, including null,
        /// yields modeIfNull.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataMode res;
            if (this.data.Item1 is BilansJednostkaMikro)
            {
                res = modeBilansMikro;
            }
            else if (this.data.Item1 is BilansJednostkaMala)
            {
                res = modeBilansMala;
            }
            else if (this.data.Item1 is BilansJednostkaInna)
            {
                res = modeBilansInna;
            }
            else
            {
                res = modeIfNull;
            }
            return res;
        }

        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = ucDataGridBilans.CurrentMode;
            // The inference is called with null, so a missing balance never equals a chosen mode
            // and always causes a new object to be created.
            DataMode dataModeBilanAsObject = GetBilansModeFromObject(null);
            if (dataModeBilanAsObject != currentMode)
            {
                // A different mode discards the existing balance and starts an empty one of the
                // chosen kind. Values already entered for the old kind are lost.
                if (currentMode == null || currentMode.IsEmpty)
                {
                    this.data.Item1 = null; //brak bilansu? trzeba wyczyscic dane juz wprowadzone
                }
                else if (currentMode == modeBilansMikro)
                {
                    this.data.Item1 = new BilansJednostkaMikro();
                }
                else if (currentMode == modeBilansMala)
                {
                    this.data.Item1 = new BilansJednostkaMala();
                }
                else if (currentMode == modeBilansInna)
                {
                    this.data.Item1 = new BilansJednostkaInna();
                }
            }

            // The grid is refilled only when a balance exists; with no balance, the rows already
            // shown stay.
            if (this.data.Item1 != null)
            {
                var rows = this.formService.GetObjectAsBilansRows(this.data.Item1);
                ucDataGridBilans.DataGridAsBilans.SetData(rows);
            }
        }

        #endregion

        #region RachunekZyskuIStraty

        /// <summary>
        /// Infers both the unit kind and its variant. Any Item that is not the G, kalk or kalk type
        /// counts as F or por respectively, so a null Item maps to F or por.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode res;
            if (this.data.Item2 is RZiSJednostkaMikro)
            {
                if (((RZiSJednostkaMikro)(this.data.Item2)).Item is RZiSJednostkaMikroG)
                {
                    res = modeRZiSMikroG;
                }
                else
                {
                    res = modeRZiSMikroF;
                }
            }
            else if (this.data.Item2 is RZiSJednostkaMala)
            {
                if (((RZiSJednostkaMala)(this.data.Item2)).Item is RZiSJednostkaMalaRZiSKalk)
                {
                    res = modeRZiSMalaKalk;
                }
                else
                {
                    res = modeRZiSMalaPor;
                }
            }
            else if (this.data.Item2 is RZiSJednostkaInna)
            {
                if (((RZiSJednostkaInna)(this.data.Item2)).Item is RZiSJednostkaInnaRZiSKalk)
                {
                    res = modeRZiSInnaKalk;
                }
                else
                {
                    res = modeRZiSInnaPor;
                }
            }
            else
            {
                res = modeIfNull;
            }
            return res;
        }



        /// <summary>
        /// Keeps Item2 in step with the chosen profit and loss mode, then rebuilds the grid rows.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = ucDataGridRZiS.CurrentMode;
            DataMode dataModeAsObject = GetRZiSModeFromObject(null);


            // Receives the inner object only when a new small-unit or other-unit account is
            // created below. In every other case, rows are built from Item2 itself.
            object dataItem = null;
            if (dataModeAsObject != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                {
                    this.data.Item2 = null; //brak RZiS? trzeba wyczyscic dane juz wprowadzone
                }

                // Switching between G and F keeps the existing micro object and replaces only its
                // Item, so the outer object stays the same.
                if (
                    (currentMode == modeRZiSMikroG && dataModeAsObject == modeRZiSMikroF) ||
                    (currentMode == modeRZiSMikroF && dataModeAsObject == modeRZiSMikroG))
                {
                    RZiSJednostkaMikro rEditObj = (RZiSJednostkaMikro)this.data.Item2;
                    if (currentMode == modeRZiSMikroG)
                    {
                        rEditObj.Item = new RZiSJednostkaMikroG();
                    }
                    else
                    {
                        rEditObj.Item = new TPozycjaSprawozdania();
                    }
                }
                else if (currentMode == modeRZiSMikroG)
                {
                    // Any other change of mode builds a new outer object with an empty Item of the
                    // chosen variant.
                    RZiSJednostkaMikro newObj = new RZiSJednostkaMikro();
                    newObj.Item = new RZiSJednostkaMikroG();
                    this.data.Item2 = newObj;
                }
                else if (currentMode == modeRZiSMikroF)
                {
                    RZiSJednostkaMikro newObj = new RZiSJednostkaMikro();
                    newObj.Item = new TPozycjaSprawozdania();
                    this.data.Item2 = newObj;
                }
                else if (currentMode == modeRZiSMalaKalk)
                {
                    RZiSJednostkaMala newObj = new RZiSJednostkaMala();
                    newObj.Item = new RZiSJednostkaMalaRZiSKalk();
                    this.data.Item2 = newObj;
                    dataItem = newObj.Item;
                }
                else if (currentMode == modeRZiSMalaPor)
                {
                    RZiSJednostkaMala newObj = new RZiSJednostkaMala();
                    newObj.Item = new RZiSJednostkaMalaRZiSPor();
                    this.data.Item2 = newObj;
                    dataItem = newObj.Item;
                }
                else if (currentMode == modeRZiSInnaKalk)
                {
                    RZiSJednostkaInna newObj = new RZiSJednostkaInna();
                    newObj.Item = new RZiSJednostkaInnaRZiSKalk();
                    this.data.Item2 = newObj;
                    dataItem = newObj.Item;
                }
                else if (currentMode == modeRZiSInnaPor)
                {
                    RZiSJednostkaInna newObj = new RZiSJednostkaInna();
                    newObj.Item = new RZiSJednostkaInnaRZiSPor();
                    this.data.Item2 = newObj;
                    dataItem = newObj.Item;
                }
            }


            // When no new small-unit or other-unit object was built here, the whole Item2 is
            // passed to the row builder.
            if (dataItem == null)
            {
                dataItem = data.Item2;
            }

            if (dataItem != null)
            {
                // The four small-unit and other-unit modes pass a column-description name
                // ("RZiSKalk" or "RZiSPor") to the row builder. The micro modes pass null.
                string changeColDescriptionTo = null;
                if (currentMode == modeRZiSMalaKalk)
                {
                    changeColDescriptionTo = "RZiSKalk";
                }
                else if (currentMode == modeRZiSMalaPor)
                {
                    changeColDescriptionTo = "RZiSPor";
                }
                else if (currentMode == modeRZiSInnaKalk)
                {
                    changeColDescriptionTo = "RZiSKalk";
                }
                else if (currentMode == modeRZiSInnaPor)
                {
                    changeColDescriptionTo = "RZiSPor";
                }

                var rows = this.formService.GetObjectAsBilansRows(dataItem, changeColDescriptionTo);
                ucDataGridRZiS.DataGridAsBilans.SetData(rows);
            }
        }


        #endregion

        #region ZestawienieZmianWKapitale

        /// <summary>
        /// Capital changes have a single mode, chosen whenever the section is present.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode res;
            if (this.data.ZestZmianWKapitaleJednostkaInna != null)
            {
                res = modeZestZmian;
            }
            else
            {
                res = modeIfNull;
            }
            return res;
        }

        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = ucDataGridZestZmianWKap.CurrentMode;
            // The fallback here is modeBrak, so "none" with no section counts as matching, and a
            // chosen mode with no section causes one to be created.
            DataMode dataModeAsObject = GetZestZmianWKapModeFromObject(modeBrak);
            if (dataModeAsObject != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                {
                    this.data.ZestZmianWKapitaleJednostkaInna = null; //brak, trzeba wyczyscic dane juz wprowadzone
                }
                else
                {
                    // Choosing the mode always starts an empty section.
                    this.data.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }

            if (this.data.ZestZmianWKapitaleJednostkaInna != null)
            {
                var rows = this.formService.GetObjectAsBilansRows(this.data.ZestZmianWKapitaleJednostkaInna);
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(rows);
            }
        }


        #endregion

        #region RachunekPrzeplywow

        /// <summary>
        /// A present section whose Item is not the indirect type counts as direct, including when
        /// Item is null.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode res;
            if (this.data.RachPrzeplywowJednostkaInna != null)
            {
                if (this.data.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    res = modePrzepPosr;
                }
                else
                {
                    res = modePrzepBezp;
                }
            }
            else
            {
                res = modeIfNull;
            }
            return res;
        }

        /// <summary>
        /// Keeps the cash-flow section in step with the chosen mode, then rebuilds the rows.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = ucDataGridRachPrzep.CurrentMode;
            DataMode dataModeAsObject = GetRachPrzepModeFromObject(modeBrak);
            if (dataModeAsObject != currentMode)
            {
                if (currentMode == null || currentMode.IsEmpty)
                {
                    this.data.RachPrzeplywowJednostkaInna = null; //brak, trzeba wyczyscic dane juz wprowadzone
                }
                else if (currentMode == modePrzepPosr)
                {
                    RachPrzeplywowJednostkaInna newObj = new RachPrzeplywowJednostkaInna();
                    newObj.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    this.data.RachPrzeplywowJednostkaInna = newObj;
                }
                else
                {
                    // Every non-empty mode other than the indirect one creates a direct-method
                    // Item.
                    RachPrzeplywowJednostkaInna newObj = new RachPrzeplywowJednostkaInna();
                    newObj.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    this.data.RachPrzeplywowJednostkaInna = newObj;
                }
            }

            if (this.data.RachPrzeplywowJednostkaInna != null && this.data.RachPrzeplywowJednostkaInna.Item != null)
            {
                // Rows are built from the section's Item property rather than from the section
                // object.
                var rows = this.formService.GetObjectPropertyAsBilansRows(this.data.RachPrzeplywowJednostkaInna, "Item");
                ucDataGridRachPrzep.DataGridAsBilans.SetData(rows);
            }
        }


        #endregion


        #region Informacja dodatkowa

        /// <summary>
        /// The tax mode is chosen only when Item3 is the micro supplementary type and holds
        /// income-tax data. Every other case yields modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode res;
            if (this.data.Item3 != null)
            {
                if (this.data.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                {
                    if (((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(this.data.Item3)).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        res = modeInfDodPodatekDochodowyMikro;
                    }
                    else
                    {
                        res = modeIfNull;
                    }
                }
                else
                {
                    res = modeIfNull;                
                }
            }
            else
            {
                res = modeIfNull;
            }
            return res;
        }

        /// <summary>
        /// Keeps the income-tax part of Item3 in step with the chosen mode, then refills the tax
        /// grid.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode currentMode = ucDataGirdInformacjaDodatkowa.CurrentMode;
            DataMode dataModeAsObject = GetInformacjaDodatkowaModeFromObject(modeBrak);
            if (dataModeAsObject != currentMode)
            {
                // "None" clears only the tax part and keeps the explanations and attachments in
                // Item3. Item3 is replaced only when it is not the expected type.
                if (currentMode == null || currentMode.IsEmpty)
                {
                    if (this.data.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                    {
                        ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(this.data.Item3)).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null; //brak, trzeba wyczyscic dane juz wprowadzone
                    }
                    else
                    {
                        this.data.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                    }
                }
                else
                {
                    // A chosen tax mode always starts a new, empty tax object.
                    if (!(this.data.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                    {
                        this.data.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                    }

                    TInformacjaDodatkowaDotyczacaPodatkuDochodowego v = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(this.data.Item3)).InformacjaDodatkowaDotyczacaPodatkuDochodowego = v;
                }
            }

            // Item3 is always the micro type by this point, thanks to LoadDataIntoView and the
            // branches above. The local named data declared inside shadows the field, while
            // this.data still refers to the statement.
            if (((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(this.data.Item3)).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
            {
                var data = this.formService.GetInformacjaDodatkowaAsRows(((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(this.data.Item3)).InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(data);
            }
        }


        #endregion

        /// <summary>
        /// Writes current edits into the document before asking the presenter to import data, so
        /// the import starts from what is on screen.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

            //zapisz dane w obiekcie sprawozdania finansowego
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);
            presenter.ImportData();
        }
    }
}
