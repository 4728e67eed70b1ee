using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using eDeklaracje.Entities;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDINNA_ZL_1;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_1
{
    [FinancialStatementFormView("SFJINZ (1)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView, ISplashSupportView
    {
        /// <summary>
        /// The deserialized document object, shared by every grid handler and save path. It is null
        /// until LoadDataIntoView succeeds, and grid mode changes replace its sections in place.
        /// </summary>
        private JednostkaInna data;
        /// <summary>
        /// Created in LoadDataIntoView from the form type. It converts sections of data into grid
        /// rows, column captions and print data.
        /// </summary>
        private FormService2 formService;

        /// <summary>
        /// The handlers compare each grid's CurrentMode with these fields using ==, so the grids
        /// are given these same instances in SetModes. The handlers treat a null or IsEmpty mode as
        /// "no section".
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        private DataMode modeBilans = new DataMode("Bilans");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków - porównawczy");
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");

        private IFinancialStatementPreviewPres presenter;
        /// <summary>
        /// Set to true only at the end of StatementForm_Load, after data has been loaded and the
        /// window has been resized.
        /// </summary>
        private bool windowInitialized;
        /// <summary>
        /// Set by the OK and Cancel handlers just before Close, so that StatementForm_FormClosing
        /// does not ask again whether to save.
        /// </summary>
        private bool windowClosing;

        private string noLicenseText;

        /// <summary>
        /// Defaults: editing is on and the bottom button panel is shown. ShowToolStrip,
        /// ShowAdditionalInfo and ShowNoLicenseText stay false unless the caller sets them before
        /// the form loads.
        /// </summary>
        public StatementForm()
        {
            InitializeComponent();

            EditEnabled = true;
            ShowBottomButtonsPanel = true;
            // Starts as None. A successful save through OK or the closing prompt sets OK, and the
            // Cancel button sets Cancel.
            DialogResult = DialogResult.None;
        }

        public bool EditEnabled { get; set; }
        public bool ShowBottomButtonsPanel { get; set; }
        public bool ShowToolStrip { get; set; }
        public bool ShowAdditionalInfo { get; set; }
        public bool ShowNoLicenseText { get; set; }

        /// <summary>
        /// Stores the text and also pushes it into the label straight away. Any exception from the
        /// label is swallowed, and LoadDataIntoView copies the stored value into the label again
        /// anyway.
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
        /// Maps MessageType to a message box icon. Only Question switches the buttons to Yes/No, so
        /// the caller must compare against DialogResult.Yes. Any other value gets no icon and a
        /// single OK button.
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
        #region Validation

        /// <summary>
        /// Zwraca opisy blednych kontrolek
        /// </summary>
        /// <returns>
        /// Lista opisow niepoprawnych kontrolek
        /// </returns>
        public string[] GetInvalidControlsDescription()
        {
            // Concatenates the error descriptions from the introduction, the
            // explanations/attachments control and the income-tax grid, in that order. The header
            // and the four statement grids are not checked here. An empty array means none of the
            // three reported anything. formService is passed through, so this is meant to run
            // after LoadDataIntoView.
            List<string> result = new List<string>();
            result.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            result.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            result.AddRange(ucGirdInformacjaDodatkowa1.GetInvalidDataErrorDescription());
            return result.ToArray();
        }

        #endregion

        #region IFinancialStatementPreviewView Members

        /// <summary>
        /// The stored presenter is used by loading, saving, printing and signing, so it must be
        /// attached before the form loads.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Zapisuje sprawozdanie do pliku Excela o wskazanej nazwie
        /// </summary>
        /// <param name="fileName">Nazwa pliku wyjsciowego</param>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans bilans = dataGrid.DataGridAsBilans;
                if (bilans != null)
                {
                    bilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    bilans.SaveToExcel(fileName);
                }
                else
                {
                    UcGirdInformacjaDodatkowa info = dataGrid.DataGridAsInformacjaDodatkowa;
                    if (info != null)
                    {
                        info.ExcelSheetName = dataGrid.CurrentMode.Description;
                        info.SaveToExcel(fileName);
                    }
                }
            }
        }
        /// <summary>
        /// Overrides the designer's sheet name with a fixed Polish title before exporting the
        /// income-tax grid.
        /// </summary>
        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Rebuilds the attachment rows from the current explanations array. It is called after
        /// every add or remove, because those handlers replace the array rather than editing the
        /// control.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            this.ucInformacjaDodatkowaZalaczniki1.SetData(formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia));
        }

        /// <summary>
        /// Captions depend on the statement period, so nothing changes until both header dates are
        /// set to something other than MinValue. The balance grid gets its own two captions. The
        /// capital-changes and cash-flow grids reuse the RZiS captions, because GetColumnCaptions
        /// returns only two pairs. Any exception is ignored, which leaves the previous captions in
        /// place.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue ||
                ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            try
            {
                string kwotaABilansB, kwotaBBilansB, kwotaARZiSB, kwotaBRZiSB;
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, 
                    ucNaglowek1.DataDo.Date, 
                    out kwotaABilansB, out kwotaBBilansB,
                    out kwotaARZiSB, out kwotaBRZiSB);
                ucDataGridBilans.DataGridAsBilans.KwotaACaption = kwotaABilansB;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = kwotaBBilansB;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = kwotaARZiSB;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = kwotaBRZiSB;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = kwotaARZiSB;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = kwotaBRZiSB;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = kwotaARZiSB;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = kwotaBRZiSB;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

            }
            catch
            {
            }
        }

        #endregion
        #region Load, initialize data
        /// <summary>
        /// Builds the view from presenter.FinancialStatementForm. Configuration flags are applied
        /// first, then the document is deserialized, and each section is made non-null where needed
        /// before its control is filled. Column captions come last, because they need the header
        /// dates that were set earlier.
        /// </summary>
        public void LoadDataIntoView()
        {
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new System.Drawing.Font(lblNoLicenseInformation.Font, System.Drawing.FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;

            // Read-only mode locks every control, then turns back on only the attachment-view
            // button and the three toolbar actions. OK and Save are hidden, so the bottom panel
            // offers only Print and Cancel.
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
                // Deserializacja obiektu z XMLa dokumentu
                data = (JednostkaInna)(presenter.FinancialStatementForm.DeserializeDocumentToObject());
                // Created only after deserialization succeeds. If deserialization throws,
                // formService keeps its earlier value, which is null on the first load.
                formService = new FormService2(presenter.FinancialStatementForm.FormType);

                // Wypelnienie kontrolek danymi
                IFinancialStatementForm form = presenter.FinancialStatementForm;
                // A missing date in the form's metadata is shown as today's date instead of being
                // left blank.
                ucNaglowek1.SetData(
                    form.DateFrom.GetValueOrDefault(DateTime.Today),
                    form.DateTo.GetValueOrDefault(DateTime.Today),
                    form.DateCreated.GetValueOrDefault(DateTime.Today),
                    form.CustomName,
                    "Sprawozdanie finansowe" + Environment.NewLine + "jednostka inna w złotych",
                    (form.FormSystemCode + " (wersja " + form.SchemaVersion + ")"));
                // The additional header data is optional, and a failure while loading it is
                // ignored so that the rest of the load can continue.
                if (ShowAdditionalInfo)
                    try
                    { 
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch
                    { }

                ucWprowadzenie1.SetData(data, formService);

                // bilans
                if (data.Bilans == null)
                {
                    // A missing balance is replaced by an empty object, so GetObjectAsBilansRows
                    // always receives an instance and the grid shows empty rows.
                    data.Bilans = new BilansJednostkaInna();
                }
                ucDataGridBilans.SetModes(new DataMode[] { modeBilans });
                ucDataGridBilans.CurrentMode = modeBilans;
                ucDataGridBilans.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.Bilans));

                // rzis
                ucDataGridRZiS.SetModes(new DataMode[] { modeRZiSInnaKalk, modeRZiSInnaPor });
                // The fallback mode is used only when the document has no RZiS. Setting
                // CurrentMode raises SetGridData only when the mode changes, so the handler is
                // called here too, which builds the object and fills the grid on every load.
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSInnaKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                // zestawienie zmian
                ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
                // Capital changes fall back to "Brak" when the document has no such section. As
                // with RZiS, the handler is called explicitly so the grid is filled even when the
                // mode did not change.
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                // rach przepl
                ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp });
                // Cash flow falls back to "Brak" and otherwise picks the indirect or direct method
                // from the type of the stored Item.
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                // info dodatkowa
                if (data.DodatkoweInformacjeIObjasnieniaJednstkaInna == null)
                {
                    // These three null checks guarantee that the income-tax grid, the explanation
                    // refresh and the add/remove handlers always find non-null containers.
                    data.DodatkoweInformacjeIObjasnieniaJednstkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednstkaInna();
                }
                if (data.DodatkoweInformacjeIObjasnieniaJednstkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego == null)
                {
                    data.DodatkoweInformacjeIObjasnieniaJednstkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                }
                if (data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia == null)
                {
                    data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[0];
                }

                // inofrmacja dodatkowa dotycząca PD
                ucGirdInformacjaDodatkowa1.SetData(formService.GetInformacjaDodatkowaAsRows(data.DodatkoweInformacjeIObjasnieniaJednstkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego));

                // informacje dodatkowe - zalaczniki i objasnienia
                RefreshInformacjaDodatkowaObjasnienia();

                // ustawienie nazw kolumn
                UpdateGridColumnCaptions();
            }
            catch (System.Exception exc)
            {
                // Any failure is reported, and the form stays open with whatever controls were
                // filled before the exception.
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + exc.Message,
                    "Błąd",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the data, then shrinks the form to fit the screen's working area. For example, a
        /// 1000×800 form on a 1280×720 area becomes 1000×720 and is placed at ((1280−1000)/2,
        /// (720−720)/2), which is (140, 0). A form that already fits is not moved.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();

            // powiększanie do ekranu
            Screen sc = Screen.FromControl(this);
            if (sc != null)
            {
                Rectangle workingArea = sc.WorkingArea;
                Form f = this.FindForm();
                Size formSize = f.Size;

                if (formSize.Width > workingArea.Width || formSize.Height > workingArea.Height)
                {
                    formSize = new Size(Math.Min(formSize.Width, workingArea.Width), Math.Min(formSize.Height, workingArea.Height));
                    f.Size = formSize;
                    f.Location = new System.Drawing.Point((workingArea.Width - formSize.Width) / 2, (workingArea.Height - formSize.Height) / 2);
                }
            }

            windowInitialized = true;
        }
        #endregion
        #region Events

        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// A non-null RZiS whose Item is the calculation variant maps to modeRZiSInnaKalk. Any
        /// other non-null RZiS maps to the comparative mode, even when its Item is null. Only a
        /// null RZiS returns the caller's fallback.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            if (data.RZiS != null)
                if (data.RZiS.Item is RZiSJednostkaInnaRZiSKalk)
                    return modeRZiSInnaKalk;
                else
                    return modeRZiSInnaPor;
            else
                return modeIfNull;
        }
        /// <summary>
        /// Passing null as the fallback means that a document without RZiS never matches a real
        /// mode. When the selected mode differs from what the object holds, the old section is
        /// replaced by a new, empty variant, and any entered values are discarded. For example,
        /// switching from calculation to comparative creates RZiSJednostkaInnaRZiSPor. The grid is
        /// then filled from the Item property.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRZiS.CurrentMode;
            if (GetRZiSModeFromObject(null) != mode)
            {
                if (mode == null ||
                    mode.IsEmpty)
                    data.RZiS = null;
                if (mode == modeRZiSInnaKalk)
                {
                    RZiSJednostkaInna r = new RZiSJednostkaInna();
                    r.Item = new RZiSJednostkaInnaRZiSKalk();
                    data.RZiS = r;
                }
                else if (mode == modeRZiSInnaPor)
                {
                    RZiSJednostkaInna r = new RZiSJednostkaInna();
                    r.Item = new RZiSJednostkaInnaRZiSPor();
                    data.RZiS = r;
                }
            }
            if (data.RZiS != null)
                ucDataGridRZiS.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RZiS, "Item"));
        }

        /// <summary>
        /// Capital changes have only one real mode, so any non-null section maps to modeZestZmian.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            if (data.ZestZmianWKapitale != null)
                return modeZestZmian;
            else
                return modeIfNull;
        }
        /// <summary>
        /// Using modeBrak as the fallback means that "Brak" on a document without the section is
        /// treated as unchanged. Selecting modeZestZmian on such a document creates an empty
        /// section, and selecting "Brak" discards an existing one.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridZestZmianWKap.CurrentMode;
            if (GetZestZmianWKapModeFromObject(modeBrak) != mode)
            {
                if (mode == null ||
                    mode.IsEmpty)
                    data.ZestZmianWKapitale = null;
                else
                    data.ZestZmianWKapitale = new ZestZmianWKapitaleJednostkaInna();
            }
            if (data.ZestZmianWKapitale != null)
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(formService.GetObjectAsBilansRows(data.ZestZmianWKapitale));
        }

        /// <summary>
        /// A non-null section whose Item is the indirect variant maps to modePrzepPosr. Any other
        /// non-null section maps to the direct method.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            if (data.RachPrzeplywow != null)
                if (data.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    return modePrzepPosr;
                else
                    return modePrzepBezp;
            else
                return modeIfNull;
        }
        /// <summary>
        /// Any non-empty mode other than modePrzepPosr falls into the else branch and creates the
        /// direct-method variant. The grid is filled only when both the section and its Item exist.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = ucDataGridRachPrzep.CurrentMode;
            if (GetRachPrzepModeFromObject(modeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                    data.RachPrzeplywow = null;
                else if (mode == modePrzepPosr)
                {
                    RachPrzeplywowJednostkaInna r = new RachPrzeplywowJednostkaInna();
                    r.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    data.RachPrzeplywow = r;
                }
                else
                {
                    RachPrzeplywowJednostkaInna r = new RachPrzeplywowJednostkaInna();
                    r.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    data.RachPrzeplywow = r;
                }
            }
            if (data.RachPrzeplywow != null &&
                data.RachPrzeplywow.Item != null)
                ucDataGridRachPrzep.DataGridAsBilans.SetData(formService.GetObjectPropertyAsBilansRows(data.RachPrzeplywow, "Item"));
        }

        /// <summary>
        /// Appends one explanation. A null array becomes a one-element array, and otherwise
        /// Array.Resize allocates a longer copy; for example, 2 items become 3 and the new item
        /// goes at index 2. An attachment is created only when file content was supplied. The grown
        /// array is written back before the refresh.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            TInformacjaDodatkowa[] items = data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia;
            if (items == null)
                items = new TInformacjaDodatkowa[1];
            else
                Array.Resize(ref items, items.Length + 1);

            TInformacjaDodatkowa item = new TInformacjaDodatkowa();
            item.Opis = e.TrescOjbasnienia;
            if (e.PlikZalacznika != null)
            {
                item.Plik = new TZalacznik();
                item.Plik.Zawartosc = e.PlikZalacznika;
                item.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            items[items.Length - 1] = item;
            data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia = items;
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Finds the row's data object in the array with Array.IndexOf and copies everything around
        /// it into an array one shorter. For example, removing index 1 of 4 copies item 0, then
        /// items 2 and 3 into positions 1 and 2. When the object is not found, the array is
        /// unchanged but the view is still refreshed.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            TInformacjaDodatkowa[] items = data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia;
            int i = Array.IndexOf(items, e.Obiekt.ObiektDanych);
            if (i >= 0)
            {
                TInformacjaDodatkowa[] newItems = new TInformacjaDodatkowa[items.Length - 1];
                Array.Copy(items, 0, newItems, 0, i);
                Array.Copy(items, i + 1, newItems, i, items.Length - i - 1);
                data.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia = newItems;
            }
            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Asks whether to save only when the window is editable and was not closed through OK or
        /// Cancel. Cancel keeps the form open, and No closes it without saving.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && EditEnabled)
            {
                DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.Yes || result == DialogResult.OK)
                {
                    // If saving fails, the close is cancelled so the user's edits are not lost.
                    // Like btnOK_Click, this path copies the header fields and serializes the data
                    // before saving.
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
        /// Pulls the header values into the data, serializes the data into the document and saves
        /// with the argument true. Only a successful save marks the window as closing, sets OK and
        /// closes it. After a failed save the form stays open, and exceptions are reported without
        /// closing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Zaczytanie danych z okna
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;

                // Serializacja oiektu do XMLa dokumentu
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                if (presenter.Save(true))
                {
                    windowClosing = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception blad)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + blad.Message,
                    "Bład",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same sequence as OK but calls Save(false) and keeps the form open. A false
        /// result produces a warning, and an exception produces an error message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Zaczytanie danych z okna
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;

                // Serializacja oiektu do XMLa dokumentu
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                if (!presenter.Save(false))
                {
                    MessageBox.Show("Nie udało się zapisać danych",
                        "Błąd zapisu",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            catch (Exception blad)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + blad.Message,
                    "Bład",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes without saving. Because windowClosing is set, the closing handler skips its save
        /// prompt.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        /// <summary>
        /// The toolbar print button is blocked while the no-license text is shown, then delegates
        /// to the bottom Print button's handler. That bottom handler has no license check of its
        /// own.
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
        /// SaveData runs first so that the header dates and the date of preparation are written
        /// into data before formService builds the print model. The signatures come from the
        /// presenter's statement, not from data.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Zaczytanie danych z okna
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);

                // Przekazanie danych do prezentera
                FinancialStatementData printData = formService.GetStatementData(data);
                presenter.PrintFinancialStatement(printData, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception blad)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + blad.Message,
                    "Bład",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Blocked without a license. The suggested file name is the statement name plus ".xls".
        /// The four statement grids are exported in tab order, then the income-tax grid, all to the
        /// same file name. Opening the file uses xdg-open with a quoted path on Unix and the shell
        /// association elsewhere, and a failure to open is reported separately from a failure to
        /// export.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }

            // okienko do zapisu
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";

            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    SaveToExcel(dlgExcel.FileName, ucGirdInformacjaDodatkowa1);
                    DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?",
                            "Eksport do Excela",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                    if (result == DialogResult.Yes || result == DialogResult.OK)
                    {
                        try
                        {
                            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else System.Diagnostics.Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception blad)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + blad.Message,
                                "Błąd",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception blad)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + blad.Message,
                        "Błąd",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }        

        #endregion
        #region Signing

        /// <summary>
        /// Blocked without a license. Otherwise signing is left entirely to the presenter, and
        /// nothing in data is saved or serialized first.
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
        #endregion

    }
}
