#region Using
using System;
using System.Collections.Generic;
using Calrivio.Presentation.Module.PreviewPres.Common;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using System.Drawing;
using System.Diagnostics;
using System.Xml.Schema;
using Calrivio.Forms;
using Calrivio.Model;
using eDeklaracje.Entities;
#endregion

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    [FinancialStatementFormView("SFSINZ (1)", "1-0")]
    public class StatementForm : Form, IFinancialStatementPreviewView, ISplashSupportView
    {
        /// <summary>
        /// Object deserialized from the presenter's document in LoadDataIntoView; it is null until
        /// then. The grid handlers, the add/remove handlers and every save and print path read or
        /// replace its sections in place.
        /// </summary>
        private Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInna data;
        /// <summary>
        /// Created from the document's FormType in LoadDataIntoView; it turns sections of data into
        /// grid rows and supplies the date-dependent column captions.
        /// </summary>
        private Forms.SFIN_JEDSKONIN_ZL_1.FormService2 formService;
        /// <summary>
        /// Set only through AttatchPresenter; Load and the save, print and sign paths dereference
        /// it without a null check.
        /// </summary>
        private IFinancialStatementPreviewPres presenter;
        /// <summary>
        /// Set to true at the end of StatementForm_Load, after the window has been fitted to the
        /// screen.
        /// </summary>
        private bool windowInitialized;
        /// <summary>
        /// Set by the OK and Cancel paths just before Close, so that StatementForm_FormClosing
        /// skips its save prompt for closes the form started itself.
        /// </summary>
        private bool windowClosing;

        #region Tryb bilansu
        /// <summary>
        /// Built with an extra true argument, unlike the other modes. It is the starting choice of
        /// the ZestZmian and RachPrzep grids when their section is absent, and
        /// GetZestZmianWKapModeFromObject/GetRachPrzepModeFromObject fall back to it. The same
        /// instance serves both grids, and the handlers compare CurrentMode to it with ==.
        /// </summary>
        private DataMode modeBrak = new DataMode("Brak", true);
        /// <summary>
        /// Sole mode of the Bilans grid, whose mode selection panel is hidden in the designer.
        /// </summary>
        private DataMode modeBilans = new DataMode("Bilans");
        #endregion

        #region Tryb RZiS
        /// <summary>
        /// The RZiS grid offers only these two modes and no empty one, so the user cannot drop the
        /// RZiS section through the grid.
        /// </summary>
        private DataMode modeRZiSKalk = new DataMode("Rachunek zysków - kalkulacyjny");
        private DataMode modeRZiSPor = new DataMode("Rachunek zysków - porównawczy");
        #endregion

        #region Tryb Zestawienia
        /// <summary>
        /// Only non-empty mode of the ZestZmian grid. Choosing it creates an empty
        /// ZestZmianWKapitale object when none exists.
        /// </summary>
        private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");
        #endregion

        #region Tryb Przepływów
        /// <summary>
        /// Selected when RachPrzeplywow.Item is a PrzeplywyPosr instance. Any other Item type maps
        /// to modePrzepBezp.
        /// </summary>
        private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
        private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");
        #endregion

        #region Constructors
        /// <summary>
        /// Only EditEnabled and ShowBottomButtonsPanel default to true; ShowToolStrip,
        /// ShowAdditionalInfo and ShowNoLicenseText start false. Callers must change them before
        /// the form loads, because LoadDataIntoView applies them once.
        /// </summary>
        public StatementForm()
        {
            this.InitializeComponent();
            this.EditEnabled = true;
            this.ShowBottomButtonsPanel = true;
            this.DialogResult = System.Windows.Forms.DialogResult.None;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// When false, LoadDataIntoView makes every control read-only and hides OK/Save.
        /// StatementForm_FormClosing then also skips its save prompt.
        /// </summary>
        public bool EditEnabled
        {
            get;
            set;
        }

        public bool ShowBottomButtonsPanel
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false, so the print/Excel/sign toolbar stays hidden unless the caller turns
        /// it on.
        /// </summary>
        public bool ShowToolStrip
        {
            get;
            set;
        }

        /// <summary>
        /// When true, LoadDataIntoView also passes the presenter's FinancialStatement to the
        /// header; any failure there is ignored.
        /// </summary>
        public bool ShowAdditionalInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Shows the warning banner, and makes the toolbar print, Excel and sign buttons show a
        /// licence message instead of running. The bottom Drukuj button does not check this flag.
        /// </summary>
        public bool ShowNoLicenseText
        {
            get;
            set;
        }

        private string noLicenseText;
        /// <summary>
        /// The setter stores the text and also pushes it into the banner label at once, ignoring
        /// any exception. LoadDataIntoView copies it to the label again.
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
                    this.lblNoLicenseInformation.Text = this.noLicenseText;
                }
                catch { }
            }
        }

        public string Comment
        {
            get;
            set;
        }

        public string FinancialStatementName
        {
            get;
            set;
        }

        #endregion

        #region Implementation of IFinancialStatementPreviewView

        /// <summary>
        /// Maps MessageType to a MessageBox icon. Only Question switches the buttons to Yes/No; a
        /// value not covered by the switch gets no icon and an OK button. The caller receives the
        /// button the user pressed.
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
        /// Collects the intro control's invalid-field descriptions first, then the
        /// additional-information control's. The result is an empty array when both report nothing.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            List<string> invalidControlsDescription = new List<string>();

            invalidControlsDescription.AddRange(this.ucWprowadzenie1.GetInvalidControlsDescription());
            invalidControlsDescription.AddRange(this.ucJednostkaInformacjaDodatkowa1.GetInvalidDataErrorDescription());

            return invalidControlsDescription.ToArray();
        }

        /// <summary>
        /// Must be called before the form loads, since LoadDataIntoView reads
        /// presenter.FinancialStatementForm.
        /// </summary>
        public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Does nothing while the grid's current mode reports IsEmpty. Otherwise it tries the grid
        /// as a UcGridBilans first and then as a UcGirdInformacjaDodatkowa. The sheet is named
        /// after the current mode's description, e.g. a RachPrzep grid on modePrzepPosr writes a
        /// sheet named "Metoda pośrednia".
        /// </summary>
        private void SaveToExcel(string fileName, UcDataGrid dataGrid)
        {
            if (!dataGrid.CurrentMode.IsEmpty)
            {
                UcGridBilans gridBilans = dataGrid.DataGridAsBilans as UcGridBilans;
                if (gridBilans != null)
                {
                    gridBilans.ExcelSheetName = dataGrid.CurrentMode.Description;
                    gridBilans.SaveToExcel(fileName);
                }
                else
                {
                    UcGirdInformacjaDodatkowa gridInf = dataGrid.DataGridAsInformacjaDodatkowa as UcGirdInformacjaDodatkowa;
                    if (gridInf != null)
                    {
                        gridInf.ExcelSheetName = dataGrid.CurrentMode.Description;
                        gridInf.SaveToExcel(fileName);
                    }
                }
            }
        }        

        private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
        {
            grid.ExcelSheetName = "Informacja o podatku dochodowym";
            grid.SaveToExcel(fileName);
        }

        /// <summary>
        /// Runs after load and whenever the header's dates change. It returns early while either
        /// date is DateTime.MinValue. Any exception from the service or the grids is swallowed,
        /// leaving the previous captions in place.
        /// </summary>
        private void UpdateGridColumnCaptions()
        {
            if (ucNaglowek1.DataOd.Date == DateTime.MinValue
                || ucNaglowek1.DataDo.Date == DateTime.MinValue)
            {
                return;
            }

            try
            {
                string kwotaACaption, kwotaBCaption, kwotaDACaption, kwotaDBCaption;
                this.formService.GetColumnCaptions(
                    ucNaglowek1.DataOd.Date,
                    ucNaglowek1.DataDo.Date,
                    out kwotaACaption,
                    out kwotaBCaption,
                    out kwotaDACaption,
                    out kwotaDBCaption);

                // The Bilans grid takes the A/B captions, while the RZiS, ZestZmian and RachPrzep
                // grids below take the DA/DB pair. All four grids get the extra B1 column with a
                // fixed caption.
                this.ucDataGridBilans.DataGridAsBilans.KwotaACaption = kwotaACaption;
                this.ucDataGridBilans.DataGridAsBilans.KwotaBCaption = kwotaBCaption;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRZiS.DataGridAsBilans.KwotaACaption = kwotaDACaption;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = kwotaDBCaption;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = kwotaDACaption;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = kwotaDBCaption;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = kwotaDACaption;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = kwotaDBCaption;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
                this.ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
            }
            catch
            {
            }
        }

        #endregion

        #region LoadDataIntoView

        /// <summary>
        /// Order matters here. The no-licence banner and edit flags are applied first, then data
        /// and formService are built before any control is filled. Column captions come last
        /// because they need every grid set up. Any exception in the data part is caught at the
        /// end, so the window may still open half-filled.
        /// </summary>
        public void LoadDataIntoView()
        {
            this.lblNoLicenseInformation.Text = this.NoLicnseText;
            this.lblNoLicenseInformation.Font = new Font(this.lblNoLicenseInformation.Font, FontStyle.Bold);
            this.pnlNoLicenseComment.Visible = ShowNoLicenseText;

            // AllControlsReadOnly locks everything, so the attachment button and the toolbar
            // buttons are switched back on afterwards. OK and Save are hidden, because nothing may
            // be written in this mode.
            if (!this.EditEnabled)
            {
                Tools.AllControlsReadOnly(this);
                this.ucJednostkaInformacjaDodatkowa1.ShowAttachmentButtonEnabled = true;
                this.btnOK.Enabled = false;
                this.btnOK.Visible = false;
                this.btnSave.Enabled = false;
                this.btnSave.Visible = false;
                this.btnTPrint.Enabled = true;
                this.btnExcel.Enabled = true;
                this.btnSign.Enabled = true;
            }

            this.pnlButtons.Visible = this.ShowBottomButtonsPanel;
            this.toolStripContainer1.TopToolStripPanelVisible = this.ShowToolStrip;

            try
            {
                // The cast throws if the deserialized object is not a SkonsolidowanaJednostkaInna;
                // the catch below then reports the load error.
                this.data = (Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInna)this.presenter.FinancialStatementForm.DeserializeDocumentToObject();
                this.formService = new Forms.SFIN_JEDSKONIN_ZL_1.FormService2(this.presenter.FinancialStatementForm.FormType);

                var dokument = this.presenter.FinancialStatementForm;

                // Missing From/To/Created dates fall back to today. The last argument combines the
                // form code with the schema version, for example "CODE (wersja 1-0)".
                ucNaglowek1.SetData(dokument.DateFrom.GetValueOrDefault(DateTime.Today), dokument.DateTo.GetValueOrDefault(DateTime.Today),
                    dokument.DateCreated.GetValueOrDefault(DateTime.Today), dokument.CustomName,
                    "Sprawozdanie finansowe" + Environment.NewLine + "skonsolidowana jednostka inna w złotych", dokument.FormSystemCode + " (wersja " + dokument.SchemaVersion + ")");

                if (ShowAdditionalInfo)
                {
                    try
                    {
                        ucNaglowek1.SetAdditionalData(presenter.FinancialStatement, dokument);
                    }
                    catch { }
                }

                this.ucWprowadzenie1.SetData(this.data, this.formService);
                #region Bilans

                // A document without a Bilans section gains an empty one in data. The grid
                // therefore always has rows, and a later save serializes that section.
                if (this.data.Bilans == null)
                {
                    this.data.Bilans = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyBilansJednostkaInna();
                }

                this.ucDataGridBilans.SetModes(new DataMode[] { this.modeBilans });
                this.ucDataGridBilans.CurrentMode = this.modeBilans;
                this.ucDataGridBilans.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.Bilans));

                #endregion

                #region RZiS

                this.ucDataGridRZiS.SetModes(new DataMode[] { this.modeRZiSKalk, this.modeRZiSPor});
                // With no RZiS section, Kalk is preselected. Whenever SetGridData then fires, the
                // handler sees that data (null) and the grid (Kalk) disagree and creates an empty
                // Kalk section.
                this.ucDataGridRZiS.CurrentMode = this.GetRZiSModeFromObject(this.modeRZiSKalk);                
                #endregion

                #region Zestawienie zmian w kapitale
                
                this.ucDataGridZestZmianWKap.SetModes(new DataMode[] { this.modeBrak, this.modeZestZmian});
                // Passing modeBrak as the fallback means a document without ZestZmianWKapitale
                // opens on "Brak" with no section created.
                this.ucDataGridZestZmianWKap.CurrentMode = this.GetZestZmianWKapModeFromObject(this.modeBrak);

                #endregion

                #region Rachunek przepływów

                this.ucDataGridRachPrzep.SetModes(new DataMode[] { this.modeBrak, this.modePrzepPosr, this.modePrzepBezp });
                // As with ZestZmian, a missing RachPrzeplywow section opens on "Brak"; an existing
                // one opens on Posr or Bezp according to its Item type.
                this.ucDataGridRachPrzep.CurrentMode = this.GetRachPrzepModeFromObject(this.modeBrak);

                #endregion

                #region Informacja dodatkowa i o podatku dochodowym
                // FormService must be assigned before the refresh below, which uses the same
                // service to build the control's rows.
                this.ucJednostkaInformacjaDodatkowa1.FormService = this.formService;
                this.RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna();
                #endregion


                this.UpdateGridColumnCaptions();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        "Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie."
                            + Environment.NewLine + "Szczegłówy błędu: " + ex.Message,
                        "Błąd",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
            }
        }

        #endregion

        /// <summary>
        /// Fills the view first, then fits the window to the working area of its screen. For
        /// example, an 1000x800 window on a 1366x728 area becomes 1000x728 at X = (1366-1000)/2 =
        /// 183 and Y = (728-728)/2 = 0, relative to the area's origin. A window that already fits
        /// is not moved.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            LoadDataIntoView();
            Screen activeScreen = Screen.FromControl(this);
            if (activeScreen != null)
            {
                Rectangle workingArea = activeScreen.WorkingArea;

                Form frm = this.FindForm();
                Size windowSize = frm.Size;
                if (windowSize.Width > workingArea.Width || windowSize.Height > workingArea.Height)
                {
                    windowSize = new Size(Math.Min(windowSize.Width, workingArea.Width), Math.Min(windowSize.Height, workingArea.Height));
                    frm.Size = windowSize;
                    frm.Location = new Point(workingArea.X + (workingArea.Width - windowSize.Width) / 2, workingArea.Y + (workingArea.Height - windowSize.Height) / 2);
                }
            }
            windowInitialized = true;
        }

        /// <summary>
        /// Keeps the column captions in step with the reporting period entered in the header.
        /// </summary>
        private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
        {
            UpdateGridColumnCaptions();
        }

        /// <summary>
        /// Chooses the grid mode that matches data.RZiS: Kalk when Item is a RZiSKalk instance, Por
        /// for any other Item (null included), and modeIfNull when the section is absent.
        /// </summary>
        private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.RZiS != null)
            {
                if (this.data.RZiS.Item is Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInnaRZiSKalk)
                {
                    mode = this.modeRZiSKalk;
                }
                else
                {
                    mode = this.modeRZiSPor;
                }
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// The fallback is null, so an absent section only matches a grid with no mode. When the
        /// grid's mode differs from what data holds, a brand-new empty section of the chosen type
        /// replaces the old one. For example, switching a document from Por to Kalk discards the
        /// entered Por values. Rows are then rebuilt from the section's Item property.
        /// </summary>
        private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridRZiS.CurrentMode;
            if (this.GetRZiSModeFromObject(null) != mode)
            {
                //model != null && control == null
                //lub
                //model == null && control != null
                //czyli musialo nastapic jakies zdarzenie
                if (mode == null || mode.IsEmpty)
                {
                    //obiekt modelu musi zostac usuniety
                    this.data.RZiS = null;
                }

                if (mode == this.modeRZiSKalk)
                {
                    Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInna model = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInna();
                    model.Item = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInnaRZiSKalk();
                    this.data.RZiS = model;
                }
                else if (mode == this.modeRZiSPor)
                {
                    Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInna model = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInna();
                    model.Item = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRZiSJednostkaInnaRZiSPor();
                    this.data.RZiS = model;
                }
            }

            if (this.data.RZiS != null)
            {
                this.ucDataGridRZiS.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.RZiS, "Item"));
            }
        }

        /// <summary>
        /// Any non-null ZestZmianWKapitale maps to modeZestZmian; otherwise the caller's fallback
        /// is returned.
        /// </summary>
        private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.ZestZmianWKapitale != null)
            {
                mode = this.modeZestZmian;
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// The fallback is modeBrak, so an absent section matches the "Brak" choice and nothing
        /// changes. Choosing a mode that IsEmpty removes the section, and any other mode creates a
        /// new empty one. Rows are pushed only when the section exists.
        /// </summary>
        private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridZestZmianWKap.CurrentMode;
            if (this.GetZestZmianWKapModeFromObject(this.modeBrak) != mode)
            {
                //model != null && control == null
                //lub
                //model == null && control != null
                //czyli musialo nastapic jakies zdarzenie
                if (mode == null || mode.IsEmpty)
                {
                    //obiekt modelu musi zostac usuniety
                    this.data.ZestZmianWKapitale = null;
                }
                else
                {
                    this.data.ZestZmianWKapitale = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna();
                }
            }

            if (this.data.ZestZmianWKapitale != null)
            {
                this.ucDataGridZestZmianWKap.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.ZestZmianWKapitale));
            }
        }

        /// <summary>
        /// Mirrors GetRZiSModeFromObject: a PrzeplywyPosr Item gives Posr, any other Item gives
        /// Bezp, and a null section gives modeIfNull.
        /// </summary>
        private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
        {
            DataMode mode;
            if (this.data.RachPrzeplywow != null)
            {
                if (this.data.RachPrzeplywow.Item is Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    mode = this.modePrzepPosr;
                }
                else
                {
                    mode = this.modePrzepBezp;
                }
            }
            else
            {
                mode = modeIfNull;
            }
            return mode;
        }

        /// <summary>
        /// A null or empty mode removes the section and Posr builds a Posr Item. Every other mode
        /// falls to the last branch and builds a Bezp Item. Any replacement starts empty, and rows
        /// are pushed only when both the section and its Item exist.
        /// </summary>
        private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
        {
            DataMode mode = this.ucDataGridRachPrzep.CurrentMode;
            if (this.GetRachPrzepModeFromObject(this.modeBrak) != mode)
            {
                //model != null && control == null
                //lub
                //model == null && control != null
                //czyli musialo nastapic jakies zdarzenie
                if (mode == null || mode.IsEmpty)
                {
                    //obiekt modelu musi zostac usuniety
                    this.data.RachPrzeplywow = null;
                }
                else if (mode == this.modePrzepPosr)
                {
                    Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInna model = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInna();
                    model.Item = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    this.data.RachPrzeplywow = model;
                }
                else
                {
                    Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInna model = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInna();
                    model.Item = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanyRachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    this.data.RachPrzeplywow = model;
                }
            }

            if (this.data.RachPrzeplywow != null && this.data.RachPrzeplywow.Item != null)
            {
                this.ucDataGridRachPrzep.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.RachPrzeplywow, "Item"));
            }
        }

        /// <summary>
        /// Appends one entry: a null array becomes length 1, and a length-2 array is resized to 3
        /// with the new entry at index 2. The entry gets the name from the event, an empty
        /// tax-information object and a zero-length list of explanations. The whole control is then
        /// reloaded from the array.
        /// </summary>
        private void ucJednostkaInformacjaDodatkowa1_Dodaj(object sender, JednostkaInformacjaDodatkowaArgs e)
        {
            this.ucJednostkaInformacjaDodatkowa1.Focus();
            Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[] tmp = data.DodatkoweInformacjeIObjasnieniaJednostkaInna;
            if (tmp == null)
            {
                tmp = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[1];
            }
            else
            {
                Array.Resize(ref tmp, tmp.Length + 1);
            }

            //ustawiamy tylko te wlasciwosci, ktore sa wymagane.
            //w przypadku braku wlasciwosci wymaganych [minOccurs=1] zostaly ustawione w konszturktorze na null
            Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna tmp1 =
                new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
            tmp1.NazwaJednostki = e.Nazwa;
            tmp1.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new Forms.SFIN_JEDSKONIN_ZL_1.TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            tmp1.DodatkoweInformacjeIObjasnienia = new Forms.SFIN_JEDSKONIN_ZL_1.TInformacjaDodatkowa[0];

            tmp[tmp.Length - 1] = tmp1;
            data.DodatkoweInformacjeIObjasnieniaJednostkaInna = tmp;
            RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna();
        }

        /// <summary>
        /// Looks up the entry by reference to the row's data object and builds an array one shorter
        /// without it. For example, with length 4 and index 1, element 0 is copied, then elements
        /// 2–3 move to 1–2. When the object is not found the array stays as it is, but the control
        /// is still reloaded.
        /// </summary>
        private void ucJednostkaInformacjaDodatkowa1_Usun(object sender, JednostkaInformacjaDodatkowaArgs e)
        {
            Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[] oldArray = this.data.DodatkoweInformacjeIObjasnieniaJednostkaInna;
            int index = Array.IndexOf(oldArray, e.Obiekt.ObiektDanych);
            if (index >= 0)
            {
                Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[] newArray = new Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna[oldArray.Length - 1];
                Array.Copy(oldArray, 0, newArray, 0, index);
                Array.Copy(oldArray, index + 1, newArray, index, oldArray.Length - index - 1);

                data.DodatkoweInformacjeIObjasnieniaJednostkaInna = newArray;
            }
            RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna();
        }

        /// <summary>
        /// Rebuilds every row of the additional-information control from the current array, so
        /// earlier row objects from the control no longer come from this call.
        /// </summary>
        private void RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna()
        {
            this.ucJednostkaInformacjaDodatkowa1.SetData(this.formService.GetObjectAsJednostkaInformacjaDodatkowaRows(data.DodatkoweInformacjeIObjasnieniaJednostkaInna));
        }

        private void ucJednostkaInformacjaDodatkowa1_WybranyWierszChanged(object sender, EventArgs e)
        {

        }

        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
        }

        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
        }

        #region Events

        /// <summary>
        /// Asks about saving only when the close was not started by OK/Cancel and editing is
        /// allowed. Cancel keeps the window open. Yes runs the same save sequence as OK, and a
        /// failed presenter.Save(true) also keeps it open. No closes without writing anything back.
        /// </summary>
        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!windowClosing && this.EditEnabled)
            {
                DialogResult res = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (res == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (res == System.Windows.Forms.DialogResult.Yes
                    || res == System.Windows.Forms.DialogResult.OK)
                {
                    this.ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                    this.presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                    this.presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                    if (!this.presenter.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// The values are written into data and serialized before presenter.Save(true).
        /// windowClosing is set only after a successful save, so Close does not prompt a second
        /// time. When Save returns false, the window stays open without a message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                this.presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                this.presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                if (this.presenter.Save(true))
                {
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
        /// Same write-back as OK but calls presenter.Save(false) and leaves the window open,
        /// warning when the save reports failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                this.presenter.FinancialStatementForm.CustomName = ucNaglowek1.NazwaSprawozdania;
                this.presenter.FinancialStatementForm.SerializeObjectToDocument(data);
                if (!this.presenter.Save(false))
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
        /// Marks the close as deliberate so StatementForm_FormClosing skips the save prompt; edits
        /// made in data are not serialized.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            windowClosing = true;
            this.Close();
        }

        /// <summary>
        /// Toolbar print path: it is blocked by the licence flag, then delegates to the same code
        /// as the bottom Drukuj button.
        /// </summary>
        private void btnTPrint_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            this.btnPrint_Click(sender, e);
        }

        /// <summary>
        /// SaveData runs first so the intro control's current values reach data before
        /// GetStatementData reads it. Printing does not serialize the document or call
        /// presenter.Save.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucWprowadzenie1.SaveData(ucNaglowek1.DataOd, ucNaglowek1.DataDo, ucNaglowek1.DataSporzadzenia);
                Calrivio.Forms.FinancialStatementData fsd = this.formService.GetStatementData(data);
                presenter.PrintFinancialStatement(fsd, this.presenter.FinancialStatement.Signatures, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The file name is proposed from the header's statement name plus ".xls". All four grids
        /// and the additional-information control then write to that same path in a fixed order,
        /// and grids on an empty mode are skipped. On Unix the file is opened through xdg-open with
        /// the path quoted; elsewhere it is passed straight to Process.Start.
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
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridBilans);
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridRZiS);
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridZestZmianWKap);
                    this.SaveToExcel(dlgExcel.FileName, ucDataGridRachPrzep);
                    ucJednostkaInformacjaDodatkowa1.SaveToExcel(dlgExcel.FileName);

                    DialogResult res = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?",
                        "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes || res == DialogResult.OK)
                    {
                        try
                        {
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

        /// <summary>
        /// Blocked by the licence flag like the other toolbar actions; otherwise the presenter's
        /// Sign does all the work.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ShowNoLicenseText)
            {
                ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Information);
                return;
            }
            this.presenter.Sign();
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides sizing, it wires the events this class depends on: SetGridData
        /// for the RZiS, ZestZmian and RachPrzep grids (not the Bilans grid), the header's
        /// date-change event, the additional-information Dodaj/Usun events, and Load/FormClosing.
        /// It also hides the Bilans grid's mode selection panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dlgExcel = new System.Windows.Forms.SaveFileDialog();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNoLicenseComment = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoLicenseInformation = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabNaglowek = new System.Windows.Forms.TabPage();
            this.ucNaglowek1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcNaglowek();
            this.tabWprowadzenie = new System.Windows.Forms.TabPage();
            this.ucWprowadzenie1 = new UcWprowadzenie();
            this.tabBilans = new System.Windows.Forms.TabPage();
            this.ucDataGridBilans = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRZiS = new System.Windows.Forms.TabPage();
            this.ucDataGridRZiS = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabZestZmianWKap = new System.Windows.Forms.TabPage();
            this.ucDataGridZestZmianWKap = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRachPrzep = new System.Windows.Forms.TabPage();
            this.ucDataGridRachPrzep = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInfDodIPodatek = new System.Windows.Forms.TabPage();
            this.ucJednostkaInformacjaDodatkowa1 = new UcJednostkaInformacjaDodatkowa();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnTPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.pnlButtons.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlNoLicenseComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tcTabs.SuspendLayout();
            this.tabNaglowek.SuspendLayout();
            this.tabWprowadzenie.SuspendLayout();
            this.tabBilans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).BeginInit();
            this.tabRZiS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).BeginInit();
            this.tabZestZmianWKap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).BeginInit();
            this.tabRachPrzep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).BeginInit();
            this.tabInfDodIPodatek.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 724);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(984, 38);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(735, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(816, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(897, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(654, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgExcel
            // 
            this.dlgExcel.FileName = "Sprawozdanie finansowe";
            this.dlgExcel.Filter = "Pliki Excela (*.xls)|*.xls|Wszystkie pliki (*.*)|*.*";
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(984, 699);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(984, 724);
            this.toolStripContainer1.TabIndex = 4;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(984, 699);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlNoLicenseComment, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcTabs, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(968, 683);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pnlNoLicenseComment
            // 
            this.pnlNoLicenseComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNoLicenseComment.AutoSize = true;
            this.pnlNoLicenseComment.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlNoLicenseComment, 3);
            this.pnlNoLicenseComment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlNoLicenseComment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlNoLicenseComment.Controls.Add(this.lblNoLicenseInformation, 1, 0);
            this.pnlNoLicenseComment.Controls.Add(this.pictureBox1, 0, 0);
            this.pnlNoLicenseComment.Location = new System.Drawing.Point(8, 8);
            this.pnlNoLicenseComment.Margin = new System.Windows.Forms.Padding(8);
            this.pnlNoLicenseComment.Name = "pnlNoLicenseComment";
            this.pnlNoLicenseComment.RowCount = 1;
            this.pnlNoLicenseComment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlNoLicenseComment.Size = new System.Drawing.Size(952, 22);
            this.pnlNoLicenseComment.TabIndex = 6;
            // 
            // lblNoLicenseInformation
            // 
            this.lblNoLicenseInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoLicenseInformation.AutoSize = true;
            this.lblNoLicenseInformation.Location = new System.Drawing.Point(25, 4);
            this.lblNoLicenseInformation.Name = "lblNoLicenseInformation";
            this.lblNoLicenseInformation.Size = new System.Drawing.Size(924, 13);
            this.lblNoLicenseInformation.TabIndex = 0;
            this.lblNoLicenseInformation.Text = "Tutaj tekst o licencji";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::Calrivio.Presentation.Module.Properties.Resources.WarningHS;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tcTabs
            // 
            this.tcTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcTabs.Controls.Add(this.tabNaglowek);
            this.tcTabs.Controls.Add(this.tabWprowadzenie);
            this.tcTabs.Controls.Add(this.tabBilans);
            this.tcTabs.Controls.Add(this.tabRZiS);
            this.tcTabs.Controls.Add(this.tabZestZmianWKap);
            this.tcTabs.Controls.Add(this.tabRachPrzep);
            this.tcTabs.Controls.Add(this.tabInfDodIPodatek);
            this.tcTabs.Location = new System.Drawing.Point(3, 41);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(962, 639);
            this.tcTabs.TabIndex = 0;
            // 
            // tabNaglowek
            // 
            this.tabNaglowek.AutoScroll = true;
            this.tabNaglowek.Controls.Add(this.ucNaglowek1);
            this.tabNaglowek.Location = new System.Drawing.Point(4, 22);
            this.tabNaglowek.Name = "tabNaglowek";
            this.tabNaglowek.Size = new System.Drawing.Size(954, 613);
            this.tabNaglowek.TabIndex = 7;
            this.tabNaglowek.Text = "Nagłowek";
            this.tabNaglowek.UseVisualStyleBackColor = true;
            // 
            // ucNaglowek1
            // 
            this.ucNaglowek1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucNaglowek1.Location = new System.Drawing.Point(0, 0);
            this.ucNaglowek1.Name = "ucNaglowek1";
            this.ucNaglowek1.Padding = new System.Windows.Forms.Padding(8);
            this.ucNaglowek1.Size = new System.Drawing.Size(954, 520);
            this.ucNaglowek1.TabIndex = 0;
            this.ucNaglowek1.DataOdDataDoChanged += new System.EventHandler(this.ucNaglowek1_DataOdDataDoChanged);
            // 
            // tabWprowadzenie
            // 
            this.tabWprowadzenie.AutoScroll = true;
            this.tabWprowadzenie.Controls.Add(this.ucWprowadzenie1);
            this.tabWprowadzenie.Location = new System.Drawing.Point(4, 22);
            this.tabWprowadzenie.Name = "tabWprowadzenie";
            this.tabWprowadzenie.Padding = new System.Windows.Forms.Padding(3);
            this.tabWprowadzenie.Size = new System.Drawing.Size(954, 613);
            this.tabWprowadzenie.TabIndex = 0;
            this.tabWprowadzenie.Text = "Wprowadzenie";
            this.tabWprowadzenie.UseVisualStyleBackColor = true;
            // 
            // ucWprowadzenie1
            // 
            this.ucWprowadzenie1.AutoScroll = true;
            this.ucWprowadzenie1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWprowadzenie1.Location = new System.Drawing.Point(3, 3);
            this.ucWprowadzenie1.Name = "ucWprowadzenie1";
            this.ucWprowadzenie1.Size = new System.Drawing.Size(948, 607);
            this.ucWprowadzenie1.TabIndex = 1;
            // 
            // tabBilans
            // 
            this.tabBilans.Controls.Add(this.ucDataGridBilans);
            this.tabBilans.Location = new System.Drawing.Point(4, 22);
            this.tabBilans.Name = "tabBilans";
            this.tabBilans.Padding = new System.Windows.Forms.Padding(8);
            this.tabBilans.Size = new System.Drawing.Size(954, 613);
            this.tabBilans.TabIndex = 1;
            this.tabBilans.Text = "Bilans";
            this.tabBilans.UseVisualStyleBackColor = true;
            // 
            // ucDataGridBilans
            // 
            this.ucDataGridBilans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridBilans.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridBilans.ModeSelectionPanelVisible = false;
            this.ucDataGridBilans.Name = "ucDataGridBilans";
            this.ucDataGridBilans.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridBilans.TabIndex = 4;
            // 
            // tabRZiS
            // 
            this.tabRZiS.Controls.Add(this.ucDataGridRZiS);
            this.tabRZiS.Location = new System.Drawing.Point(4, 22);
            this.tabRZiS.Name = "tabRZiS";
            this.tabRZiS.Padding = new System.Windows.Forms.Padding(8);
            this.tabRZiS.Size = new System.Drawing.Size(954, 613);
            this.tabRZiS.TabIndex = 2;
            this.tabRZiS.Text = "Rachunek zysków i strat";
            this.tabRZiS.UseVisualStyleBackColor = true;
            // 
            // ucDataGridRZiS
            // 
            this.ucDataGridRZiS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridRZiS.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridRZiS.Name = "ucDataGridRZiS";
            this.ucDataGridRZiS.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridRZiS.TabIndex = 3;
            this.ucDataGridRZiS.SetGridData += new System.EventHandler(this.ucDataGridRZiS_SetGridData);
            // 
            // tabZestZmianWKap
            // 
            this.tabZestZmianWKap.Controls.Add(this.ucDataGridZestZmianWKap);
            this.tabZestZmianWKap.Location = new System.Drawing.Point(4, 22);
            this.tabZestZmianWKap.Name = "tabZestZmianWKap";
            this.tabZestZmianWKap.Padding = new System.Windows.Forms.Padding(8);
            this.tabZestZmianWKap.Size = new System.Drawing.Size(954, 613);
            this.tabZestZmianWKap.TabIndex = 3;
            this.tabZestZmianWKap.Text = "Zestawienie zmian w kapitale";
            this.tabZestZmianWKap.UseVisualStyleBackColor = true;
            // 
            // ucDataGridZestZmianWKap
            // 
            this.ucDataGridZestZmianWKap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridZestZmianWKap.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridZestZmianWKap.Name = "ucDataGridZestZmianWKap";
            this.ucDataGridZestZmianWKap.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridZestZmianWKap.TabIndex = 4;
            this.ucDataGridZestZmianWKap.SetGridData += new System.EventHandler(this.ucDataGridZestZmianWKap_SetGridData);
            // 
            // tabRachPrzep
            // 
            this.tabRachPrzep.Controls.Add(this.ucDataGridRachPrzep);
            this.tabRachPrzep.Location = new System.Drawing.Point(4, 22);
            this.tabRachPrzep.Name = "tabRachPrzep";
            this.tabRachPrzep.Padding = new System.Windows.Forms.Padding(8);
            this.tabRachPrzep.Size = new System.Drawing.Size(954, 613);
            this.tabRachPrzep.TabIndex = 4;
            this.tabRachPrzep.Text = "Rachunek przepływów";
            this.tabRachPrzep.UseVisualStyleBackColor = true;
            // 
            // ucDataGridRachPrzep
            // 
            this.ucDataGridRachPrzep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridRachPrzep.Location = new System.Drawing.Point(8, 8);
            this.ucDataGridRachPrzep.Name = "ucDataGridRachPrzep";
            this.ucDataGridRachPrzep.Size = new System.Drawing.Size(938, 597);
            this.ucDataGridRachPrzep.TabIndex = 5;
            this.ucDataGridRachPrzep.SetGridData += new System.EventHandler(this.ucDataGridRachPrzep_SetGridData);
            // 
            // tabInfDodIPodatek
            // 
            this.tabInfDodIPodatek.Controls.Add(this.ucJednostkaInformacjaDodatkowa1);
            this.tabInfDodIPodatek.Location = new System.Drawing.Point(4, 22);
            this.tabInfDodIPodatek.Name = "tabInfDodIPodatek";
            this.tabInfDodIPodatek.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfDodIPodatek.Size = new System.Drawing.Size(954, 613);
            this.tabInfDodIPodatek.TabIndex = 8;
            this.tabInfDodIPodatek.Text = "Informacje dodatkowe i o podatku dochodowym";
            this.tabInfDodIPodatek.UseVisualStyleBackColor = true;
            // 
            // ucJednostkaInformacjaDodatkowa1
            // 
            this.ucJednostkaInformacjaDodatkowa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJednostkaInformacjaDodatkowa1.FormService = null;
            this.ucJednostkaInformacjaDodatkowa1.Location = new System.Drawing.Point(3, 3);
            this.ucJednostkaInformacjaDodatkowa1.Name = "ucJednostkaInformacjaDodatkowa1";
            this.ucJednostkaInformacjaDodatkowa1.Size = new System.Drawing.Size(948, 607);
            this.ucJednostkaInformacjaDodatkowa1.TabIndex = 0;
            this.ucJednostkaInformacjaDodatkowa1.Usun += new System.EventHandler<JednostkaInformacjaDodatkowaArgs>(this.ucJednostkaInformacjaDodatkowa1_Usun);
            this.ucJednostkaInformacjaDodatkowa1.Dodaj += new System.EventHandler<JednostkaInformacjaDodatkowaArgs>(this.ucJednostkaInformacjaDodatkowa1_Dodaj);
            this.ucJednostkaInformacjaDodatkowa1.WybranyWierszChanged += new System.EventHandler(this.ucJednostkaInformacjaDodatkowa1_WybranyWierszChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTPrint,
            this.btnExcel,
            this.toolStripSeparator1,
            this.btnSign});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(257, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnTPrint
            // 
            this.btnTPrint.Image = global::Calrivio.Presentation.Module.Properties.Resources.epDrukuj;
            this.btnTPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTPrint.Name = "btnTPrint";
            this.btnTPrint.Size = new System.Drawing.Size(62, 22);
            this.btnTPrint.Text = "&Drukuj";
            this.btnTPrint.Click += new System.EventHandler(this.btnTPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::Calrivio.Presentation.Module.Properties.Resources.excel;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(118, 22);
            this.btnExcel.Text = "&Eksport do Excela";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSign
            // 
            this.btnSign.Image = global::Calrivio.Presentation.Module.Properties.Resources.epPodpisane16_3;
            this.btnSign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(68, 22);
            this.btnSign.Text = "&Podpisz";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // StatementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 762);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.pnlButtons);
            this.MinimizeBox = false;
            this.Name = "StatementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Skonsolidowana jednostka inna w złotych";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementForm_FormClosing);
            this.Load += new System.EventHandler(this.StatementForm_Load);
            this.pnlButtons.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlNoLicenseComment.ResumeLayout(false);
            this.pnlNoLicenseComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tcTabs.ResumeLayout(false);
            this.tabNaglowek.ResumeLayout(false);
            this.tabWprowadzenie.ResumeLayout(false);
            this.tabBilans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).EndInit();
            this.tabRZiS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).EndInit();
            this.tabZestZmianWKap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).EndInit();
            this.tabRachPrzep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).EndInit();
            this.tabInfDodIPodatek.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TabControl tcTabs;
        private System.Windows.Forms.TabPage tabWprowadzenie;
        private System.Windows.Forms.TabPage tabBilans;
        private System.Windows.Forms.TabPage tabRZiS;
        private System.Windows.Forms.TabPage tabZestZmianWKap;
        private System.Windows.Forms.TabPage tabRachPrzep;
        private UcWprowadzenie ucWprowadzenie1;
        private System.Windows.Forms.TabPage tabNaglowek;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcNaglowek ucNaglowek1;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridRZiS;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridZestZmianWKap;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridRachPrzep;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel pnlNoLicenseComment;
        private System.Windows.Forms.Label lblNoLicenseInformation;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid ucDataGridBilans;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnTPrint;
        private System.Windows.Forms.ToolStripButton btnSign;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.SaveFileDialog dlgExcel;
        private System.Windows.Forms.TabPage tabInfDodIPodatek;
        /// <summary>
        /// Target of the Dodaj/Usun handlers and of
        /// RefreshDodatkoweInformacjeIObjasnieniaJednostkaInna; its FormService is null until
        /// LoadDataIntoView assigns one.
        /// </summary>
        private UcJednostkaInformacjaDodatkowa ucJednostkaInformacjaDodatkowa1;

        #endregion
               
    }
}
