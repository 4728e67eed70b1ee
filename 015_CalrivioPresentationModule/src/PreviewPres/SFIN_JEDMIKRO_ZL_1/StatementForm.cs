/*
 * Shows one financial statement document in tabs and edits it in place. On Load, LoadDataIntoView
 * deserializes the presenter's document into data, builds formService from the form type, and
 * picks each grid tab's mode from which object types are present in data. When the user picks
 * another mode, that grid's SetGridData handler replaces the matching part of data and refills the
 * grid from it. OK, Save and the close prompt all call ucWprowadzenie1.SaveData with the header
 * dates, serialize data back into the presenter's document and then call presenter.Save. The
 * windowClosing flag, set by OK and Cancel, stops the close prompt from asking again, and the
 * tool-strip Print, Excel and Sign buttons only show a message while ShowNoLicenseText is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using Calrivio.Forms;
using eDeklaracje.Entities;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMIKRO_ZL_1
{
    [FinancialStatementFormView("SFJMIZ (1)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, IWin32Window, ISplashSupportView
    {
        #region Members

        /// <summary>
        /// Form for one financial statement. The data object "data" is read from the presenter's
        /// document in LoadDataIntoView and written back only by the OK and Save buttons and the
        /// save prompt on closing. Each grid tab keeps its part of "data" in step with the mode
        /// chosen in that tab.
        /// </summary>
        private Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikro data;
        /// <summary>
        /// Created in LoadDataIntoView from the document's form type. It turns parts of data into
        /// grid rows, column captions, print data and error lists, so every handler that uses it
        /// needs LoadDataIntoView to have got past that line.
        /// </summary>
        private Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormService2 formService;
        /// <summary>
        /// Stored by AttatchPresenter. LoadDataIntoView and the save, print and sign paths all
        /// dereference it, so the presenter must be attached before the form loads.
        /// </summary>
        private IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// Set to true at the end of StatementForm2_Load, after the data is loaded and the window
        /// is fitted to the screen.
        /// </summary>
        private bool windowInitialized;
        /// <summary>
        /// Set by Cancel, and by OK after a successful save, just before Close, so that
        /// StatementForm2_FormClosing skips its save prompt. Closing any other way leaves it false,
        /// and the prompt appears when EditEnabled is true.
        /// </summary>
        private bool windowClosing;

        /// <summary>
        /// The handlers compare each grid's CurrentMode with these fields using == and !=. The same
        /// field instances handed to SetModes must therefore be the ones the Get...ModeFromObject
        /// methods return. modeBrak is the only mode built with a second constructor argument, and
        /// it is shared by the ZestZmian, RachPrzep and tax grids.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        /// <summary>
        /// The three Bilans modes map one-to-one to the three classes that data.Item1 can hold.
        /// </summary>
        private DataMode modeBilansMikro = new DataMode("Bilans jednostka mikro");
        private DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
        private DataMode modeBilansInna = new DataMode("Bilans jednostka inna");
        /// <summary>
        /// modeRZiSMikroG and modeRZiSMikroF both map to RZiSJednostkaMikro in data.Item2; they are
        /// told apart only by the type of its Item.
        /// </summary>
        private DataMode modeRZiSMikroG = new DataMode("Rachunek zysków i strat jednostka mikro - G");
        private DataMode modeRZiSMikroF = new DataMode("Rachunek zysków i strat jednostka mikro - F");
        /// <summary>
        /// The Mala and Inna modes come in Kalk and Por pairs, told apart by the type of the
        /// wrapper's Item.
        /// </summary>
        private DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
        private DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        /// <summary>
        /// modePrzepPosr and modePrzepBezp both map to RachPrzeplywowJednostkaInna and differ only
        /// in the type of its Item.
        /// </summary>
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        /// <summary>
        /// Stands for a non-null InformacjaDodatkowaDotyczacaPodatkuDochodowego inside data.Item3.
        /// </summary>
        private DataMode modeInfDodPodatekDochodowyMikro = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");

        #endregion Members

        #region Constructor

        /// <summary>
        /// InitializeComponent wires all the control event handlers, but no data exists until the
        /// Load event runs LoadDataIntoView.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();

            // Editing is on unless the caller turns it off before the form loads, because
            // LoadDataIntoView reads this flag only once.
            EditEnabled = true;
            // Stays None unless a successful save through OK or the close prompt sets OK, or
            // Cancel sets Cancel.
            DialogResult = DialogResult.None;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// When false, LoadDataIntoView makes all controls read-only and hides OK and Save, and
        /// StatementForm2_FormClosing skips the save prompt.
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// When true, LoadDataIntoView also passes the presenter's FinancialStatement to the header
        /// control, and any exception from that call is ignored.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// This flag and ShowToolStrip default to false. LoadDataIntoView copies them to
        /// pnlButtons.Visible and TopToolStripPanelVisible, so the caller must set them to true
        /// before Load for those buttons to appear.
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }

        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Sets whether the warning panel is visible. While it is true, the tool-strip Print, Excel
        /// and Sign handlers show an information message and return.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }

        private string noLicenseText;

        /// <summary>
        /// The value is stored before the label is touched, so the getter returns it even if
        /// setting the label throws, which the empty catch ignores. LoadDataIntoView copies the
        /// stored text to the label again.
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
                { }
            }
        }

        #endregion Properties

        #region IFinancialStatementPreviewView Members

        public string Comment { get; set; }

        public string FinancialStatementName { get; set; }

        /// <summary>
        /// Maps each MessageType to a MessageBox icon; a value not listed leaves no icon. Only
        /// Question gets Yes/No buttons, and every other type gets OK. The button pressed is
        /// returned, so for Question the caller gets Yes or No.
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
            }
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Only stores the reference. It must be called before the form is shown, because Load
        /// already uses the presenter.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }
        #endregion IFinancialStatementPreviewView Members

        #region private methods

        /// <summary>
        /// A grid whose current mode IsEmpty is skipped. Otherwise the sheet is named after the
        /// mode's Description and written to fileName. btnExcel_Click calls this for four grids
        /// with the same file name.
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

        /// <summary>
        /// Uses a fixed sheet name. btnExcel_Click checks the tax grid's mode before calling this.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Concatenates, in this order, the messages from the introduction tab, the explanations
        /// tab (checked through formService) and the tax grid. The tax grid is asked only when its
        /// mode is not modeBrak.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            var ret = new List<string>();
            ret.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            ret.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
            {
                ret.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Casts data.Item3 to the Mikro type and reads its explanations array. Item3 must
        /// therefore already hold that type, which LoadDataIntoView and the tax-grid handler ensure
        /// before this runs.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows((((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu)));
        }

        /// <summary>
        /// Returns early when either header date is DateTime.MinValue. formService gives two
        /// captions for the Bilans grid and two for the period grids. The RZiS pair is reused for
        /// the ZestZmian and RachPrzep grids, and each grid gets a visible B1 column with a fixed
        /// caption. Any exception is ignored, so grids already updated keep their new captions and
        /// the rest keep their old ones.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            // Both header dates must be set before captions can be derived from the period.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;
            try
            {
                string bilansCaption, bilansCaption2, rziskCaption, rziskCaption2;
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out bilansCaption, out bilansCaption2, out rziskCaption, out rziskCaption2);

                // KwotaA and KwotaB take the two captions from formService, in the order
                // GetColumnCaptions returns them.
                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = bilansCaption;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = bilansCaption2;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                // From here on the three period grids all use rziskCaption and rziskCaption2.
                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = rziskCaption;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = rziskCaption2;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = rziskCaption;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = rziskCaption2;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = rziskCaption;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = rziskCaption2;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

            }
            catch
            {
            }
        }

        #endregion private methods

        #region IFinancialStatementPreviewView Members

        /// <summary>
        /// Configures the visible parts first (licence panel, read-only state, button and
        /// tool-strip visibility), then loads data and fills the tabs. The work is inside one try,
        /// so an exception shows an error box and skips the remaining steps, while the form stays
        /// open.
        /// </summary>
        public void LoadDataIntoView()
        {
            // komunikat o braku licencji
            lblNoLicenseInformation.Text = NoLicnseText;
            // Each call wraps the label's current font in a new bold Font. Load runs this once.
            lblNoLicenseInformation.Font = new System.Drawing.Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;

            // ustawianie ograniczen w formularzu
            if (!this.EditEnabled)
            {
                // The attachment button and the three tool-strip buttons are set after the
                // read-only pass, so these settings are the last applied to them.
                Tools.AllControlsReadOnly(this);
                this.ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;

                this.btnOK.Enabled = false;
                this.btnOK.Visible = false;

                this.btnSave.Enabled = false;
                this.btnSave.Visible = false;

                btnTPrint.Enabled = true;
                btnExcel.Enabled = true;
                btnSign.Enabled = true;
            }

            // Applied regardless of EditEnabled, from the flags the caller set before Load.
            pnlButtons.Visible = ShowBottomButtonsPanel;
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            try
            {
                // The cast requires the deserialized object to be JednostkaMikro; any other type
                // throws into the catch below. formService is created next, from the same
                // document's form type.
                data = (Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikro)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormService2(this.presenter.FinancialStatementForm.FormType);

                var f = presenter.FinancialStatementForm;

                // A missing DateFrom, DateTo or DateCreated falls back to today, so the header
                // always gets three dates.
                ucNaglowek1.SetData(f.DateFrom.GetValueOrDefault(DateTime.Today), f.DateTo.GetValueOrDefault(DateTime.Today), f.DateCreated.GetValueOrDefault(DateTime.Today), f.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mikro w złotych", f.FormSystemCode + " (wersja " + f.SchemaVersion + ")");

                if (this.ShowAdditionalInfo)
                {
                    try
                    {
                        // A failure here is ignored so that the header keeps the basic data
                        // already set.
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, f);
                    }
                    catch
                    { ;}
                }

                // The introduction tab receives the same data object, so its SaveData later writes
                // straight into data before serializing.
                ucWprowadzenie1.SetData(data, formService);

                // bilans
                this.ucDataGridBilans.SetModes(new DataMode[] { modeBilansMikro, modeBilansMala, modeBilansInna });
                // SetModes comes before CurrentMode. The argument is the mode used when Item1
                // holds none of the three classes, so an empty document starts in modeBilansMikro.
                // If setting the mode raises SetGridData, the handler sees Item1 as no mode and
                // creates an empty BilansJednostkaMikro.
                this.ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMikro);

                // rachunek zyskow i strat
                this.ucDataGridRZiS.SetModes(new DataMode[] { modeRZiSMikroG, modeRZiSMikroF, modeRZiSMalaKalk, modeRZiSMalaPor, modeRZiSInnaKalk, modeRZiSInnaPor });
                // An empty Item2 starts in modeRZiSMikroF.
                this.ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMikroF);

                // zestawienie zmian w kapitale
                this.ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
                // Without a ZestZmian object the grid starts in modeBrak, which matches what its
                // handler derives, so no object is created.
                this.ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);

                // rachunek przeplywow
                this.ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp });
                // Same pattern as above: no flows object means modeBrak.
                this.ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);

                // Informacje dodatkowe. Tabelaka (informacja o podatku dochodowym)
                if (!(data.Item3 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                    data.Item3 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                // Item3 was just forced to the Mikro type, with any other object replaced by an
                // empty one. This grid's handler and RefreshInformacjaDodatkowaObjasnienia can
                // therefore cast it.
                this.ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { modeBrak, modeInfDodPodatekDochodowyMikro });
                this.ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);

                // Informacje dodatkowe. Objasnienia i zalaczniki
                RefreshInformacjaDodatkowaObjasnienia();

                // Runs last, after all grids have modes, so the captions go onto grids that are
                // already set up.
                UpdateGridColumnCaptions();

            }
            catch (Exception e)
            {
                // zamieniamy na blad bo jest to rowniez blad nie pozwalajacy na korzystanie z okna
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine +
                    "Szczegłówy błędu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion IFinancialStatementPreviewView Members

        #region private methods (EVENT events)

        /// <summary>
        /// Loads the data first, then fits the window to the work area of its screen. For example,
        /// a 1000 x 800 form on a 1366 x 728 work area becomes 1000 x 728 and is placed at
        /// work-area offset (183, 0), because (1366 - 1000) / 2 = 183 and (728 - 728) / 2 = 0. A
        /// form that already fits is not moved.
        /// </summary>
        private void StatementForm2_Load(object sender, EventArgs e)
        {
            this.LoadDataIntoView();

            var s = Screen.FromControl(this);
            if (s != null)
            {
                Rectangle workingRect = s.WorkingArea;
                // FindForm on a Form returns the form itself, so frm is this window.
                Form frm = this.FindForm();
                Size defaultSize = frm.Size;

                if (defaultSize.Width > workingRect.Width || defaultSize.Height > workingRect.Height)
                {
                    defaultSize = new Size(Math.Min(defaultSize.Width, workingRect.Width), Math.Min(defaultSize.Height, workingRect.Height));
                    frm.Size = defaultSize;
                    frm.Location = new Point(workingRect.X + (workingRect.Width - defaultSize.Width) / 2, workingRect.Y + (workingRect.Height - defaultSize.Height) / 2);
                }
            }
            // Set only after both loading and sizing are done.
            windowInitialized = true;
        }

        /// <summary>
        /// A change to either header date recomputes every grid caption.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Appends one explanation to the Mikro Item3 array. A null array becomes a one-element
        /// array; otherwise Array.Resize makes a new array one longer, so 2 entries become 3 and
        /// the new entry goes to index 2. An attachment object is created only when file bytes are
        /// given. The tab is then refreshed from data.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowa[] values;
            values = ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu;
            if (values == null)
                values = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowa[1];
            else
                Array.Resize(ref values, values.Length + 1);

            var value = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowa();
            value.Opis = e.TrescOjbasnienia;
            if (e.PlikZalacznika != null)
            {
                value.Plik = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TZalacznik();
                value.Plik.Zawartosc = e.PlikZalacznika;
                value.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            // The last slot is always the new one, whether the array was created or resized above.
            values[values.Length - 1] = value;
            ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu = values;

            RefreshInformacjaDodatkowaObjasnienia();
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            var values = ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu;
            // Finds the row's data object in the array with Array.IndexOf. When it is found,
            // everything except that index is copied into an array one shorter. For example, with
            // 4 entries and index 1, entry 0 is copied, then the 2 entries at 2 and 3 move to 1
            // and 2. When it is not found, only the tab is refreshed.
            int removeIndex = Array.IndexOf(values, e.Obiekt.ObiektDanych);
            if (removeIndex >= 0)
            {
                var newValues = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowa[values.Length - 1];
                Array.Copy(values, 0, newValues, 0, removeIndex);
                Array.Copy(values, removeIndex + 1, newValues, removeIndex, values.Length - removeIndex - 1);
                ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjeUzupelniajaceDoBilansu = newValues;
            }
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Does nothing when windowClosing is set or editing is off. Otherwise it asks
        /// Yes/No/Cancel. Cancel keeps the form open. Yes saves the same way as OK, keeps the form
        /// open if Save(true) fails, and sets DialogResult to OK only on success. No closes without
        /// writing data back to the document.
        /// </summary>
        private void StatementForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing)
            {
                if (EditEnabled)
                {
                    DialogResult dialogResult = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialogResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
                    {
                        // Same order as OK: introduction fields into data, name into the document,
                        // data serialized, then Save.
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
        /// Licence gate for the tool-strip Print button, which then runs the same code as the
        /// bottom Print button.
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
        /// Writes the introduction fields into data first, so the printout shows edits that are not
        /// yet saved. The document itself is not serialized here. The report built from data is
        /// printed with the statement's signatures, and any error is shown in a message box.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                var report = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(report, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After the licence gate, asks for a file, exports every grid whose mode is not empty into
        /// it and offers to open it. Export errors and open errors are caught separately, so a file
        /// that cannot be opened is still reported as exported.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }

            // The default file name is the statement name from the header plus ".xls".
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";
            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    if (!ucDataGirdInformacjaDodatkowa.CurrentMode.IsEmpty)
                        this.SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa);

                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the file is handed to xdg-open, with the path in quotes to
                            // keep spaces together. Elsewhere Process.Start opens it through its
                            // file association.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// After the licence gate, hands signing to the presenter. Nothing is saved from the form
        /// first.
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
        /// Writes the introduction fields and statement name, serializes data into the document and
        /// calls Save(true). The form closes only when Save returns true, and windowClosing is set
        /// first so that FormClosing does not ask again. When Save returns false the form stays
        /// open.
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
        /// Runs the same write-back as OK, but the form stays open whether or not the save
        /// succeeds.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                // Save(false) keeps the statement open for editing. Only OK and the close
                // prompt save with Save(true).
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

        /// <summary>
        /// Closes without writing data back. windowClosing suppresses the save prompt, so the
        /// document keeps only what was serialized by an earlier Save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// Tests Item1 against the three Bilans classes in order. A null Item1 or any other type
        /// gives modeIfNull, which the handler passes as null so that a missing object never equals
        /// a chosen mode.
        /// </summary>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.Item1 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.BilansJednostkaMikro)
                mode = modeBilansMikro;
            else if (data.Item1 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.BilansJednostkaMala)
                mode = modeBilansMala;
            else if (data.Item1 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.BilansJednostkaInna)
                mode = modeBilansInna;
            else
                mode = modeIfNull;
            return mode;
        }

        /// <summary>
        /// When the chosen mode differs from the type in Item1, Item1 is replaced by a new empty
        /// object of the chosen class, discarding its old values. For example, Item1 holding
        /// BilansJednostkaMala with modeBilansMikro chosen gives a fresh BilansJednostkaMikro. When
        /// the mode is unchanged the object is kept, and in both cases the grid is refilled
        /// whenever Item1 is not null.
        /// </summary>
        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridBilans.CurrentMode;
            DataMode oldMode = GetBilansModeFromObject(null);

            // jesli zmienil sie tryb
            if (oldMode != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                    data.Item1 = null;
                else if (newMode == modeBilansMikro)
                    data.Item1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.BilansJednostkaMikro();
                else if (newMode == modeBilansMala)
                    data.Item1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.BilansJednostkaMala();
                else if (newMode == modeBilansInna)
                    data.Item1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.BilansJednostkaInna();
            }

            // wyswietlamy tabele jezeli cos jest do wyswietlania
            if (data.Item1 != null)
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Item1));
        }

        /// <summary>
        /// Each wrapper class is split by the type of its Item. For Mikro, only RZiSJednostkaMikroG
        /// gives the G mode, and any other Item, null included, gives MikroF. For Mala and Inna,
        /// only the Kalk class gives Kalk, and anything else gives Por.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.Item2 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikro)
            {
                if (((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikro)data.Item2).Item is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikroG)
                    mode = modeRZiSMikroG;
                else
                    mode = modeRZiSMikroF;
            }
            else if (data.Item2 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMala)
            {
                if (((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMala)data.Item2).Item is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMalaRZiSKalk)
                    mode = modeRZiSMalaKalk;
                else
                    mode = modeRZiSMalaPor;
            }
            else if (data.Item2 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInna)
            {
                if (((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInna)data.Item2).Item is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInnaRZiSKalk)
                    mode = modeRZiSInnaKalk;
                else
                    mode = modeRZiSInnaPor;
            }
            else
                mode = modeIfNull;
            return mode;
        }

        /// <summary>
        /// Rebuilds data.Item2 when the mode changed, then fills the grid from activeSubObject.
        /// That is the new inner Item for a newly chosen Mala or Inna mode, and otherwise the whole
        /// data.Item2.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridRZiS.CurrentMode;
            DataMode oldMode = GetRZiSModeFromObject(null);
            var activeSubObject = (object)null;

            // jesli zmienil sie tryb
            if (oldMode != newMode)
            {
                // After this, no branch below creates an object for an empty mode, so Item2 stays
                // null and the grid is not refilled.
                if (newMode == null || newMode.IsEmpty)
                    data.Item2 = null;

                // Switching between MikroG and MikroF keeps the RZiSJednostkaMikro wrapper and
                // replaces only its Item; every other change builds a new wrapper.
                if ((newMode == modeRZiSMikroG && oldMode == modeRZiSMikroF) || (newMode == modeRZiSMikroF && oldMode == modeRZiSMikroG))
                {
                    // jezeli zamiana G na F lub na odwortt, to tylko zastepujemy obiekt
                    var obj = (Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikro)data.Item2;
                    if (newMode == modeRZiSMikroG)
                        obj.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikroG();
                    else
                        obj.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TPozycjaSprawozdania();
                }
                else if (newMode == modeRZiSMikroG)
                {
                    // nowy mikro/G
                    var obj = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikro();
                    obj.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikroG();
                    data.Item2 = obj;
                }
                else if (newMode == modeRZiSMikroF)
                {
                    // nowy mikro/F
                    var obj = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMikro();
                    obj.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TPozycjaSprawozdania();
                    data.Item2 = obj;
                }
                else if (newMode == modeRZiSMalaKalk)
                {
                    var obj1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMala();
                    obj1.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMalaRZiSKalk();
                    data.Item2 = obj1;
                    activeSubObject = obj1.Item;
                }
                else if (newMode == modeRZiSMalaPor)
                {
                    var obj1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMala();
                    obj1.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaMalaRZiSPor();
                    data.Item2 = obj1;
                    activeSubObject = obj1.Item;
                }
                else if (newMode == modeRZiSInnaKalk)
                {
                    var obj1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInna();
                    obj1.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInnaRZiSKalk();
                    data.Item2 = obj1;
                    activeSubObject = obj1.Item;
                }
                else if (newMode == modeRZiSInnaPor)
                {
                    var obj1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInna();
                    obj1.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RZiSJednostkaInnaRZiSPor();
                    data.Item2 = obj1;
                    activeSubObject = obj1.Item;
                }
            }

            if (activeSubObject == null)
                activeSubObject = data.Item2;
            if (activeSubObject != null)
            {

                // The list name depends only on the current mode: Kalk modes use "RZiSKalk", Por
                // modes use "RZiSPor" and the Mikro modes pass null.
                string listName = null;
                if (newMode == modeRZiSMalaKalk)
                    listName = "RZiSKalk";
                else if (newMode == modeRZiSMalaPor)
                    listName = "RZiSPor";
                else if (newMode == modeRZiSInnaKalk)
                    listName = "RZiSKalk";
                else if (newMode == modeRZiSInnaPor)
                    listName = "RZiSPor";

                // When the mode is unchanged, activeSubObject here is data.Item2 itself, not its
                // Item.
                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(activeSubObject, listName));
            }
        }

        /// <summary>
        /// The mode depends only on whether the ZestZmian object is present.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.ZestZmianWKapitaleJednostkaInna != null)
                mode = modeZestZmian;
            else
                mode = modeIfNull;
            return mode;
        }

        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridZestZmianWKap.CurrentMode;
            // Passing modeBrak means a missing object counts as modeBrak, so choosing modeBrak
            // when there is no object is no change.
            DataMode oldMode = GetZestZmianWKapModeFromObject(modeBrak);

            // jesli zmienil sie tryb
            if (oldMode != newMode)
            {
                if (newMode == null || newMode.IsEmpty)
                    data.ZestZmianWKapitaleJednostkaInna = null;
                else
                    data.ZestZmianWKapitaleJednostkaInna = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.ZestZmianWKapitaleJednostkaInna();
            }

            // wyswietlamy tabele jezeli cos jest do wyswietlania
            if (data.ZestZmianWKapitaleJednostkaInna != null)
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitaleJednostkaInna));
        }

        /// <summary>
        /// A flows object whose Item is the Posr class gives modePrzepPosr, and any other Item,
        /// null included, gives modePrzepBezp.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.RachPrzeplywowJednostkaInna != null)
            {
                if (data.RachPrzeplywowJednostkaInna.Item is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    mode = modePrzepPosr;
                else
                    mode = modePrzepBezp;
            }
            else
                mode = modeIfNull;
            return mode;
        }

        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGridRachPrzep.CurrentMode;
            // As in the ZestZmian handler, no object counts as modeBrak.
            DataMode oldMode = GetRachPrzepModeFromObject(modeBrak);

            // jesli zmienil sie tryb
            if (oldMode != newMode)
            {
                // An empty mode drops the whole flows object; any other mode builds a new wrapper
                // holding an empty Item of the chosen kind.
                if (newMode == null || newMode.IsEmpty)
                    data.RachPrzeplywowJednostkaInna = null;
                else if (newMode == modePrzepPosr)
                {
                    var obj = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RachPrzeplywowJednostkaInna();
                    obj.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    data.RachPrzeplywowJednostkaInna = obj;
                }
                else
                {
                    var obj = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RachPrzeplywowJednostkaInna();
                    obj.Item = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    data.RachPrzeplywowJednostkaInna = obj;
                }
            }

            // wyswietlamy tabele jezeli cos jest do wyswietlania
            if (data.RachPrzeplywowJednostkaInna != null && data.RachPrzeplywowJednostkaInna.Item != null)
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywowJednostkaInna, "Item"));
        }

        /// <summary>
        /// Returns the tax mode only when Item3 is the Mikro type and its tax part is set; every
        /// other case gives modeIfNull.
        /// </summary>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (data.Item3 != null)
            {
                if (data.Item3 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                {
                    if (((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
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

        /// <summary>
        /// Keeps Item3 as the Mikro type in every branch, because the final cast and
        /// RefreshInformacjaDodatkowaObjasnienia both depend on it.
        /// </summary>
        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            DataMode newMode = ucDataGirdInformacjaDodatkowa.CurrentMode;
            DataMode oldMode = GetInformacjaDodatkowaModeFromObject(modeBrak);

            // jesli zmienil sie tryb
            if (oldMode != newMode)
            {
                // An empty mode clears only the tax part, so the explanations array in the same
                // Item3 is kept. Item3 is replaced only when it is of another type.
                if (newMode == null || newMode.IsEmpty)
                {
                    var jmiuj = data.Item3 as Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro;
                    if (jmiuj != null)
                        jmiuj.InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    else
                        data.Item3 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                }
                else
                {
                    if (!(data.Item3 is Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                        data.Item3 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                    
                    // Choosing the tax mode always starts from a new empty tax object.
                    var value = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = value;
                }
            }
            
            // The grid is refilled only when the tax part exists.
            if (((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(formService.GetInformacjaDodatkowaAsRows(((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
        }

        #endregion private methods (EVENT events)

        #region IFinancialStatementPreviewView Members


        /// <summary>
        /// These explicit interface members forward to the Form base methods, so the presenter can
        /// show, show modally and close the form through the view interface.
        /// </summary>
        void IFinancialStatementPreviewView.Show()
        {
            base.Show();
        }

        void IFinancialStatementPreviewView.Show(IWin32Window parent)
        {
            base.Show(parent);
        }

        DialogResult IFinancialStatementPreviewView.ShowDialog()
        {
            return base.ShowDialog();
        }

        DialogResult IFinancialStatementPreviewView.ShowDialog(IWin32Window parent)
        {
            return base.ShowDialog(parent);
        }

        void IFinancialStatementPreviewView.Close()
        {
            base.Close();
        }

        #endregion

        #region ISplashSupportView Members

        /// <summary>
        /// The splash view members forward to the form's own Visible, VisibleChanged and Activate,
        /// so subscribers attach directly to the form's event.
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

        void ISplashSupportView.Activate()
        {
            this.Activate();
        }

        #endregion
    }
}
