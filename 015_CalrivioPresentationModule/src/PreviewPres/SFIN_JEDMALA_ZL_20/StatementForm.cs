/*
 * Shows and edits a small-entity financial statement in złoty as a tabbed dialog, backed by a
 * deserialized TDokument kept in the data field. A presenter must be attached and the display
 * flags set before the Load event. On Load, LoadDataIntoView deserializes the document, creates a
 * FormService2 for its form type and fills the header, introduction, four amount grids, the tax
 * grid and the explanations list. Each grid's DataMode choices are mapped both ways onto the
 * service's DataVariant values; when a grid's mode changes, the variant is written into the
 * document and rows are read back. The document goes back to the presenter only through one
 * sequence, used by OK, Save, Import and a confirmed close: store the introduction, copy the
 * report name, serialize the object. The windowClosing flag tells button-driven closes from user
 * closes, so only user closes of an editable form ask about saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Common;
using Calrivio.Forms.SFIN_JEDMALA_ZL_20;
using Calrivio.Presentation.Module.Properties;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_20
{
    /// <summary>
    /// Okno podglądu/edycji dokumentu bilansu dla fromularza: SFJMAZ (2)/1-0E.
    /// </summary>
    [FinancialStatementFormView("SFJMAZ (2)", "1-0E")]
    public partial class StatementForm : Form, IFinancialStatementPreviewView
    {
        #region Pola

        /// <summary>
        /// Główny dokument.
        /// </summary>
        private TDokument data;

        /// <summary>
        /// Serwis dokumentu.
        /// </summary>
        private FormService2 formService;

        /// <summary>
        /// Prezenter do komunikacji z bazą danych.
        /// </summary>
        private IFinancialStatementPreviewPres presenter;

        /// <summary>
        /// True, jeżeli okno zostało już załadowane i wywołane
        /// było zdarzenie <see cref="StatementForm_Load"/>, false w przeciwnym
        /// przypadku.
        /// </summary>
        private bool windowInitialized = false;

        /// <summary>
        /// True, jeżeli okno jest zamykane programistycznie, false w przypadku
        /// gdy okno jest zamykane przez użytkownika.
        /// </summary>
        private bool windowClosing = false;

        /// <summary>
        /// Obsługiwane tryby edycji w kartce bilans.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        /// <summary>
        /// Each mode field has a counterpart DataVariant on formService; the Get*ModeFromObject and
        /// *DataModeToVariant pairs below translate between the two by comparing with these field
        /// instances using ==.
        /// </summary>
        private DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
        private DataMode modeBilansInna = new DataMode("Bilans jednostka inna");

        /// <summary>
        /// Obsługiwane tryby edycji w kartce RZiS.
        /// </summary>
        private DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
        private DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
        private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
        private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");

        /// <summary>
        /// Obsługiwane tryby edycji w kartce Zestawienie zmian w kapitale.
        /// </summary>
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");

        /// <summary>
        /// Obsługiwane tryby edycji w kartce Rachunek przepływów
        /// </summary>
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");

        /// <summary>
        /// Obsługiwane tryby edycji w kartce Informacja dodatkowa
        /// </summary>
        private DataMode modeInfDodPodatekDochodowy = new DataMode("Informacja dodatkowa dotycząca podatku dochodowego");
         
        #endregion

        #region Właściwości

        /// <summary>
        /// Zwraca treść dokumentu - jednostka mała.
        /// </summary>
        private TTrescDokumentuJednostkaMala Jed
        {
            // Valid only after LoadDataIntoView has assigned data; before that the field is null
            // and reading this throws. Every tab and both explanation handlers reach the document
            // content through this path.
            get { return data.TrescDokumentu.JednostkaMala; }
        }

        /// <summary>
        /// Czy okno jest w trybie podglądu/edycji.
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// Czy wyświetlać przyciski: OK, Anuluj, Drukuj.
        /// </summary>
        public bool ShowBottomButtonsPanel { get; set; }

        /// <summary>
        /// Czy wyświetlać pasek narzędzi (drukarka, eksport do Excela, itd).
        /// </summary>
        public bool ShowToolStrip { get; set; }

        /// <summary>
        /// Czy wyświetlać dodatkowe informacje.
        /// </summary>
        public bool ShowAdditionalInfo { get; set; }

        /// <summary>
        /// When true, LoadDataIntoView shows the licence banner, and the print, Excel and sign
        /// toolbar buttons show an info message instead of running.
        /// </summary>
        public bool ShowNoLicenseText { get; set; }
        private string noLicenseText;
        public string NoLicnseText
        {
            get { return noLicenseText; }
            set
            {
                // The backing field is updated before the label, so the getter returns the new
                // value even if writing the label fails; LoadDataIntoView copies the value to the
                // label again on load.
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

        /// <summary>
        /// Komentarz startowy do sprawozdania.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Nazwa sprawozdania finansowego. Jezeli null wartosc nie jest pobierana
        /// </summary>
        public string FinancialStatementName { get; set; }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public StatementForm()
        {
            // Designer setup runs first so the controls exist. EditEnabled and
            // ShowBottomButtonsPanel default to true; the toolbar, additional-info and
            // licence-banner flags stay false unless the caller sets them before the form loads.
            InitializeComponent();

            EditEnabled = true;
            ShowBottomButtonsPanel = true;
            DialogResult = System.Windows.Forms.DialogResult.None;
        }

        /// <summary>
        /// Wyświetlenie okna komunikatu - implementacj interfejsu.
        /// </summary>
        /// <param name="message">Tekst komunikatu.</param>
        /// <param name="title">Tytuł okna.</param>
        /// <param name="type">Typ okna.</param>
        /// <returns>Przycisk wybrany przez użytkownika.</returns>
        public DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type)
        {
            // Info, Warning and Error change only the icon and keep a single OK button; Question
            // switches to Yes/No, so callers asking a question must test for DialogResult.Yes. Any
            // other type shows a plain OK box with no icon.
            var icon = MessageBoxIcon.None;
            var button = MessageBoxButtons.OK;
            switch (type)
            {
                case eDeklaracje.Common.MessageType.Info:
                    icon = MessageBoxIcon.Asterisk;
                    break;
                case eDeklaracje.Common.MessageType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case eDeklaracje.Common.MessageType.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case eDeklaracje.Common.MessageType.Question:
                    icon = MessageBoxIcon.Question;
                    button = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, button, icon);
        }

        /// <summary>
        /// Pobiera opis wszytkich nieporawnych kontrolek w widoku - implementacja interfejsu.
        /// </summary>
        /// <returns>Lista opisów kontrolek.</returns>
        public string[] GetInvalidControlsDescription()
        {
            // Collects messages from the introduction control, then from the explanations list,
            // which is validated through formService, and then from the tax grid only when that
            // grid is not in modeBrak. Because formService is used, the result is meaningful only
            // after loading.
            var Comments = new List<string>();
            Comments.AddRange(ucWprowadzenie1.GetInvalidControlsDescription());
            Comments.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));
            if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak) { Comments.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription()); }

            return Comments.ToArray();
        }

        /// <summary>
        /// Przypisuje nowy prezenter do widoku.
        /// </summary>
        /// <param name="presenter">Prezenter.</param>
        public void AttatchPresenter( IFinancialStatementPreviewPres presenter )
        {
            // Must be called before the form loads: LoadDataIntoView reads the statement form and
            // document from this presenter, and every save, print, sign and import path goes
            // through it.
            this.presenter = presenter;
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Zapisuje do Excela dane z grida.
        /// </summary>
        /// <param name="fileName">Nazwa zapisywanego pliku.</param>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            // Grids in an empty mode are skipped, so nothing is written for such a tab. Otherwise
            // the grid is first tried as a balance-type grid and then as an additional-information
            // grid, and the sheet name is taken from the mode's description.
            if (!dataGrid.CurrentMode.IsEmpty)
            { 
                var grid = dataGrid.DataGridAsBilans;
                if (grid != null) 
                {
                    grid.ExcelSheetName = dataGrid.CurrentMode.Description;
                    grid.SaveToExcel(fileName);
                    // Returning here keeps a grid that was written as a balance grid from also
                    // going through the additional-information branch.
                    return;
                }

                var gridInfo = dataGrid.DataGridAsInformacjaDodatkowa;
                if (gridInfo != null) 
                { 
                    gridInfo.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridInfo.SaveToExcel(fileName);
                }
            }
        }

        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Aktualizuje objaśnioenia informacji dodatkowych.
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnienia()
        {
            // Item3 holds explanations only when it is of this type; otherwise the list control is
            // left unchanged. The rows are rebuilt from the document array on each call, so the
            // list follows DodatkoweInformacjeIObjasnienia after every add or remove.
            var Jed2 = Jed.Item3 as TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala;
            if (Jed2 != null)
            {
                ucInformacjaDodatkowaZalaczniki1.SetData(
                    formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(Jed2.DodatkoweInformacjeIObjasnienia));
            }
        }

        private void UpdateGridColumnCaptions()
        {
            // Captions depend on the reporting period, so if either header date equals
            // DateTime.MinValue the method stops here and the current captions stay.
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue)
                return;

            try
            {
                string kwotaACaption;
                string kwotaBCaption;
                string kwotaRZiSACaption;
                string kwotaRZiSBCaption;

                // The service derives four captions from the period. The first pair heads the
                // balance grid; the second pair heads the profit and loss, equity changes and cash
                // flow grids.
                formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out kwotaACaption, out kwotaBCaption, out kwotaRZiSACaption, out kwotaRZiSBCaption);

                ucDataGridBilans.DataGridAsBilans.KwotaACaption = kwotaACaption;
                ucDataGridBilans.DataGridAsBilans.KwotaBCaption = kwotaBCaption;
                // The B1 column, for restated comparative data of the previous period, is turned
                // on and given the same title in all four grids.
                ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRZiS.DataGridAsBilans.KwotaACaption = kwotaRZiSACaption;
                ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = kwotaRZiSBCaption;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = kwotaRZiSACaption;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = kwotaRZiSBCaption;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = kwotaRZiSACaption;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = kwotaRZiSBCaption;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            {
            }
        }

        #region Obsługa zdarzeń

        /// <summary>
        /// Ładuje dane dokumentu do widoku.
        /// </summary>
        public void LoadDataIntoView()
        {
            // The display flags are applied first, from properties the caller set before Load.
            lblNoLicenseInformation.Text = NoLicnseText;
            lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
            pnlNoLicenseComment.Visible = ShowNoLicenseText;
            if (!EditEnabled)
            {
                // Everything is made read-only in one pass. The attachment button and the three
                // toolbar buttons are then turned back on so they still work in view mode, while
                // OK and Save are disabled and hidden.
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

            // Pasek narzędzi.
            toolStripContainer1.TopToolStripPanelVisible = ShowToolStrip;

            // Ustawienie danych na kartach.
            try
            {
                // The document and formService must both exist before any tab is filled, because
                // every step below reads one or both. If anything in this block throws, the
                // remaining tabs are left unfilled and the user sees only the error message.
                data = (TDokument)presenter.FinancialStatementForm.DeserializeDocumentToObject();
                formService = new FormService2(presenter.FinancialStatementForm.FormType);

                var form = presenter.FinancialStatementForm;
                // Missing dates fall back to today, so the header always has a date to show. The
                // last two arguments are the fixed title text and the form code followed by its
                // schema version.
                ucNaglowek1.SetData(
                    form.DateFrom.GetValueOrDefault(DateTime.Today),
                    form.DateTo.GetValueOrDefault(DateTime.Today),
                    form.DateCreated.GetValueOrDefault(DateTime.Today),
                    form.CustomName,
                    "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mała w złotych",
                    form.FormSystemCode + " (wersja " + form.SchemaVersion + ")");

                // Informacje dodatkowe do danego sprawozdania, np. firma wykonujaca
                // badanie, kraj, akcje w posiadaniu, itp.
                if (ShowAdditionalInfo)
                {
                    try
                    {
                        // A failure here affects only the header's extra data and does not stop
                        // the other tabs from loading.
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, form);
                    }
                    catch
                    {
                        // Blad wczytywania danych dodatkowych.
                    }
                }

                // Wprowadzenie
                ucWprowadzenie1.SetData(Jed, formService);

                // Bilans
                ucDataGridBilans.SetModes(new[] { modeBilansMala, modeBilansInna });
                // The starting mode is read from the document; if the service recognises no
                // balance variant, the small-entity balance is used. Calling the handler directly
                // writes that mode back into the document and fills the grid at once.
                ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMala);
                ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

                // Rachunek zysków i strat.
                ucDataGridRZiS.SetModes(new[] { modeRZiSMalaKalk, modeRZiSMalaPor, modeRZiSInnaKalk, modeRZiSInnaPor });
                // Profit and loss offers four modes and falls back to the small-entity calculation
                // variant, so it never starts without a mode.
                ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMalaKalk);
                ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

                // Zestawienie zmian w kapitale.
                ucDataGridZestZmianWKap.SetModes(new[] { modeBrak, modeZestZmian });
                // Unlike the balance and profit and loss tabs, the equity changes, cash flow and
                // tax tabs list modeBrak and use it as their fallback, so a document that lacks
                // that section opens in modeBrak.
                ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
                ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

                // Rachunek przepływów.
                ucDataGridRachPrzep.SetModes(new[] { modeBrak, modePrzepPosr, modePrzepBezp });
                ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
                ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

                //Informacja dodatkowa zalaczniki i objasnienia
                if (!(Jed.Item3 is TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
                    Jed.Item3 = new TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();

                // Informacja dodatkowa
                ucDataGirdInformacjaDodatkowa.SetModes(new[] { modeBrak, modeInfDodPodatekDochodowy });
                // By now any Item3 that was not an explanations object has been replaced by an
                // empty one, discarding what it held. That lets
                // RefreshInformacjaDodatkowaObjasnienia and the remove handler's direct cast rely
                // on this type.
                ucDataGirdInformacjaDodatkowa.CurrentMode = GetInformacjaDodatkowaModeFromObject(modeBrak);
                ucDataGirdInformacjaDodatkowa_SetGridData(ucDataGirdInformacjaDodatkowa, EventArgs.Empty);
                RefreshInformacjaDodatkowaObjasnienia();

                // Captions are applied after all the grids are set up, using the dates just loaded
                // into the header.
                UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obsługa załadowania okna.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argument.</param>
        private void StatementForm_Load( object sender, EventArgs e )
        {
            // The data loads before the size check.
            LoadDataIntoView();

            //Sprawdz czy okno miesci sie na obecnym ekranie i jesli nie to je dostosuj adaptując do nowego ekranu
            var screen = Screen.FromControl(this);
            if (screen != null)
            {
                var screenSize = screen.WorkingArea;
                var parent = FindForm();
                
                // The outer size, borders included, is compared with the screen's working area,
                // which excludes taskbars.
                var size = parent.Size;
                if (size.Width > screenSize.Width || size.Height > screenSize.Height)
                {
                    // Each side is clamped to the working area and the form is centred on it. For
                    // example, a form of 1000 by 800 on a 1280 by 720 working area at (0, 0)
                    // becomes 1000 by 720 at (140, 0).
                    size = new Size(Math.Min(size.Width, screenSize.Width), Math.Min(size.Height, screenSize.Height));
                    parent.Size = size;
                    parent.Location = new Point(screenSize.X + (screenSize.Width - size.Width)/2, screenSize.Y + (screenSize.Height - size.Height)/2);
                }
            }

            windowInitialized = true;
        }

        private void ucNaglowek1_DataOdDataDoChanged( object sender, EventArgs e )
        {
            // Changing either header date recomputes the column captions of all four amount grids.
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Pobiera odpowiedni tryb dla kartki bilans w zależności od dokumentu.
        /// </summary>
        /// <returns></returns>
        private DataMode GetBilansModeFromObject(DataMode modeIfNull)
        {
            // The service inspects the document and returns its own variant. This is translated to
            // the matching field of this form, or to modeIfNull when it matches none.
            var mode = formService.GetBilansModeFromObject(data, null);

            if (mode == formService.ModeBilansMala) return modeBilansMala;
            else if (mode == formService.ModeBilansInna) return modeBilansInna;

            return modeIfNull;
        }
        private DataVariant BilansDataModeToVariant(DataMode mode)
        {
            // Reverse translation, used before rows are read: any mode not listed here, modeBrak
            // included, maps to formService.ModeBrak.
            if (mode == modeBilansMala) return formService.ModeBilansMala;
            else if (mode == modeBilansInna) return formService.ModeBilansInna;

            return formService.ModeBrak;
        }

        /// <summary>
        /// Pobiera odpowiedni tryb dla kartki RZiS w zależności od dokumentu.
        /// </summary>
        /// <returns></returns>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            var mode = formService.GetRZiSModeFromObject(data, null);

            if (mode == formService.ModeRZiSMalaKalk) return modeRZiSMalaKalk;
            else if (mode == formService.ModeRZiSMalaPor) return modeRZiSMalaPor;
            else if (mode == formService.ModeRZiSInnaKalk) return modeRZiSInnaKalk;
            else if (mode == formService.ModeRZiSInnaPor) return modeRZiSInnaPor;

            return modeIfNull;
        }
        private DataVariant RZiSDataModeToVariant(DataMode mode)
        {
            if (mode == modeRZiSMalaKalk) return formService.ModeRZiSMalaKalk;
            else if (mode == modeRZiSMalaPor) return formService.ModeRZiSMalaPor;
            else if (mode == modeRZiSInnaKalk) return formService.ModeRZiSInnaKalk;
            else if (mode == modeRZiSInnaPor) return formService.ModeRZiSInnaPor;

            return formService.ModeBrak;
        }

        /// <summary>
        /// Pobiera odpowiedni tryb dla kartki Zestawienie zmian w kapitale w zależności od dokumentu.
        /// </summary>
        /// <returns></returns>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            // Only one variant is recognised for this tab, so any other result falls back to
            // modeIfNull.
            var mode = formService.GetZestZmianWKapModeFromObject(data, null);

            if (mode == formService.ModeZestZmian) return modeZestZmian;

            return modeIfNull;
        }
        private DataVariant ZestZmianDataModeToVariant(DataMode mode)
        {
            if (mode == modeZestZmian) return formService.ModeZestZmian;

            return formService.ModeBrak;
        }

        /// <summary>
        /// Pobiera odpowiedni tryb dla kartki Rachunek przepływów w zależności od dokumentu.
        /// </summary>
        /// <returns></returns>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            var mode = formService.GetRachPrzepModeFromObject(data, null);

            if (mode == formService.ModePrzepPosr) return modePrzepPosr;
            else if (mode == formService.ModePrzepBezp) return modePrzepBezp;

            return modeIfNull;
        }
        private DataVariant RachPrzepDataModeToVariant(DataMode mode)
        {
            if (mode == modePrzepPosr) return formService.ModePrzepPosr;
            else if (mode == modePrzepBezp) return formService.ModePrzepBezp;

            return formService.ModeBrak;
        }

        /// <summary>
        /// Pobiera odpowiedni tryb dla kartki "Informacja dodatkowa" w zależności od dokumentu.
        /// </summary>
        /// <returns></returns>
        private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
        {
            // The tax note is detected through the service's information-on-tax variant, which is
            // the only one that maps to modeInfDodPodatekDochodowy.
            var mode = formService.GetInformacjaOPodatkuModeFromObject(data, null);

            if (mode == formService.ModeInformacjaOPodatku) return modeInfDodPodatekDochodowy;

            return modeIfNull;
        }
        private DataVariant InformacjaDodatkowaDataModeToVariant(DataMode mode)
        {
            if (mode == modeInfDodPodatekDochodowy) return formService.ModeInformacjaOPodatku;

            return formService.ModeBrak;
        }

        private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
        {
            // Runs on load and whenever the grid raises SetGridData. The selected mode is written
            // into the document first, so GetBilansRows returns rows for that structure; a null
            // result leaves the grid showing its previous rows.
            var mode = ucDataGridBilans.CurrentMode;

            formService.SetBilansModeInObject(data, BilansDataModeToVariant(mode));

            var rows = formService.GetBilansRows(data);
            if (rows != null)
            {
                ucDataGridBilans.DataGridAsBilans.SetData(rows.ToList());
            }
        }

        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            // Same write-then-read order as the balance handler, using the profit and loss
            // variants.
            var mode = ucDataGridRZiS.CurrentMode;

            formService.SetRZiSModeInObject(data, RZiSDataModeToVariant(mode));

            var rows = formService.GetRZiSRows(data);
            if (rows != null)
            {
                ucDataGridRZiS.DataGridAsBilans.SetData(rows.ToList());
            }
        }

        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            var mode = ucDataGridZestZmianWKap.CurrentMode;

            formService.SetZestZmianModeInObject(data, ZestZmianDataModeToVariant(mode));

            var rows = formService.GetZestZmianRows(data);
            if (rows != null)
            {
                ucDataGridZestZmianWKap.DataGridAsBilans.SetData(rows.ToList());
            }
        }

        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            // The cash flow tab follows the same order, so switching between the indirect and
            // direct methods changes which structure the document holds before rows are read.
            var mode = ucDataGridRachPrzep.CurrentMode;

            formService.SetRachPrzepModeInObject(data, RachPrzepDataModeToVariant(mode));

            var rows = formService.GetRachPrzepRows(data);
            if (rows != null)
            {
                ucDataGridRachPrzep.DataGridAsBilans.SetData(rows.ToList());
            }
        }

        private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
        {
            // Same order again, except this grid is filled through its additional-information view
            // rather than the balance view.
            var mode = ucDataGirdInformacjaDodatkowa.CurrentMode;

            formService.SetInformacjaOPodatkuModeInObject(data, InformacjaDodatkowaDataModeToVariant(mode));

            var rows = formService.GetInformacjaOPodatkuRows(data);
            if (rows != null)
            {
                ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(rows.ToList());
            }
        }

        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            // If Item3 is not an explanations object, a new one is created and stored. The array
            // is then grown by one and the new entry placed last: two entries become three, with
            // the new one at index 2, and a null array becomes a one-element array.
            var jed2 = Jed.Item3 as TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala;
            if (jed2 == null)
            {
                jed2 = new TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                Jed.Item3 = jed2;
            }

            var ic = jed2.DodatkoweInformacjeIObjasnienia;

            if (ic == null) ic = new TInformacjaDodatkowa[1];
            else Array.Resize(ref ic, ic.Length + 1);

            // An attachment object is created only when file content is supplied; an explanation
            // without a file keeps Plik unset.
            var ii2 = new TInformacjaDodatkowa();
            ii2.Opis = e.TrescOjbasnienia;
            if (e.PlikZalacznika != null)
            {
                ii2.Plik = new TZalacznik();
                ii2.Plik.Zawartosc = e.PlikZalacznika;
                ii2.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }
            ic[ic.Length - 1] = ii2;

            // Array.Resize points the local variable at a new array, so the array has to be stored
            // back into the document for the change to stick.
            jed2.DodatkoweInformacjeIObjasnienia = ic;

            RefreshInformacjaDodatkowaObjasnienia();
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            // The direct cast relies on LoadDataIntoView having ensured that Item3 holds an
            // explanations object.
            var jed2 = (TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)Jed.Item3;

            var ic = jed2.DodatkoweInformacjeIObjasnienia;
            // The entry is found by the data object carried by the list row. If it is not in the
            // array, the document is left unchanged and the list is only refreshed.
            var idx = Array.IndexOf<object>(ic, e.Obiekt.ObiektDanych);
            
            if (idx >= 0)
            {
                // Builds a copy one element shorter without the found entry. With four entries and
                // idx 1, the first copy takes element 0, and the second moves elements 2 and 3
                // into positions 1 and 2 (4 - 1 - 1 = 2 items).
                var ic2 = new TInformacjaDodatkowa[ic.Length - 1];
                Array.Copy(ic, 0, ic2, 0, idx);
                Array.Copy(ic, idx + 1, ic2, idx, ic.Length - idx - 1);
                jed2.DodatkoweInformacjeIObjasnienia = ic2;
            }

            RefreshInformacjaDodatkowaObjasnienia();
        }

        /// <summary>
        /// Obsługa zamykania okna.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argument.</param>
        private void StatementForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Jeżeli zamykanie nie jest programistyczne oraz edycja
            // dostępna, to zapytaj czy zapisać zmiany.
            if (!windowClosing && EditEnabled)
            {
                // This prompt appears only for user-initiated closes of an editable form; OK and
                // Cancel set windowClosing, so their own closes skip it. Cancel keeps the window
                // open, No closes without storing anything, and Yes runs the full save sequence.
                var result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego",
                                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Cancel)
                {
                    // Anuluj zamykanie.
                    e.Cancel = true;
                }
                else if ( result == DialogResult.Yes || result == DialogResult.OK )
                {
                    // Same sequence as OK: the introduction is saved with the header dates, the
                    // report name is copied and the document object is serialized before the
                    // presenter stores it. If Save reports failure, the close is cancelled and the
                    // window stays open.
                    ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                    if (!this.presenter.Save( true ))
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
        #endregion

        /// <summary>
        /// Obsługa zdarzenia kliknięcie w przycisk OK.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argument.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The introduction is written into the object and the object is serialized before
                // Save, so the presenter receives the current edits.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                // When Save reports failure, the window stays open and windowClosing stays false.
                if (!presenter.Save(true)) return;

                // windowClosing is set before DialogResult and Close so that the FormClosing
                // handler does not ask again whether to save.
                windowClosing = true;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcie w przycisk Save.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argument.</param>
        private void btnSave_Click( object sender, EventArgs e )
        {
            try
            {
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                presenter.FinancialStatementForm.SerializeObjectToDocument(data);

                // Passes false where OK and the close prompt pass true, ignores the result and
                // keeps the window open.
                presenter.Save(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcie w przycisk Cancel.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argument.</param>
        private void btnCancel_Click( object sender, EventArgs e )
        {
            // Because windowClosing is set, the close skips the save prompt and any edits not yet
            // saved are dropped.
            DialogResult = DialogResult.Cancel;
            windowClosing = true;
            Close();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcie w przycisk wydruk.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argument.</param>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            // Toolbar printing checks the licence flag and then takes the same path as the bottom
            // Drukuj button, which calls btnPrint_Click directly.
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Info);
                return;
            }
            btnPrint_Click(sender, e);
        }
        private void btnPrint_Click( object sender, EventArgs e )
        {
            try
            {
                // Introduction edits are written into the object first so the printout includes
                // them. The local data is the print data the service builds from the document
                // field, and it is passed on together with the statement's signatures.
                ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                var data = formService.GetStatementData(this.data );
                presenter.PrintFinancialStatement(data, presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExcel_Click( object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Info);
                return;
            }
            // The default file name is built from the report name shown in the header.
            dlgExcel.FileName = ucNaglowek1.NazwaSprawozdania + ".xls";

            if (dlgExcel.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // All five grids are written to the one chosen file name, each with its sheet
                    // name set from its current mode; grids in an empty mode are skipped inside
                    // SaveToExcel.
                    SaveToExcel( dlgExcel.FileName, ucDataGridBilans );
                    SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    SaveToExcel(dlgExcel.FileName, ucDataGirdInformacjaDodatkowa);

                    DialogResult res = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?",
                        "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes || res == DialogResult.OK)
                    {
                        try
                        {
                            // On Unix the path is passed to xdg-open in quotes so that spaces
                            // survive; elsewhere the file name goes straight to Process.Start. A
                            // failure to open gets its own message, and the written file is kept.
                            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + dlgExcel.FileName + "\"");
                            else Process.Start(dlgExcel.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + ex.Message,
                                "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + ex.Message,
                        "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", eDeklaracje.Common.MessageType.Info);
                return;
            }
            // Once the licence check passes, signing is handed to the presenter.
            presenter.Sign();
        }

        private void btnImportData_Click(object sender, EventArgs e)
        {
            // Current edits are serialized into the statement form before presenter.ImportData
            // runs, using the same first three steps as the save paths.
            ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
            presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
            presenter.FinancialStatementForm.SerializeObjectToDocument(data);

            presenter.ImportData();
        }

        #endregion
    }
}
